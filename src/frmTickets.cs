/*
 * Runs a seller's ticket screen: a login and lock dialog gates all work, then the form loads user
 * statistics, three ticket lists and per-channel counters, mostly over one shared PostgreSQL
 * connection. Both first login and relock go through BloquearPantalla, which on success records
 * the seller, starts a reminder object whose events become tray balloons and rows in the reminders
 * grid, and starts the lock timer. Mouse movement restarts the lock timer and ticket controls
 * pause it while a ticket is being worked; when it fires the screen relocks. The LockScreen flag
 * is the shared state that makes timed refreshes and relocks skip while locked, and CargarDatos
 * expects a seller to be logged in before it runs.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Devart.Data.PostgreSql;
using System.IO;
using Infragistics;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinExplorerBar;
using Infragistics.Win.UltraWinDock;
using Galnelin.Core.Televentas;
using SistemaLealtad;
using SistemaTeleventas.Clases;
using Galnelin.Core;
using Core.Clases.CajaDialogo;
using SistemaTeleventas.Componente;
using Galnelin.Core.Users_Login;

namespace SistemaTeleventas
{
    public partial class frmTickets : Form
    {
        /// <summary>
        /// True until a login succeeds and again while relocked; the lock and refresh timer ticks
        /// do nothing while it is true.
        /// </summary>
        bool LockScreen = true;
        PgSqlConnection psConnection; 
         /// <summary>
         /// The connection string and password captured in the constructor; CargarDatos puts them
         /// back on the shared connection when its connection string is found empty.
         /// </summary>
         private string sConnectionString = "";
        private string sUpasswd =  "" ;
        /// <summary>
        /// The two fixed layouts that the dock pane button switches between.
        /// </summary>
        private enum TamanioVentana { TamanioNormal = 1, TamanioExpand = 2};
        string sSucursal_Login;
        /// <summary>
        /// Lets only the first Activated event open the login dialog; later activations leave the
        /// form as it is.
        /// </summary>
        bool PrimeraVez = true;
        /// <summary>
        /// Null until the first successful login and never cleared afterwards, so once set it sends
        /// BloquearPantalla into the relock branch.
        /// </summary>
        Vendedor vendedorLogeado;
        UsersLogin UserActual;
        Clases.Recordatorio objeto_recordatorio;
        TamanioVentana TamanioActual; 

        /// <summary>
        /// All three ticket controls share this same connection object. This form closes it in
        /// FormClosing.
        /// </summary>
        public frmTickets(PgSqlConnection pConnection, string pSucursal, UsersLogin pUserActual)
        {
            InitializeComponent();
            this.sConnectionString = pConnection.ConnectionString;
            sUpasswd = pConnection.Password;
            // The field must be set before the next line, because SetIntervaloTiempo queries
            // through psConnection.
            this.psConnection = pConnection;
            // Overrides the designer's 1800000 ms (30 minutes) with the value stored in the
            // database.
            this.TimerContadorBloqueoTiempo.Interval = SetIntervaloTiempo();
            this.TamanioActual = TamanioVentana.TamanioNormal;
            CheckForIllegalCrossThreadCalls = false;
            sSucursal_Login = pSucursal;
            UserActual = pUserActual;
            // All three ticket controls get the same connection object, connection string,
            // password, branch and user, so they work with the form's own connection.
            this.cControlTicket1.psConnection = this.cControlTicket2.psConnection = this.cControlTicket3.psConnection = this.psConnection;
            this.cControlTicket1.ConnectionString = this.cControlTicket2.ConnectionString = this.cControlTicket3.ConnectionString = this.psConnection.ConnectionString;
            this.cControlTicket1.UPassword = this.cControlTicket2.UPassword = this.cControlTicket3.UPassword = psConnection.Password;
            this.cControlTicket1.Sucursal = this.cControlTicket2.Sucursal = this.cControlTicket3.Sucursal = sSucursal_Login;
            this.cControlTicket1.User_Actual = UserActual;
            this.cControlTicket2.User_Actual = UserActual;
            this.cControlTicket3.User_Actual = UserActual;
        }

        /// <summary>
        /// Asks a stored function for the lock timeout and converts the scalar to Int32, which the
        /// caller uses directly as milliseconds; a zero or negative result makes the Timer.Interval
        /// setter throw.
        /// </summary>
        private Int32 SetIntervaloTiempo()
        {
            string pComandoSQL = "select televentas.sp_devuelve_interval_contador_bloqueo ()";          
            PgSqlCommand command = new PgSqlCommand(pComandoSQL, psConnection);
            Int32 iIntervalo =   Convert.ToInt32(command.ExecuteScalar());
            command.Dispose();
            command = null;  
            return iIntervalo;  
        }


        private void frmTicketcs_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Activated fires every time the form gains focus; the flag limits the login prompt to the
        /// first one, and the modal dialog is shown from inside this handler.
        /// </summary>
        private void frmTickets_Activated(object sender, EventArgs e)
        {
            if (PrimeraVez)
            {
                LockScreen = true;
                PrimeraVez = false;
                this.BloquearPantalla();
            }
        }

        private void CargarTicketsUsuario() 
        {
         
            CargarDatos();
        }        

        private void cmdBloquearPantalla_Click(object sender, EventArgs e)
        {
            LockScreen = true;
            BloquearPantalla();
        }

        /// <summary>
        /// Returns the photo at sFoto, falling back to imgBackup's image both when the file is
        /// missing and when loading it throws.
        /// </summary>
        private Image imGetImagen(string sFoto)
        {
            try
            {
                if (File.Exists(sFoto))
                {
                    Bitmap bImg = new Bitmap(sFoto, true);
                    return bImg;
                }
                else
                {
                    return (Image)this.imgBackup.Image; 
                }
            }
            catch (Exception)
            {
                return (Image)this.imgBackup.Image; 
            }
        }

         /// <summary>
         /// Reloads the whole screen: user statistics, each visible ticket control, then the
         /// channel counters.
         /// </summary>
         private void CargarDatos()
        {
            Cursor = Cursors.WaitCursor;
         
             
           
            // Reopens the shared connection if it was closed; when its connection string has been
            // emptied, the constructor's copies are restored first so Open has something to use.
            if (psConnection.State != System.Data.ConnectionState.Open)
            {
                if (psConnection.ConnectionString == "")
                {
                    psConnection.ConnectionString = this.sConnectionString;
                    psConnection.Password = this.sUpasswd;
                }
                psConnection.Open();
            }
           
            
            // Cargar Estadisticas Usuario
            CargarEstadisticasUsuario();

            // Asignar Ticket's Al Usuario
            if (cControlTicket1.Visible) cControlTicket1.CargarDatos();
            // A control inside a hidden tile reports Visible as false and is skipped; the designer
            // starts the RutaVirtual and TicketsAsignados tiles hidden.
            if (cControlTicket2.Visible) cControlTicket2.CargarDatos();
            if (cControlTicket3.Visible) cControlTicket3.CargarDatos();

            // Canales De Entrada
            cContadorCanalCollection1.InicializarComponente(psConnection);
            // Dereferences vendedorLogeado, so calling this before a login throws a
            // NullReferenceException.
            cContadorCanalCollection1.TraerEstadisticas(psConnection, vendedorLogeado.CodigoVendedor.Trim()); 

            Cursor = Cursors.Arrow;
        }


         private void CargarEstadisticasUsuario()
         {

             if (vendedorLogeado != null)
             {
                 // Statistics use their own short-lived connection built from the shared one's
                 // string and password, so this fill does not go through the shared connection.
                 PgSqlConnection cn = new PgSqlConnection(psConnection.ConnectionString);

                 cn.Password = psConnection.Password;
                 cn.Open();

                 //Traer Datos Estado Usuario
                 string sql = @"select * from televentas.sp_devuelve_info_usuario ( :codigovendedor)";
                 PgSqlCommand command = new PgSqlCommand(sql, cn);
                 command.Parameters.Add("codigovendedor", PgSqlType.VarChar).Value = vendedorLogeado.CodigoVendedor.Trim();
                 PgSqlDataAdapter adapter = new PgSqlDataAdapter(command);
                 // Clearing first makes repeated calls replace the statistics rows instead of
                 // appending to them.
                 dsTickets1.EstadisticasUsuario.Clear();
                 adapter.Fill(dsTickets1.EstadisticasUsuario);

                 cn.Close();
                 cn.Dispose();
                 cn = null;
             }
         }

         private void BloquearPantalla()
         {
             try
             {
                 // Stops the current reminders before prompting, so no reminder fires while the
                 // dialog is open; a new Recordatorio replaces this one after a successful login.
                 if ( objeto_recordatorio != null)
                 {
                     objeto_recordatorio.stop(); 
                 }

                 if (this.psConnection.State != System.Data.ConnectionState.Open)
                 {
                     this.psConnection.Open();
                 }


                 // First-login branch: no seller yet. With LockScreen false neither branch runs
                 // and the method only stops reminders and opens the connection.
                 if (LockScreen & vendedorLogeado == null)
                 {

                     #region copy event

                     Planillass.frmIngresoTeleventas frmIngreso = new Planillass.frmIngresoTeleventas(psConnection, sSucursal_Login);
                     DialogResult result = frmIngreso.ShowDialog();
                     // OK records the seller on the form and on all three ticket controls, loads
                     // the photo and data, and starts both timers; any other result hands off to
                     // backgroundWorker1, which closes the form.
                     if (result == DialogResult.OK)
                     {
                         vendedorLogeado = frmIngreso.Vendedor;

                         cControlTicket1.Vendedor = vendedorLogeado;
                         cControlTicket2.Vendedor = vendedorLogeado;
                         cControlTicket3.Vendedor = vendedorLogeado;

                         
                         // The photo file is named after the employee code in a fixed folder;
                         // imGetImagen substitutes the backup image when it is absent.
                         string sFoto = @"j:\" + vendedorLogeado.CodigoEmpleado.Trim() + @".jpg";

                         this.imgEmpleado.Image = imGetImagen(sFoto);                          

                         DateTime fecha_actual = Galnelin.Core.Tools.Now(psConnection);

                         // The reminder object is seeded with the server's current time from
                         // Tools.Now rather than the local clock.
                         objeto_recordatorio = new Clases.Recordatorio(psConnection, fecha_actual, vendedorLogeado.CodigoVendedor);

                         objeto_recordatorio.On_Disparar_Recordatorio += new EventHandler(objeto_recordatorio_On_Disparar_Recordatorio);
                         objeto_recordatorio.start();  

                         LockScreen = false;

                         // Cargar ticket's asignados al vendedor logeado
                         CargarTicketsUsuario();

                         // Reiniciar Temporizador (Tiempo De Bloqueo Automatico)
                         TimerContadorBloqueoTiempo.Start();
                         
                         // Habilitar auto refresh de data
                         TimerRefreshAutomatic.Start();

                     }
                     else
                     {
                         // El Formulario lo cancelaron, Cerrar Aplicacion 
                         this.backgroundWorker1.RunWorkerAsync();
                     }
                      
                     #endregion
                 }
                 else
                      if (LockScreen & vendedorLogeado != null)
                      {
                          // Locked
                          Planillass.frmIngresoTeleventas frmIngreso = new Planillass.frmIngresoTeleventas(psConnection, sSucursal_Login, vendedorLogeado.CodigoVendedor);
                          // Relock branch: the dialog is given the current seller's code.
                          DialogResult result = frmIngreso.ShowDialog();
                          if (result == DialogResult.OK)
                          {
                              // Codes are compared after Trim, so padding does not matter; a
                              // different seller gets an error and then the dialog again.
                              if (vendedorLogeado.CodigoVendedor.Trim() == frmIngreso.Vendedor.CodigoVendedor.Trim())
                              {
                                  LockScreen = false;

                                  DateTime fecha_actual = Galnelin.Core.Tools.Now(psConnection);
                                  // Creates a fresh Recordatorio to replace the one stopped above;
                                  // the refresh timer keeps running throughout, but its ticks are
                                  // skipped while LockScreen is true.
                                  objeto_recordatorio = new Clases.Recordatorio(psConnection, fecha_actual, vendedorLogeado.CodigoVendedor);
                                  objeto_recordatorio.On_Disparar_Recordatorio += new EventHandler(objeto_recordatorio_On_Disparar_Recordatorio);
                                  objeto_recordatorio.start();

                                  // Reiniciar Temporizador (Tiempo De Bloqueo Automatico)
                                  TimerContadorBloqueoTiempo.Start();
                              }
                              else
                              {
                                  CajaDialogo.Error("Sus credenciales no concuerdan con el usuario ingresado.");
                                  // Each mismatch, and each cancel below, calls BloquearPantalla
                                  // again, so the dialog keeps coming back until the same seller
                                  // confirms; every round adds a stack frame.
                                  BloquearPantalla();
                              }
                          }
                          else
                          {                             
                              this.BloquearPantalla();
                          }

                      }

             }
             catch (Exception ex)
             {
                
                 // Any exception in the lock or login path lands here: the cursor is reset and
                 // this warning is shown with the exception text appended, and LockScreen keeps
                 // its current value.
                 System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Arrow;
                 CajaDialogo.Warning("No esta permitido que dos ventanas tengan asignado el lector de huella, por favor cierre una de las ventanas." + ex.Message);
                  
             }
         }

         private void objeto_recordatorio_On_Disparar_Recordatorio(object pTicket, EventArgs e)
         {
             // The reminder event can arrive off the UI thread; Invoke re-runs this handler on the
             // UI thread with the same arguments.
             if (InvokeRequired) { Invoke(new EventHandler(objeto_recordatorio_On_Disparar_Recordatorio), pTicket, e); return; }
             Galnelin.Core.Televentas.Ticket ticket = (Galnelin.Core.Televentas.Ticket)pTicket;
             string mensaje = ticket.RecordatorioInfo.NotaSeguimiento;
             mensaje_balloon.Icon = SystemIcons.Warning;
             // The default text replaces an empty note only in the balloon; the grid row below
             // still gets the raw note.
             if (string.IsNullOrEmpty(mensaje))
             {
                 mensaje = "Ticket con Seguimiento, Checar el Ticket.";
             }


             //Set up the message for the balloon.
             mensaje_balloon.BalloonTipText = mensaje;
             mensaje_balloon.BalloonTipTitle = "Recordatorio Ticket con Seguimiento #: " + ticket.TicketID.ToString();
             mensaje_balloon.Visible = true;
             // The timeout argument is in milliseconds.
             mensaje_balloon.ShowBalloonTip(120000);

             DateTime fecha_actual = Galnelin.Core.Tools.Now(psConnection); 
             // The five values follow the band's column order: fecha_hora, ticketid, mensaje,
             // cerrar (empty, drawn as a button), and the hidden recordatorioid.
             object[] datos = new object[5];
             datos[0] = fecha_actual.ToShortDateString()+" "+fecha_actual.ToShortTimeString(); 
             datos[1] = ticket.TicketID;
             datos[2] = ticket.RecordatorioInfo.NotaSeguimiento;
             datos[3] = "";
             datos[4] = ticket.RecordatorioInfo.RecordatorioID; 

             this.dsTickets1.recordatorios.Rows.Add(datos);  

         }

        /// <summary>
        /// Runs on a worker thread; Invoke blocks it until the UI thread runs Close, which can only
        /// happen once the UI thread is back in its message loop, so after BloquearPantalla and
        /// Activated have returned.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            System.Threading.Thread.Sleep(10);
            
            // Cerrar aplicacion, on the form's own thread
            this.Invoke(new MethodInvoker(this.Close)); 

        }
          

        private void cmdCerrar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void ultraButton3_Click(object sender, EventArgs e)
        {
            CargarDatos(); 
        }

        /// <summary>
        /// Fires once a full interval passes without a restart; it relocks only an unlocked screen,
        /// taking the same path as the lock button.
        /// </summary>
        private void TimerContadorBloqueoTiempo_Tick(object sender, EventArgs e)
        {
            if (!LockScreen)
            {
                cmdBloquearPantalla_Click(sender, e);
            }
             
        }
  
        /// <summary>
        /// Stop followed by Start restarts the full interval; only movement over the form's own
        /// surface raises this event, not movement over its child controls.
        /// </summary>
        private void frmTickets_MouseMove(object sender, MouseEventArgs e)
        {
            TimerContadorBloqueoTiempo.Stop();
            TimerContadorBloqueoTiempo.Start();
        }

        /// <summary>
        /// All three ticket controls share this handler; auto-lock is paused while a ticket is
        /// being worked.
        /// </summary>
        private void cControlTicket1_OnTrabajandoEnTicket(object sender, EventArgs e)
        {
           
            TimerContadorBloqueoTiempo.Stop(); 
        }

        private void cControlTicket1_OnTermineTrabajaTicket(object sender, EventArgs e)
        {
            TimerContadorBloqueoTiempo.Start();

            // An exact type check, so subclasses of Ticket do not match; the ticket is reread from
            // the database so its state is current before reminders are added.
            if (sender.GetType() == typeof(Ticket))
            {
                if (objeto_recordatorio != null)
                {
                    Ticket cticket = new Ticket(psConnection);
                    cticket.RecuperarRegistro(((Ticket)sender).TicketID); 

                    if (cticket.tEstadoTicket == TeleventasTools.Estado_ticket.Seguimiento )
                    {
                        // Each entry is cast to RecordatorioDatos, so any other element type
                        // throws InvalidCastException.
                        ArrayList recordatorios = cticket.CargarRecordatoriosActivos(cticket.TicketID);
                        foreach ( object recordatorio in recordatorios  )
                        { 
                            RecordatorioDatos rd = (RecordatorioDatos)recordatorio ;
                            this.objeto_recordatorio.Add(rd);
                        }
                        objeto_recordatorio.start();
                    }
                }            
            }

            // Cargar estadisticas de usuario
            CargarEstadisticasUsuario();
        }

        /// <summary>
        /// Shutdown order: stop refreshes, stop reminders, hide the tray icon, dispose the form,
        /// then close the shared connection.
        /// </summary>
        private void frmTickets_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.TimerRefreshAutomatic.Stop();
            // objeto_recordatorio is created only after a successful login, so a non-null seller
            // is used as the guard.
            if (vendedorLogeado != null)
            {
                this.objeto_recordatorio.stop();
            }
            // Hiding the NotifyIcon removes it from the notification area when the form goes away.
            this.mensaje_balloon.Visible = false;

            try
            {
                this.TimerRefreshAutomatic.Stop();
                this.Dispose();
            }
            catch { }
             
            this.psConnection.Close(); 
        }

        private void grdRecordatorios_ClickCellButton(object sender, CellEventArgs e)
        {
            // Delete(false) removes the reminder row without a confirmation prompt, and through
            // the binding the row leaves dsTickets1.recordatorios.
            if (e.Cell.Column.Key == "cerrar")
            {
                e.Cell.Row.Delete(false); 
            }
        }

        private void grdRecordatorios_AfterRowInsert(object sender, RowEventArgs e)
        {
        }

        /// <summary>
        /// Every reminder row is painted yellow when initialized; clicking a cell turns it white,
        /// marking it as seen.
        /// </summary>
        private void grdRecordatorios_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            e.Row.Appearance.BackColor = Color.Yellow;
        }

        private void grdRecordatorios_InitializeRowsCollection(object sender, InitializeRowsCollectionEventArgs e)
        {
        }

        private void grdRecordatorios_AfterCellActivate(object sender, EventArgs e)
        {
             
        }

        private void grdRecordatorios_AfterRowActivate(object sender, EventArgs e)
        {
          
        }

        private void grdRecordatorios_ClickCell(object sender, ClickCellEventArgs e)
        {
            e.Cell.Row.Appearance.BackColor = Color.White; 
        }

        /// <summary>
        /// Ticks every 600000 ms (10 minutes) as set in the designer, and reloads only while
        /// unlocked.
        /// </summary>
        private void TimerRefreshAutomatic_Tick(object sender, EventArgs e)
        {
            if (!this.LockScreen)
            {
				this.CargarDatos(); 
            }
        }

        private void cControlTicket3_OnNuevoTicketCreado(object sender, EventArgs e)
        {
            // Reloads only when the sender is a cControlTicket of type Externas, and also repaints
            // its tickets by state.
            if (sender.GetType() == typeof(cControlTicket))
            {
                if (((cControlTicket)sender).TipoTicket == TeleventasTools.Tipo_Ticket.Externas )
                {
                    ((cControlTicket)sender).CargarDatos(); 
                    ((cControlTicket)sender).PintarTicketsSegunEstado();
                }
            }
        }

        private void cControlTicket2_OnNuevoTicketCreado(object sender, EventArgs e)
        {
            // Same check for the Interno list, which is reloaded without repainting.
            if (sender.GetType() == typeof(cControlTicket))
            {
                if (((cControlTicket)sender).TipoTicket == TeleventasTools.Tipo_Ticket.Interno )
                {
                    ((cControlTicket)sender).CargarDatos();
                }
            }
        }

        private void grdRecordatorios_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
          
        }

        private void grdRecordatorios_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            
            // The reminder's ticket is always opened in cControlTicket3, whichever list it belongs
            // to, and the reminder row is then removed.
            Int32 ticketid = Convert.ToInt32(e.Row.Cells["ticketid"].Value);
            
            this.cControlTicket3.AbrirTicket( ticketid , false);
            e.Row.Delete(false);
        }
        private void Ruteros_ItemClick(object sender, ItemEventArgs e)
        {

        }

        /// <summary>
        /// Each click switches layouts; for example, from Normal the form becomes 1207x660 and the
        /// grid container 674 wide, and the next click goes back to 1054x660 and 803 wide, with the
        /// same anchors in both.
        /// </summary>
        private void ultraDockManager1_AfterPaneButtonClick(object sender, PaneButtonEventArgs e)
        {
            // Expandir o colapsar 
            if (this.TamanioActual == TamanioVentana.TamanioNormal)
            {               
                this.Size = new Size(1207, 660);
                this.Contenedor_de_grids.Size = new Size(674 , 416);
                this.grdRecordatorios.Size = new Size(674, 100);
                this.PanelArriba.Size = new Size(867, 41);
                this.Contenedor_de_grids.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Bottom | AnchorStyles.Right;
                this.grdRecordatorios.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Bottom | AnchorStyles.Right;
                this.PanelArriba.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;                
                this.TamanioActual = TamanioVentana.TamanioExpand; 
            }
            else
            {                
                this.Size = new Size(1054, 660);
                this.Contenedor_de_grids.Size = new Size(803, 416);
                this.grdRecordatorios.Size    = new Size(803, 100);
                this.PanelArriba.Size = new Size(995, 41);
                this.Contenedor_de_grids.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Bottom | AnchorStyles.Right;
                this.grdRecordatorios.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Bottom | AnchorStyles.Right;
                this.PanelArriba.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
                this.TamanioActual = TamanioVentana.TamanioNormal;                
            }
        }

        private void ultraDockManager1_AfterToggleDockState(object sender, PaneEventArgs e)
        {

        }

        private void ultraDockManager1_BeforeDockChange(object sender, BeforeDockChangeEventArgs e)
        {

        }

        private void ultraDockManager1_BeforeToggleDockState(object sender, CancelablePaneEventArgs e)
        {

        }

        private void ultraDockManager1_AfterSplitterDrag(object sender, PanesEventArgs e)
        {

        }

        private void cControlTicket3_Load(object sender, EventArgs e)
        {

        }

        private void cContadorCanalCollection1_OnClicItemCanal(object sender, EventArgs e)
        {
            
            // Passes the clicked channel item on as the sender to cControlTicket3.AgregarTicket,
            // with this form as the second argument.
            this.cControlTicket3.AgregarTicket(sender,this,new EventArgs() );

        }
         
        
    }
}
