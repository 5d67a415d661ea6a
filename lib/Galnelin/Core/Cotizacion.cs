/*
 * Checks whether a quote number exists in televentas.documentos_ticket and, if so, reads its
 * branch.
 */
using System;
using Devart.Data.PostgreSql;

namespace Galnelin.Core
{
    /// <summary>
    /// A quote (televentas.documentos_ticket, tipo 'Cotizacion').
    /// </summary>
    public class Cotizacion
    {
        private PgSqlConnection psConnection;
        public string Sucursal = "";

        public Cotizacion(ref PgSqlConnection pConnection)
        {
            // Only the reference passed at construction is kept; if the caller later reassigns its
            // variable, this object is not affected.
            psConnection = pConnection;
        }

        public bool RecuperarRegistro(string numero)
        {
            object o = Tools.Comando(psConnection,
                "select sucursal from televentas.documentos_ticket where tipo = 'Cotizacion' and numero = :numero",
                "numero", PgSqlType.VarChar, (numero ?? "").Trim()).ExecuteScalar();
            Sucursal = Convert.ToString(o);
            // Tests the raw scalar, so a found quote whose branch is null still returns true, with
            // Sucursal "".
            return o != null;
        }
    }
}
