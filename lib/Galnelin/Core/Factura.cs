/*
 * Loads an invoice's stored number, branch and invoice type from televentas.documentos_ticket by
 * its trimmed number.
 */
using System;
using Devart.Data.PostgreSql;

namespace Galnelin.Core
{
    /// <summary>
    /// An invoice (televentas.documentos_ticket, tipo 'Factura'); TipoFactura 1 = cash.
    /// </summary>
    public class Factura
    {
        private PgSqlConnection psConnection;
        public string NumeroFactura = "";
        public string Sucursal = "";
        public int TipoFactura;

        public Factura(ref PgSqlConnection pConnection)
        {
            psConnection = pConnection;
        }

        public bool RecuperarRegistro(string numero)
        {
            // The number is trimmed and null becomes "", so a padded argument still matches. On a
            // miss false is returned and the fields keep their earlier values.
            PgSqlDataReader r = Tools.Comando(psConnection,
                "select numero, sucursal, tipo_factura from televentas.documentos_ticket where tipo = 'Factura' and numero = :numero",
                "numero", PgSqlType.VarChar, (numero ?? "").Trim()).ExecuteReader();
            if (!r.Read()) return false;
            NumeroFactura = r.GetString(0);
            Sucursal = r.GetString(1);
            TipoFactura = r.GetInt32(2);
            return true;
        }
    }
}
