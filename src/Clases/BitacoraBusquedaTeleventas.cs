/*
 * Maps one row of the televentas search log to public fields and back. RecuperarRegistro fills the
 * fields from the row with a given id through a parameterized SELECT, and InsertarBitacora sends
 * the current field values to a stored function and reads its single result as a bool. Both run on
 * the connection passed to the constructor and never open or close it, so it must be open before
 * either call. The public fields are the shared state: set them before inserting, or read them
 * after a successful lookup.
 */
using System;
using System.Linq;
using System.Text;
using Devart.Data.PostgreSql;
using System.Windows.Forms;

namespace SistemaTeleventas.Clases
{
    /// <summary>
    /// Clase para registrar la bitacora de busquedas que realiza el operador en el Call Center.
    /// Guarda registro de la busqueda e informacion del operador
    /// </summary>
    public class BitacoraBusquedaTeleventas
    {
        /// <summary>
        /// Supplied by the caller; nothing in this class opens, closes or disposes it.
        /// </summary>
        private PgSqlConnection psConnection;
        
        public int IDBitacora;
        public string NombreCliente;
        public string ParametroBusqueda;
        public string CodigoVendedor;
        public DateTime FechaHoraBusqueda;
        public int NumeroBusquedas;
        public string TipoCliente;
        /// <summary>
        /// Set to true only by a successful RecuperarRegistro and never reset to false here, so a
        /// later lookup that finds nothing leaves this flag and the earlier field values as they
        /// were.
        /// </summary>
        public bool RegistroRecuperado;

        #region Constructores
        public BitacoraBusquedaTeleventas(PgSqlConnection pscConnection)
        {
            psConnection = pscConnection;

        }
        #endregion

        #region 'Funciones y Procedimientos Publicos'

        /// <summary>
        /// Recupera el registro relacionado al ID dado.
        /// Este método llena las variables del objeto de BitacoraBusquedasTelevetnas con los datos correspondiendtes.
        /// </summary>
        /// <param name="bitacoraID"></param>
        /// <returns>True si se recuperó el registro</returns>
        public bool RecuperarRegistro(int bitacoraID)
        {
            bool lRegistroAsignado = false;
            try
            {
                // The named parameter :idbitacora is bound below, and the column order in this
                // SELECT fixes the ordinals 0 to 6 that the reader uses.
                string SelectStatement = @"SELECT id,
                                      parametro_de_busqueda,
                                      nombre_cliente_encontrado,
                                      tipo_cliente,
                                      codigo_vendedor,
                                      fecha_hora_busqueda,
                                      numero_busquedas
                               FROM televentas.bitacora_busquedas_call_center bbc
                               where bbc.id = :idbitacora;";

                PgSqlCommand comandoSELECT = new PgSqlCommand(SelectStatement, psConnection);

                PgSqlParameter pgSqlParamBitacoraID;

                pgSqlParamBitacoraID = comandoSELECT.Parameters.Add("idbitacora", PgSqlType.Int);

                pgSqlParamBitacoraID.Value = bitacoraID;

                PgSqlDataReader Registro;

                Registro = comandoSELECT.ExecuteReader();

                // Only the first row is read. If no row has the id, the fields keep their previous
                // values and the method returns false.
                if (Registro.Read())
                {
                    this.IDBitacora = Registro.GetInt32(0);
                    this.ParametroBusqueda = Registro.GetString(1);
                    this.NombreCliente = Registro.GetString(2);
                    this.TipoCliente = Registro.GetString(3);
                    this.CodigoVendedor = Registro.GetString(4);
                    this.FechaHoraBusqueda = Registro.GetDateTime(5);
                    this.NumeroBusquedas = Registro.GetInt32(6);
                    this.RegistroRecuperado = true;
                    lRegistroAsignado = true;
                }
                // Closing the reader frees the shared connection for the next command run on it.
                Registro.Close();
            }
            catch (Exception  e)
            {
                // The error is shown to the user in a message box instead of being rethrown, so
                // the caller only sees false.
                MessageBox.Show("¡Ocurrió un error al recuperar el dato de la bitacora de Televentas!\n" + e.Message,"Error",MessageBoxButtons.OK, MessageBoxIcon.Error);
                return lRegistroAsignado = false;
            }


            return lRegistroAsignado;
        }
        /// <summary>
        /// Inserta un nuevo registro de las variables tomadas en esta clase como valores al sp_insertar_bitacora_televentas
        /// </summary>
        /// <returns>True si se registró el insert</returns>
        public bool InsertarBitacora()
        {
            bool regInsertado = false;
            // The stored function receives the six fields by position, and ExecuteScalar below
            // takes its single returned value.
            string InsertStatement = @"select * from televentas.sp_insert_bitacora_televentas(:p_parametro_de_busqueda,
                                                                                  :p_nombre_cliente_encontrado,
                                                                                  :p_tipo_cliente,
                                                                                  :p_codigo_vendedor,
                                                                                  :p_fecha_hora_busqueda,
                                                                                  :p_numero_busquedas);";

            PgSqlCommand InsertCommand = new PgSqlCommand(InsertStatement, this.psConnection);


            PgSqlParameter parameter;

            parameter = InsertCommand.Parameters.Add("p_parametro_de_busqueda", PgSqlType.VarChar);
            parameter.Value = this.ParametroBusqueda;

            parameter = InsertCommand.Parameters.Add("p_nombre_cliente_encontrado", PgSqlType.VarChar);
            parameter.Value = this.NombreCliente;

            parameter = InsertCommand.Parameters.Add("p_tipo_cliente", PgSqlType.VarChar);
            parameter.Value = this.TipoCliente;

            parameter = InsertCommand.Parameters.Add("p_codigo_vendedor", PgSqlType.VarChar);
            parameter.Value = this.CodigoVendedor;

            // The value is sent as a timestamp; if the field was never set, it holds
            // DateTime.MinValue.
            parameter = InsertCommand.Parameters.Add("p_fecha_hora_busqueda", PgSqlType.TimeStamp);
            parameter.Value = this.FechaHoraBusqueda;

            parameter = InsertCommand.Parameters.Add("p_numero_busquedas", PgSqlType.VarChar);
            parameter.Value = this.NumeroBusquedas;

            // Convert.ToBoolean turns the scalar into the result. This method has no try block, so
            // a database error reaches the caller, unlike in RecuperarRegistro.
            regInsertado = Convert.ToBoolean(InsertCommand.ExecuteScalar());

            return regInsertado;
        }
        #endregion

    }
}
