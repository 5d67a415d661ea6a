/*
 * Looks up data for one rutero on the caller's connection, which is never opened or closed here.
 * RecuperarRegistro fills the public fields from the ruteros table by id.
 * TelefonoPerteneceARuteroID asks a database function which rutero a phone number belongs to, and
 * DevuelveSucursalRutero reads an employee's branch. RecuperarRegistro and DevuelveSucursalRutero
 * report errors in a message box, while the phone lookup turns any failure into 0.
 */
using System;
using Devart.Data.PostgreSql;
using System.Data;
using System.Windows.Forms;

namespace SistemaTeleventas.Clases
{
    public class Rutero
    {
        private PgSqlConnection psConnection;
        public bool Recuperado;
        public int RuteroID;
        public string NombreRutero;
        public string TelefonoRutero;
        public string CodigoEmpleado;
        public int RutaPredeterminada;
        public bool Habilitado;

        #region Constructores
        public Rutero(PgSqlConnection pscConnection)
        {
            // Uses the caller's open connection, as Ruta does, so no connection is left open
            // behind the object.
            psConnection = pscConnection;
        }
        #endregion
        #region Funciones y Procedimientos Públicos
        public bool RecuperarRegistro(int Rutero_Id) {
            bool RegistroCargado = false;
            try
            {

                string SelectStatement = @"SELECT 
                                    rutero_id,
                                    nombre_rutero,
                                    telefono_rutero,
                                    codigoempleado,
                                    ruta_id_predeterminada,
                                    habilitado
                                FROM televentas.ruteros    
                                    where rutero_id = :ruteroid;";

                PgSqlCommand comandoSELECT = new PgSqlCommand(SelectStatement, this.psConnection);

                PgSqlParameter pgSqlParamRuteroID;

                // The parameter name must match ":ruteroid" in the query.
                pgSqlParamRuteroID = comandoSELECT.Parameters.Add("ruteroid", PgSqlType.Int);

                pgSqlParamRuteroID.Value = Rutero_Id;

                PgSqlDataReader Registro;

                Registro = comandoSELECT.ExecuteReader();

                // Only the first row is used. If no rutero has the id, the fields keep their
                // earlier values and false is returned.
                if (Registro.Read()) {
                    this.RuteroID = Registro.GetInt32(0);
                    this.NombreRutero = Registro.GetString(1);
                    this.TelefonoRutero = Registro.GetString(2);
                    this.CodigoEmpleado = Registro.GetString(3);
                    this.RutaPredeterminada = Registro.GetInt32(4);
                    this.Habilitado = Registro.GetBoolean(5);
                    RegistroCargado = true;
                }
                Registro.Close();
            }
            catch (Exception e)
            {
                string cMensaje = "¡Ocurrió un error al ejecutar consulta a la base de datos! " +
                "\nClase: Rutero Proyecto: SistemaTeleventas/Clases" +
                "\nFunción SQL: televentas.ft_recuperar_datos_rutero Transacción: Select " +
                "\nMensaje de Error: " + e.Message;
                MessageBox.Show(cMensaje,"Error",MessageBoxButtons.OK,MessageBoxIcon.Error);
            }
            return RegistroCargado;
        }

        /// <summary>
        /// Funcion que devuelve el ruteroid sino existe da 0.
        /// </summary>
        public int TelefonoPerteneceARuteroID(string Telefono)
        {
            int lRuteroID = 0;
            try
            {
                string cQuery = "select * from televentas.v3_ft_busca_si_es_telefono_de_rutero(:p_numero_telefono);";
                PgSqlCommand cmd = new PgSqlCommand(cQuery, psConnection);
                PgSqlParameter param;
                
                param = cmd.Parameters.Add("p_numero_telefono", PgSqlType.VarChar);
                param.Value = Telefono.Trim();

                
                // A null scalar converts to 0. A DBNull makes Convert.ToInt32 throw, and the catch
                // also turns that into 0. So "no owner", a null Telefono and a query error all
                // return the same 0.
                lRuteroID = Convert.ToInt32(cmd.ExecuteScalar());
                
            }
            catch (Exception) { lRuteroID = 0; }
            return lRuteroID;
        }
        
        public String DevuelveSucursalRutero(String CodigoEmpleado) {
            String sucursal = "";
            try
            {
                string cQuery = @"SELECT em.sucursal
                                FROM planilla.empleados em
                                where em.codigoempleado = :codigo_empleado;";

                PgSqlCommand cmd = new PgSqlCommand(cQuery, psConnection);
                PgSqlParameter param;


                param = cmd.Parameters.Add("codigo_empleado", PgSqlType.VarChar);
                param.Value = CodigoEmpleado.Trim();
                
                // If no employee matches, ExecuteScalar returns null and ToString throws, so the
                // message box is shown and "" is returned. A NULL branch becomes "" through
                // DBNull.ToString.
                sucursal = cmd.ExecuteScalar().ToString();
            }
            catch (Exception e) { MessageBox.Show("No se pudo recuperar la informacion del empleado rutero.\n" + e.Message, "Error en la consulta sql",MessageBoxButtons.OK, MessageBoxIcon.Error); }
            return sucursal;
            
        }

        #endregion
    }
}
