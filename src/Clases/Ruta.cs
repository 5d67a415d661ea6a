/*
 * Loads one route row by id into public fields by calling the database function
 * televentas.ft_recuperar_ruta. RecuperarRegistro is the only operation, and it reads the first
 * returned row by column position. ConexionPropia, set only by the string constructor, decides
 * whether the method opens and closes the connection.
 */
using System;
using Devart.Data.PostgreSql;
using System.Data;
using System.Windows.Forms;

namespace SistemaTeleventas.Clases
{
    public class Ruta
    {
        public int RutaID;
        public string DescripcionRuta;
        public DateTime FechaCreacion;
        public string UsuarioCreacion;
        public int RuteroID;
        public bool RutaActiva;
        public bool Recuperado;

        private PgSqlConnection psConnection;
        /// <summary>
        /// False by default, so a connection passed to the first constructor is never opened or
        /// closed here.
        /// </summary>
        private bool ConexionPropia;

        public Ruta(PgSqlConnection pscConnection) {
            this.psConnection = pscConnection;
        }
        /// <summary>
        /// This overload creates and opens its own connection from the string, which
        /// RecuperarRegistro closes after its query and opens again on the next. The other
        /// constructor uses the caller's connection as it is.
        /// </summary>
        public Ruta(string ConnectionString) {
            this.psConnection = new PgSqlConnection();
            this.psConnection.ConnectionString = ConnectionString;
            this.psConnection.Open();
            this.ConexionPropia = true;
        }

        public bool RecuperarRegistro(int Ruta_Id)
        {
            bool lRecuperado = false;
            try
            {
                // Only an owned connection is opened here; a caller's connection must already be
                // open.
                if (ConexionPropia && psConnection.State != ConnectionState.Open) psConnection.Open();
                string cQuery = "select * from televentas.ft_recuperar_ruta(:p_ruta_id)";

                PgSqlCommand cmd = new PgSqlCommand(cQuery, this.psConnection);

                PgSqlParameter param;
                param = cmd.Parameters.Add("p_ruta_id", PgSqlType.Int);
                param.Value = Ruta_Id;

                PgSqlDataReader Qdr = cmd.ExecuteReader();

                // Columns 0 to 5 are read in order as id, description, creation date, user, rutero
                // id and active flag. With no row, the fields keep their earlier values and false
                // is returned.
                if (Qdr.Read())
                {
                    this.RutaID = Qdr.GetInt32(0);
                    this.DescripcionRuta = Qdr.GetString(1);
                    this.FechaCreacion = Qdr.GetDateTime(2);
                    this.UsuarioCreacion = Qdr.GetString(3);
                    this.RuteroID = Qdr.GetInt32(4);
                    this.RutaActiva = Qdr.GetBoolean(5);
                    lRecuperado = true;
                }
                Qdr.Close();
            }
            catch (Exception e)
            {
                string cMensaje = "¡Ocurrió un error al ejecutar consulta a la base de datos! " +
                "\nClase: Ruta Proyecto: SistemaTeleventas/Clases" +
                "\nFunción SQL: televentas.ft_recuperar_ruta Transacción: Select " +
                "\nMensaje de Error: " + e.Message;
                MessageBox.Show(cMensaje, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // Runs both on success and on error, so an owned connection is always closed after
                // the query.
                if (ConexionPropia) psConnection.Close();
            }
            return lRecuperado;
        }
    }
}
