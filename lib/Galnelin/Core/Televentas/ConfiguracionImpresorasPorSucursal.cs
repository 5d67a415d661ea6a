/*
 * Reads the laser printer configured for a branch and records whether the branch has a
 * configuration row.
 */
using System;
using Devart.Data.PostgreSql;

namespace Galnelin.Core.Televentas
{
    /// <summary>
    /// The printers of a branch (televentas.configuracion_impresoras_sucursal).
    /// </summary>
    public class ConfiguracionImpresorasPorSucursal
    {
        private PgSqlConnection psConnection;
        public bool Recuperado;
        public string ImpresoraLaser = "";

        public ConfiguracionImpresorasPorSucursal(PgSqlConnection pConnection)
        {
            psConnection = pConnection;
        }

        public bool RecuperarRegistro(string sucursal)
        {
            // No row gives null, so Recuperado is false and ImpresoraLaser is "". A row with a
            // null printer gives DBNull, so Recuperado is true and the name is still "".
            object o = Tools.Comando(psConnection,
                "select impresora_laser from televentas.configuracion_impresoras_sucursal where sucursal = :sucursal",
                "sucursal", PgSqlType.VarChar, sucursal).ExecuteScalar();
            Recuperado = o != null;
            ImpresoraLaser = Convert.ToString(o);
            return Recuperado;
        }
    }
}
