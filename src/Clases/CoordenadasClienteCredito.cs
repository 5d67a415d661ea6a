using System;
using Devart.Data.PostgreSql;
using System.Data;
using Core.Clases.CajaDialogo;

namespace SistemaTeleventas.Clases
{
    /// <summary>
    /// Loads the coordinates of one address. A connection must be supplied through the constructor
    /// or pxConnection before calling RecuperarDatos.
    /// </summary>
    public class CoordenadasClienteCredito
    {
        public decimal Latitud;
        public decimal Longitud;
        public int DireccionID;
        public string CuentaCredito;
        public int TipoDireccion;

        private PgSqlConnection psConnection;
        /// <summary>
        /// Guards RecuperarDatos. It is set only by the constructor that takes a connection or by
        /// the pxConnection setter.
        /// </summary>
        private bool DefinioObjDeConexion;
        public bool RegistroLleno;
        /// <summary>
        /// This property is write-only. Assigning a connection also marks the object as ready to
        /// query.
        /// </summary>
        public PgSqlConnection pxConnection {
            set {
                this.psConnection = value;
                this.DefinioObjDeConexion = true;
            }
        }
        #region Constructores
        public CoordenadasClienteCredito(PgSqlConnection pConnection) {
            this.psConnection = pConnection;
            this.DefinioObjDeConexion = true;
        }
        /// <summary>
        /// Constructor si se quiere instanciar el objeto sin el connection.
        /// Se debe instanciar una variable de PgSqlConnection y asignarla a la variable pxConnection.
        /// </summary>
        public CoordenadasClienteCredito()
        {
            DefinioObjDeConexion = false;
        }
        #endregion

        /// <summary>
        /// Luego que el Objeto se instancia, debemos llenar el registro, con base en los valores que mandemos en el parametro de recuperardatos.
        /// paramétros:
        ///             pDireccionID = es el id de la direccion.
        ///             pTpo = es 0 para buscarlo de la direccion cliente y 1 si lo queremos recuperar de la tabla de direcciones de vendedores
        /// </summary>
        /// <returns>True o False</returns>
        public bool RecuperarDatos(int pDireccionID, int pTipo)
        {
            // RegistroLleno is reset here, so a failed call clears a flag left by an earlier
            // successful one.
            bool lResultado = false;
            RegistroLleno = lResultado;
            if (DefinioObjDeConexion)
            {
                try
                {
                    // According to the summary, pTipo 0 reads a customer address and 1 reads a
                    // salesperson address.
                    string cQuery = "select * from televentas.ft_recupera_datos_direccion_id (:p_id_direccion, :p_tipo);";

                    PgSqlCommand cmd = new PgSqlCommand(cQuery, psConnection);

                    PgSqlParameter param;
                    param = cmd.Parameters.Add("p_id_direccion", PgSqlType.Int);
                    param.Value = pDireccionID;

                    param = cmd.Parameters.Add("p_tipo", PgSqlType.Int);
                    param.Value = pTipo;
                    

                    // The ordinals below assume the function returns id, account, latitude,
                    // longitude and type, in that order.
                    PgSqlDataReader  Qdr= cmd.ExecuteReader();
                    
                    if (Qdr.Read())
                    {
                        this.DireccionID = Qdr.GetInt32(0);
                        this.CuentaCredito = Qdr.GetString(1);
                        this.Latitud = Qdr.GetDecimal(2);
                        this.Longitud = Qdr.GetDecimal(3);
                        this.TipoDireccion = Qdr.GetInt32(4);
                        // The return value and RegistroLleno become true only when a row was read.
                        this.RegistroLleno = lResultado = true;
                    }
                    Qdr.Close();
                }
                catch (Exception e)
                {
                    Core.Clases.CajaDialogo.CajaDialogo.Error("¡No se pudo recuperar las coordenadas de esta direccion!", e);
                }
            }
            else {
                // Without a connection an error dialog is shown and false is returned without
                // querying.
                Core.Clases.CajaDialogo.CajaDialogo.Error("¡Inicialice el Objeto de Connection PgSql!");
            }
            return lResultado;
        }
    }
}
