/*
 * Loads one salesperson row from public.vendedores into public fields, using a connection given at
 * construction. The fields stay empty strings until RecuperarRegistro finds a row.
 */
using System;
using Devart.Data.PostgreSql;

namespace Galnelin.Core
{
    /// <summary>
    /// A salesperson or call-centre agent (public.vendedores).
    /// </summary>
    public class Vendedor
    {
        private PgSqlConnection psConnection;
        public string CodigoVendedor = "";
        public string Nombre = "";
        public string CodigoEmpleado = "";

        /// <summary>
        /// Forwards to the plain constructor and never assigns the ref argument.
        /// </summary>
        public Vendedor(ref PgSqlConnection pConnection) : this(pConnection) { }

        public Vendedor(PgSqlConnection pConnection)
        {
            psConnection = pConnection;
        }

        public bool RecuperarRegistro(string codigoVendedor)
        {
            // The code is trimmed before matching, and null is treated as an empty string.
            PgSqlDataReader r = Tools.Comando(psConnection,
                "select codigovendedor, nombre, codigoempleado from public.vendedores where codigovendedor = :codigo",
                "codigo", PgSqlType.VarChar, (codigoVendedor ?? "").Trim()).ExecuteReader();
            // When nothing matches, it returns false and the fields keep whatever values they held
            // before.
            if (!r.Read()) return false;
            CodigoVendedor = r.GetString(0);
            Nombre = r.GetString(1);
            CodigoEmpleado = r.GetString(2);
            return true;
        }
    }
}
