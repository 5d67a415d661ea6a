/*
 * Loads a branch's code and description from public.localidades by branch code.
 */
using System;
using Devart.Data.PostgreSql;

namespace Galnelin.Core
{
    /// <summary>
    /// A branch (public.localidades).
    /// </summary>
    public class Sucursal
    {
        private PgSqlConnection psConnection;
        public string NumSucursal = "";
        public string Descripcion = "";

        public Sucursal(PgSqlConnection pConnection)
        {
            psConnection = pConnection;
        }

        public bool RecuperarRegistro(string codigoSucursal)
        {
            // The fields are reset before the query. After a miss, NumSucursal holds the requested
            // code (or "" for null) and Descripcion is empty, never the previous branch.
            NumSucursal = codigoSucursal ?? "";
            Descripcion = "";
            PgSqlDataReader r = Tools.Comando(psConnection,
                "select sucursal, descripcion from public.localidades where sucursal = :sucursal",
                "sucursal", PgSqlType.VarChar, NumSucursal).ExecuteReader();
            if (!r.Read()) return false;
            NumSucursal = r.GetString(0);
            Descripcion = r.GetString(1);
            return true;
        }
    }
}
