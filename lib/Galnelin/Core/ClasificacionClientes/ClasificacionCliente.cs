/*
 * Reads customer classification data with single-value queries: the description of a category by
 * id, and the category id of an expert member. TipoSegmentoCliente names the ids 1 to 3, with 0
 * meaning none.
 */
using System;
using Devart.Data.PostgreSql;

namespace Galnelin.Core.ClasificacionClientes
{
    /// <summary>The segments of the loyalty members; values = lealtad.clasificacion_clientes ids.</summary>
    public enum TipoSegmentoCliente { Ninguna = 0, Bronce = 1, Plata = 2, Oro = 3 }

    /// <summary>
    /// A classification category of the customers (lealtad.clasificacion_clientes).
    /// </summary>
    public class ClasificacionCliente
    {
        private PgSqlConnection psConnection;
        public bool Recuperado;
        public string DescripcionCategoria = "";

        public ClasificacionCliente(PgSqlConnection pConnection)
        {
            psConnection = pConnection;
        }

        public bool RecuperarRegistro(int clasificacionId)
        {
            object o = Tools.Comando(psConnection,
                "select descripcion from lealtad.clasificacion_clientes where clasificacion_id = :id",
                "id", PgSqlType.Int, clasificacionId).ExecuteScalar();
            // ExecuteScalar returns null when no row matches, so Recuperado becomes false and
            // Convert.ToString makes DescripcionCategoria "".
            Recuperado = o != null;
            DescripcionCategoria = Convert.ToString(o);
            return Recuperado;
        }

        /// <summary>The expert member's segment (a TipoSegmentoCliente value); 0 when unknown.</summary>
        public int RecuperaClasificacionDelExperto(int clienteIdExperto)
        {
            // The coalesce around the subquery returns 0 both when the member does not exist and
            // when its clasificacion_id is null, so Convert.ToInt32 always gets a number.
            return Convert.ToInt32(Tools.Comando(psConnection,
                "select coalesce((select clasificacion_id from lealtad.clientes where clienteid = :id), 0)",
                "id", PgSqlType.Int, clienteIdExperto).ExecuteScalar());
        }
    }
}
