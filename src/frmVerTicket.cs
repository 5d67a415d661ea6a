/*
 * Shows one televentas ticket in a form and keeps the call and customer controls in step with it.
 * Each constructor stores the shared PostgreSQL connection, ticket id, branch and user, then fills
 * the state, branch and delivery-type combos from their own queries. It then loads the ticket and
 * sets the customer classification button. The call-tracking constructor also sets the send and
 * end buttons and the call-duration timer from the requested action. The administrator constructor
 * disables the editing controls and the seconds timer. Every constructor ends by starting the
 * RecargarDatosRutero timer.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Galnelin.Core.Televentas;
using Devart.Data.PostgreSql;
using Galnelin.Core.Users_Login;
using Galnelin.Core;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinMaskedEdit;
using Infragistics.Win;
using SistemaTeleventas.Reportes;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Galnelin.Core.ClasificacionClientes;
using SistemaTeleventas.Properties; 
using Core.Lealtad.Clases;

namespace SistemaTeleventas
{
    public partial class frmVerTicket : Form   
    {
        /// <summary>
        /// Send means the send button is enabled, end is disabled and DuracionLlamada is stopped;
        /// End means the reverse, with the timer running (see the switch in the call-tracking
        /// constructor).
        /// </summary>
        public enum AccionLlamadaActiva { Send = 0, End = 1 };        
        /// <summary>
        /// The TipoDeLLamada field starts as Entrante; nothing shown here assigns it, and the radio
        /// buttons are set directly instead.
        /// </summary>
        public enum TipoLlamada { Entrante = 0, Saliente = 1 };
        
        /// <summary>
        /// Set to true only by the constructor that takes the administrador argument.
        /// </summary>
        private bool EsAdministradorTeleventas = false;
        /// <summary>
        /// Comes from the caller in the call-tracking constructor; when true it forces an outgoing
        /// call that is already in progress.
        /// </summary>
        private bool VieneConSeguimiento = false;

        /// <summary>
        /// Copied from the connection passed to every constructor, so it matches psConnection.
        /// </summary>
        public string ConexionStringGlobal { get; set; }
        /// <summary>
        /// Defaults to Send; only the call-tracking constructor changes it, from its argument or
        /// the follow-up override.
        /// </summary>
        public AccionLlamadaActiva AccionActual = AccionLlamadaActiva.Send;
        public TipoLlamada TipoDeLLamada = TipoLlamada.Entrante;

        #region Variables de Instancia.

        int iTicketID;
        /// <summary>
        /// One connection shared by every query in this form and by each core object built here
        /// (Ticket, ClienteLealtad, ClasificacionCliente, Cliente_No_Registrado); the form never
        /// opens or closes it itself.
        /// </summary>
        PgSqlConnection psConnection;
        Ticket ticket;
        string sSucursal                      = null;
        DateTime FechaHoraServidor            = new DateTime();
        DateTime fecha_hora_ticket_abierto    = new DateTime();//esta variable se usa en el carga datos del ticket.
        Cliente_No_Registrado cliente_no_registrado_;
        DateTime FechaHoraInicioLlamada;
        DateTime FechaHoraFinLlamada;
        /// <summary>
        /// Holds the value Tools.Now returns through the connection when the call-tracking
        /// constructor runs, not a span; the caller's start time is kept separately in
        /// FechaHoraInicioLlamada.
        /// </summary>
        DateTime dtDuracionLlamada;
        UsersLogin UserActual;

        enum TipoTamanioVentana { Normal = 0, PantallaCompleta = 1}        

        /// <summary>
        /// Every constructor sets this to Normal.
        /// </summary>
        TipoTamanioVentana TamanioVentanaActual;

        #endregion Variables de Instancia.

        #region Controles.

        private System.ComponentModel.IContainer components = null;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox imgCanal;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtNumeroTicket;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtNombreCliente;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtIdentidad;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtTaller;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtDireccion;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtFechaNacimiento;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.Misc.UltraButton cmdActualizarDatosExperto;
        private Infragistics.Win.Misc.UltraButton cmdActualizarDatosTaller;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtPuntosAcumulados;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel9;
        private Infragistics.Win.Misc.UltraLabel lblNumeroTicket;
        private Infragistics.Win.Misc.UltraLabel lblFechayHoraTicketCreado;
        private Infragistics.Win.Misc.UltraLabel lblTiempoDeVida;
        private Infragistics.Win.UltraWinGrid.UltraGrid grdDetalleCotizacionFacturas;
        private Infragistics.Win.Misc.UltraLabel lblEstado;
        private Infragistics.Win.Misc.UltraLabel ultraLabel13;
        private Infragistics.Win.Misc.UltraButton cmdAgregarCotizacion;
        private Infragistics.Win.UltraWinGrid.UltraGrid grdTelefonos;
        private Infragistics.Win.Misc.UltraLabel lblNombreCliente;
        private Infragistics.Win.Misc.UltraLabel lblNumeroIdentidad;
        private Infragistics.Win.Misc.UltraLabel lblFechaNacimiento;
        private Infragistics.Win.Misc.UltraLabel lblNombreTaller;
        private Infragistics.Win.Misc.UltraLabel lblDireccionTaller;
        private Infragistics.Win.Misc.UltraLabel ultraLabel11;
        private Infragistics.Win.Misc.UltraButton cmdCerrarTicket;
        private Infragistics.Win.Misc.UltraButton cmdSalir;
        private Infragistics.Win.Misc.UltraPanel ultraPanel2;
        /// <summary>
        /// The administrator constructor disables this timer; the other constructors leave it as
        /// the designer set it.
        /// </summary>
        private System.Windows.Forms.Timer Segundera;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private Infragistics.Win.Misc.UltraLabel lblMensajesSistema;
        private Infragistics.Win.Misc.UltraLabel lblSucursalTicket;
        private Infragistics.Win.Misc.UltraLabel ultraLabel12;
        private Infragistics.Win.Misc.UltraLabel lblTipoEntrega;
        private Infragistics.Win.Misc.UltraLabel ultraLabel15;
        private Infragistics.Win.Misc.UltraButton cmdCambiarEstado;
        private Infragistics.Win.Misc.UltraButton cmdTipoEntrega;
        private Infragistics.Win.Misc.UltraButton cmdCambiarSucursal;
        private Infragistics.Win.Misc.UltraLabel lblCorreoElectronico;
        private Infragistics.Win.Misc.UltraLabel ultraLabel10;
        private Infragistics.Win.UltraWinGrid.UltraCombo cmbEstado;
        private Infragistics.Win.UltraWinGrid.UltraCombo cmbSucursal;
        private Infragistics.Win.UltraWinGrid.UltraCombo cmbTipoEntrega;
        private Infragistics.Win.Misc.UltraButton cmdFormaPago;
        private Infragistics.Win.Misc.UltraLabel ultraLabel14;
        private Infragistics.Win.Misc.UltraLabel lblFormaPago;
        private Infragistics.Win.Misc.UltraLabel lbllugarEntrega;
        private Infragistics.Win.Misc.UltraLabel ultraLabel17;
        private Infragistics.Win.Misc.UltraLabel ultraLabel16;
        private Infragistics.Win.Misc.UltraLabel lblTelefonoContactoRecibira;
        private Infragistics.Win.Misc.UltraLabel ultraLabel19;
        private Infragistics.Win.Misc.UltraLabel lblContactoRecibiraProducto;
        private Infragistics.Win.Misc.UltraLabel lblNotasPago;
        private Infragistics.Win.Misc.UltraLabel lblNotasEntrega;
        private Infragistics.Win.Misc.UltraLabel ultraLabel22;
        private Infragistics.Win.Misc.UltraLabel ultraLabel21;
        private Infragistics.Win.Misc.UltraLabel ultraLabel20;
        private Infragistics.Win.Misc.UltraLabel lblVecesContacto;
        private Infragistics.Win.Misc.UltraLabel lblRutero;
        private Infragistics.Win.Misc.UltraLabel ultraLabel18;
        private Infragistics.Win.Misc.UltraLabel ultraLabel24;
        private Infragistics.Win.Misc.UltraLabel lblRuta;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button cmdEndCall;
        private System.Windows.Forms.Button cmdSendCall;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.GroupBox groupBox1;
        /// <summary>
        /// Runs only while a call is in progress: started for End and stopped for Send in the
        /// call-tracking constructor.
        /// </summary>
        private System.Windows.Forms.Timer DuracionLlamada;
        private System.Windows.Forms.Label lblDuracionLlamada;
        private System.Windows.Forms.RadioButton rdEntrante;
        private System.Windows.Forms.RadioButton rdSaliente;
        private Infragistics.Win.Misc.UltraButton cmdCantidadPuntos;
        private System.Windows.Forms.Button cmdClasificacionCliente;
        private Infragistics.Win.UltraWinDock.AutoHideControl _frmVerTicketAutoHideControl;
        private Infragistics.Win.UltraWinDock.UltraDockManager ultraDockManager1;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _frmVerTicketUnpinnedTabAreaBottom;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _frmVerTicketUnpinnedTabAreaTop;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _frmVerTicketUnpinnedTabAreaRight;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _frmVerTicketUnpinnedTabAreaLeft;
        private SistemaTeleventas.Datasets.dsTickets dsTickets1;
        /// <summary>
        /// Started as the last step of every constructor, after the ticket data has been loaded.
        /// </summary>
        private System.Windows.Forms.Timer RecargarDatosRutero;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtNotasAdicionales;
        private Infragistics.Win.Misc.UltraLabel ultraLabel23;
        private System.Windows.Forms.Button cmdGuardarNotaAdicional;
        private System.Windows.Forms.Timer relojNotaAdicional;

        #endregion Controles.


        #region Constructor y Eventos.
    
        /// <summary>
        /// Plain constructor: no call state is set, so AccionActual keeps its Send default and the
        /// send/end buttons keep their designer state.
        /// </summary>
        public frmVerTicket(PgSqlConnection pConnection,
                            int pTicketID,
                            string pSucursal,
                            UsersLogin pUserActual)
        {
            // Must run first, because every later step writes to combos, buttons or timers that it
            // creates.
            InitializeComponent();

            psConnection = pConnection;
            UserActual = pUserActual;
            ConexionStringGlobal = pConnection.ConnectionString;
            iTicketID = pTicketID;
            sSucursal = pSucursal;
            // Uses the same shared connection as the rest of the form.
            cliente_no_registrado_ = new Cliente_No_Registrado(psConnection);

            // The three combo loaders run before LoadTicketData in this constructor and in the
            // administrator one.
            CargarEstados();
            CargarSucursal();
            CargarTipoEntrega();
            LoadTicketData();
            MostrarClasificacionCliente(pTicketID);
            TamanioVentanaActual = TipoTamanioVentana.Normal;

            RecargarDatosRutero.Start();
         }

        /// <summary>
        /// Call-tracking constructor: FechaHoraInicioCall is kept as the call start, and accion
        /// chooses which call button is live unless pVieneConSeguimiento overrides it.
        /// </summary>
        public frmVerTicket(PgSqlConnection pConnection,
                            int pTicketID, 
                            string pSucursal, 
                            AccionLlamadaActiva accion, 
                            DateTime FechaHoraInicioCall,
                            bool pVieneConSeguimiento,
                            UsersLogin pUserActual)
        {
            InitializeComponent();

            psConnection = pConnection;
            UserActual = pUserActual;
            ConexionStringGlobal = pConnection.ConnectionString;
            iTicketID = pTicketID;
            sSucursal = pSucursal;
            cliente_no_registrado_ = new Cliente_No_Registrado(psConnection);
            VieneConSeguimiento = pVieneConSeguimiento;

            CargarEstados();
            CargarSucursal();
            CargarTipoEntrega();

            AccionActual = accion;
            FechaHoraInicioLlamada = FechaHoraInicioCall;
            // Reads the current time through the connection, at the moment the form is built.
            dtDuracionLlamada = Tools.Now(psConnection);

            // The follow-up flag wins over the accion argument: with accion = Send and
            // pVieneConSeguimiento = true, AccionActual becomes End, so the end button is enabled
            // and DuracionLlamada starts.
            if (VieneConSeguimiento)
            {
                rdSaliente.Checked = true;
                rdEntrante.Checked = false;
                AccionActual = AccionLlamadaActiva.End;
            }

            // Only the two enum values are handled; any other value leaves the buttons and the
            // timer as the designer set them.
            switch (AccionActual)

            {                    
                case AccionLlamadaActiva.Send:
                    cmdEndCall.Enabled = false;
                    cmdSendCall.Enabled = true;
                     
                    DuracionLlamada.Stop(); //Detenemos el conteo del tiempo de duración de la llamada
                    break;
                case AccionLlamadaActiva.End:
                    cmdEndCall.Enabled = true;
                    cmdSendCall.Enabled = false;
                     
                    DuracionLlamada.Start(); //Comenzamos a contar el tiempo de duración de la llamada
                    break;
            }

            // This constructor sets the classification before LoadTicketData, the reverse of the
            // other two; MostrarClasificacionCliente reads the ticket on its own, so it does not
            // depend on LoadTicketData.
            MostrarClasificacionCliente(pTicketID);
            LoadTicketData();
            TamanioVentanaActual = TipoTamanioVentana.Normal;

            RecargarDatosRutero.Start();

        }

        /// <summary>
        /// Read-only administrator view: the ticket is loaded, then customer data, phones, update
        /// buttons, close, call and payment buttons are disabled, and EsAdministradorTeleventas is
        /// set.
        /// </summary>
        public frmVerTicket(PgSqlConnection pConnection, int pTicketID, string pSucursal, string administrador, UsersLogin pUserActual)
        {
            InitializeComponent();

            psConnection        = pConnection;
            UserActual          = pUserActual;
            iTicketID           = pTicketID;
            sSucursal           = pSucursal;
            ConexionStringGlobal = pConnection.ConnectionString;
            cliente_no_registrado_ = new Cliente_No_Registrado(psConnection);

            CargarEstados();
            CargarSucursal();
            CargarTipoEntrega();
            LoadTicketData();

            // Stops the per-second timer for this view only; RecargarDatosRutero is still started
            // at the end.
            Segundera.Enabled = false;

            ultraPanel1.Enabled = false;//datos del cliente
            grdTelefonos.Enabled = false;//telefonos
            // The quote detail grid is the only grid left enabled here, so its contents can still
            // be used while the rest is locked.
            grdDetalleCotizacionFacturas.Enabled = true;//detalle de la cotizacion de los productos

            cmdActualizarDatosExperto.Enabled = false;//Actualiza los datos del experto
            cmdActualizarDatosTaller.Enabled = false;//actualiza los datos del taller.
            cmdAgregarCotizacion.Enabled = false;//Agrega nuevos productos

            cmdCerrarTicket.Enabled = false;//cierra el ticket de televentas

            cmdSendCall.Enabled = false;
            cmdEndCall.Enabled = false;

            cmdFormaPago.Enabled = false;

            EsAdministradorTeleventas = true;

            MostrarClasificacionCliente(pTicketID);
            TamanioVentanaActual = TipoTamanioVentana.Normal;

            RecargarDatosRutero.Start();
        }

        #endregion Constructor y Eventos.

        #region Metodos.


        /// <summary>
        /// Sets the image, colour and text of cmdClasificacionCliente from the ticket's expert
        /// customer. It falls back to "Ninguna" on a white background with no image whenever the
        /// ticket or the loyalty customer can't be read, or the returned code matches no known
        /// segment.
        /// </summary>
        private void MostrarClasificacionCliente(int pTicketID)
        {
            // A separate Ticket instance is read by id, so the ticket field is neither needed nor
            // changed here.
            Ticket ticket_tmp = new Ticket(psConnection);

            if(ticket_tmp.RecuperarRegistro(pTicketID))
            {
                ClienteLealtad cliente = new ClienteLealtad(psConnection);

                // The classification is asked for only when ClienteIDExperto exists as a loyalty
                // customer; otherwise the else branch below applies.
                if (cliente.RecuperarRegistro(ticket_tmp.ClienteIDExperto) == true)
                {
                    ClasificacionCliente clasificacion = new ClasificacionCliente(psConnection);

                    // Returns an integer code that the switch compares against the
                    // TipoSegmentoCliente values cast to int.
                    int tipo_segmento_cliente = clasificacion.RecuperaClasificacionDelExperto(ticket_tmp.ClienteIDExperto);

                    switch (tipo_segmento_cliente)
                    {
                        case (int)TipoSegmentoCliente.Ninguna:
                            cmdClasificacionCliente.Image = null;
                            cmdClasificacionCliente.BackColor = System.Drawing.Color.White;
                            cmdClasificacionCliente.Text = "Ninguna";
                            break;

                        case (int)TipoSegmentoCliente.Bronce:
                            cmdClasificacionCliente.Image = Resources.Medal_Bronze_icon_48px;
                            cmdClasificacionCliente.BackColor = System.Drawing.Color.FromArgb(205, 127, 50);
                            cmdClasificacionCliente.Text = "Bronce";
                            break;

                        case (int)TipoSegmentoCliente.Plata:
                            cmdClasificacionCliente.Image = Resources.Medal_Silver_icon_48px;
                            cmdClasificacionCliente.BackColor = System.Drawing.Color.FromArgb(192, 192, 192);
                            cmdClasificacionCliente.Text = "Plata";
                            break;
                        // For example, a code equal to Oro shows the gold medal, RGB(255, 215, 0)
                        // and the text "Oro".
                        case (int)TipoSegmentoCliente.Oro:
                            cmdClasificacionCliente.Image = Resources.Medal_Gold_icon_48px;
                            cmdClasificacionCliente.BackColor = System.Drawing.Color.FromArgb(255, 215, 0);
                            cmdClasificacionCliente.Text = "Oro";
                            break;
                        // Any code outside the four known segments is shown the same way as
                        // Ninguna.
                        default:
                            cmdClasificacionCliente.Image = null;
                            cmdClasificacionCliente.BackColor = System.Drawing.Color.White;
                            cmdClasificacionCliente.Text = "Ninguna";
                            break;                           
                    }
                }
                else
                {
                    cmdClasificacionCliente.Image = null;
                    cmdClasificacionCliente.BackColor = System.Drawing.Color.White;
                    cmdClasificacionCliente.Text = "Ninguna";
                }
            }
            else
            {
                cmdClasificacionCliente.Image = null;
                cmdClasificacionCliente.BackColor = System.Drawing.Color.White;
                cmdClasificacionCliente.Text = "Ninguna";
            }            
        }


        /// <summary>
        /// Binds the delivery options to cmbTipoEntrega, ordered by tipo_entrega. The combo stores
        /// tipo_entrega as its value and shows descripcion.
        /// </summary>
        private void CargarTipoEntrega()
        {
            string Sql = @"select tipo_entrega,
                                   descripcion
                            from televentas.opcion_entrega op
                            order by op.tipo_entrega";

            PgSqlCommand cmd = new PgSqlCommand(Sql, psConnection);
            PgSqlDataAdapter da = new PgSqlDataAdapter(cmd);
            DataTable dt = new DataTable("dt1");

            // Fill runs the query and copies every returned row into dt, which stays alive as the
            // combo's data source.
            da.Fill(dt);

            this.cmbTipoEntrega.DataSource = dt;
            this.cmbTipoEntrega.ValueMember = "tipo_entrega";
            this.cmbTipoEntrega.DisplayMember = "descripcion";

            // Only the command is disposed; the adapter and the table remain, and the combo keeps
            // using the table.
            cmd.Dispose();
            cmd = null;
        }

        /// <summary>
        /// Lists only branches that are active, have tipo 'T', and whose descripcion contains
        /// "Tienda". PostgreSQL LIKE is case-sensitive, so "tienda" in lower case would not match.
        /// Rows are ordered by sucursal, with sucursal as the value and descripcion as the display
        /// text.
        /// </summary>
        private void CargarSucursal()
        {
            string Sql = @"select loc.sucursal,
                                   loc.descripcion
                            from public.localidades loc
                            where loc.activa and
                                  loc.tipo = 'T' and
                                  loc.descripcion like '%Tienda%'
                            order by loc.sucursal";

            PgSqlCommand cmd = new PgSqlCommand(Sql, psConnection);
            PgSqlDataAdapter da = new PgSqlDataAdapter(cmd);
            DataTable dt = new DataTable("dt1");
            
            da.Fill(dt);

            this.cmbSucursal.DataSource = dt;
            this.cmbSucursal.ValueMember = "sucursal";
            this.cmbSucursal.DisplayMember = "descripcion";

            cmd.Dispose();
            cmd = null;
        }

        /// <summary>
        /// Lists the ticket states except estadoid 0, ordered by id, with estadoid as the combo
        /// value. Any state with id 0 therefore can't be chosen from cmbEstado.
        /// </summary>
        private void CargarEstados()
        {
            string Sql = @"select esd.estadoid ,
                                   esd.descripcion
                            from televentas.ticket_estados esd
                            where esd.estadoid != 0
                            order by esd.estadoid";

            PgSqlCommand cmd = new PgSqlCommand(Sql, psConnection);
            PgSqlDataAdapter da = new PgSqlDataAdapter(cmd);
            DataTable dt = new DataTable("dt1");

            da.Fill(dt);

            this.cmbEstado.DataSource       = dt;
            this.cmbEstado.ValueMember      = "estadoid";
            this.cmbEstado.DisplayMember    = "descripcion";

            cmd.Dispose();
            cmd = null;
        }
        #endregion Metodos.
    }
}
