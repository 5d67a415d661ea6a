using System;
using System.Data;
using Devart.Data.PostgreSql;

namespace Galnelin.Core
{
    /// <summary>
    /// Shared helpers: the server's clock and the commands of the data classes.
    /// </summary>
    public static class Tools
    {
        public enum TipoFacturacion { Cotizacion }

        /// <summary>The database server's current date and time.</summary>
        public static DateTime Now(PgSqlConnection conn)
        {
            return Convert.ToDateTime(Comando(conn, "select now()::timestamp").ExecuteScalar());
        }

        /// <summary>
        /// A command on the connection (opened when found closed) with its parameters given as
        /// name, type, value triples.
        /// </summary>
        internal static PgSqlCommand Comando(PgSqlConnection conn, string sql, params object[] parametros)
        {
            if (conn.State != ConnectionState.Open) conn.Open();
            PgSqlCommand cmd = new PgSqlCommand(sql, conn);
            for (int i = 0; i < parametros.Length; i += 3)
                cmd.Parameters.Add((string)parametros[i], (PgSqlType)parametros[i + 1]).Value = parametros[i + 2] ?? DBNull.Value;
            return cmd;
        }
    }
}
