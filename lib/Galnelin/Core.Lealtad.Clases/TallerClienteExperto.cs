/*
 * Loads a workshop's id, name and address from lealtad.talleres by id, and keeps whether that
 * lookup found a row.
 */
using System;
using Devart.Data.PostgreSql;

namespace Core.Lealtad.Clases
{
    /// <summary>
    /// A workshop of the loyalty programme (lealtad.talleres).
    /// </summary>
    public class TallerClienteExperto
    {
        private PgSqlConnection psConnection;
        /// <summary>
        /// Holds the result of the last RecuperarRegistro call. After a miss, the earlier TallerID,
        /// name and address stay as they were.
        /// </summary>
        public bool Recuperado;
        public int TallerID;
        public string NombreTaller = "";
        public string DireccionCompleta = "";

        public TallerClienteExperto(PgSqlConnection pConnection)
        {
            psConnection = pConnection;
        }

        public bool RecuperarRegistro(int tallerId)
        {
            PgSqlDataReader r = Galnelin.Core.Tools.Comando(psConnection,
                "select tallerid, nombre, direccion from lealtad.talleres where tallerid = :id",
                "id", PgSqlType.Int, tallerId).ExecuteReader();
            Recuperado = r.Read();
            if (Recuperado)
            {
                TallerID = r.GetInt32(0);
                NombreTaller = r.GetString(1);
                DireccionCompleta = r.GetString(2);
            }
            return Recuperado;
        }
    }
}
