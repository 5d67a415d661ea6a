/*
 * Lists a seller's tickets in a grid, switches the grid among three list modes, searches closed
 * tickets, filters rows by quick text, opens tickets and creates new ones. The new-ticket button
 * shows a channel picker in a flyout, and picking a channel runs AgregarTicket. AgregarTicket
 * walks the user through the client search dialogs and reuses an open ticket of the same client if
 * one is chosen. Otherwise it creates the ticket in a transaction and opens it with AbrirTicket.
 * CargarDatos fills dsTickets1 for the mode in RadioButtonActivado, and PintarTicketsSegunEstado
 * colors rows by ticket state. The host must set psConnection, ConnectionString, UPassword and
 * Vendedor first, since the handlers reopen psConnection from those fields and read the seller
 * code from Vendedor.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Devart.Data.PostgreSql;
using Galnelin.Core.Televentas;
using SistemaLealtad.Formas;
using Galnelin;
using SistemaTeleventas.Datasets;
using SistemaTeleventas.Clases;

using Core.Clases.CajaDialogo;
using Galnelin.Core.ClasificacionClientes;
using Core.Lealtad.Clases;
using SistemaTeleventas.Componentes;
using SistemaTeleventas.ContadorCanalEntrante;
using Infragistics.Win.UltraWinGrid;
using Core;

namespace SistemaTeleventas.Componente
{
    public partial class cControlTicket : UserControl
    {
        /// <summary>
        /// Records which of the three list modes is active; CargarDatos switches on it to choose
        /// the query, and the three radio button handlers are the only places that change it after
        /// construction.
        /// </summary>
        private enum RadioBotonActivo
        {
            TicketsCreadosHoy = 1,
            TicketsRutaVirtual = 2,
            /// <summary>
            /// Takes the value 3 by following the explicit 2 above; code only compares it by name,
            /// so reordering would not change behaviour.
            /// </summary>
            TicketsDiasAnteriores
        }
        /// <summary>
        /// Shared connection used by nearly every method here; the code reads its State without a
        /// null check, so the host must assign it before any button, grid or radio event can fire.
        /// </summary>
        public PgSqlConnection psConnection;
        /// <summary>
        /// Copied into each new ticket as its default branch and passed to every frmVerTicket the
        /// control opens.
        /// </summary>
        public string Sucursal;
        /// <summary>
        /// Set from the advanced search dialog in AgregarTicket, whether that dialog ends with OK
        /// or not, and copied into the new ticket together with rutaid.
        /// </summary>
        private int ruteroid;
        private int rutaid;
        /// <summary>
        /// Starts as the default DateTime (year 1, January 1); AgregarTicket stamps it when a
        /// creation begins and AbrirTicket either reuses that stamp for a new ticket or takes a
        /// fresh one before showing the ticket form.
        /// </summary>
        private DateTime FechaHoraInicioLlamada;
        /// <summary>
        /// Backing field for TipoTicket; assign through the property so the add button's visibility
        /// and caption are refreshed together with it.
        /// </summary>
        private Galnelin.Core.Televentas.TeleventasTools.Tipo_Ticket tTipoTicket;
        /// <summary>
        /// UPassword and ConnectionString configure psConnection only when its own ConnectionString
        /// is still empty, and they always build the separate dialog connection that AgregarTicket
        /// opens.
        /// </summary>
        public string UPassword = "";
        public string ConnectionString = "";
        /// <summary>
        /// False while the grid sits at the top; cmdVerTicketsAnteriores_Click flips it each press
        /// to reveal or hide the closed-ticket filter box above the grid.
        /// </summary>
        private bool BusquedaExpandida = false;
        private bool ModificoGridSize = false;
        /// <summary>
        /// True after AgregarTicket starts, false when a ticket is opened from the grid;
        /// AbrirTicket uses it to pass the End action for a call being created and the Send action
        /// for a ticket reopened from the list.
        /// </summary>
        private bool IsNewTicket = true;
        /// <summary>
        /// Set by AbrirTicket from the state of the ticket being opened and handed to frmVerTicket;
        /// it is forced back to false in the branch that opens a follow-up ticket without starting
        /// its follow-up call.
        /// </summary>
        private bool TicketConSeguimiento = false;
        /// <summary>
        /// Starts as TicketsCreadosHoy in the constructor, matching the radio button the designer
        /// marks as checked.
        /// </summary>
        private cControlTicket.RadioBotonActivo RadioButtonActivado;
        /// <summary>
        /// Read only when building frmVerTicket; set from outside through User_Actual.
        /// </summary>
        private Galnelin.Core.Users_Login.UsersLogin UserActual { get; set; }
        public Galnelin.Core.Televentas.TeleventasTools.Opcion_Entrega Opcion_Entrega { get; set; }
        public Galnelin.Core.Televentas.TeleventasTools.Tipo_Llamada Tipo_Llamada { get; set; }
        /// <summary>
        /// Setting the type also drives the add button: NO_POST_VENTA and RUTA_NO_POST_VENTA show
        /// and enable it, every other value hides and disables it.
        /// </summary>
        public Galnelin.Core.Televentas.TeleventasTools.Tipo_Ticket TipoTicket 
        {
            get { return tTipoTicket; }
            set
            {
                // For example RUTA falls into the else branch and hides the button, but
                // rdLlamadasSalientes_CheckedChanged shows it again right after assigning RUTA.
                if (value == Galnelin.Core.Televentas.TeleventasTools.Tipo_Ticket.NO_POST_VENTA || value == Galnelin.Core.Televentas.TeleventasTools.Tipo_Ticket.RUTA_NO_POST_VENTA)
                {
                    this.cmdAgregarTicket.Enabled = this.cmdAgregarTicket.Visible = true;
                }
                else
                {
                    this.cmdAgregarTicket.Enabled = this.cmdAgregarTicket.Visible = false;
                    
                }
                // The field must be stored before establecer_estilo_boton runs, because that
                // method reads tTipoTicket rather than value.
                tTipoTicket = value;
                establecer_estilo_boton();
            }
        }
        /// <summary>
        /// Public access to the user that AbrirTicket forwards to frmVerTicket.
        /// </summary>
        public Galnelin.Core.Users_Login.UsersLogin User_Actual
        {
            get { return UserActual; }
            set { UserActual = value; }
        }

        /// <summary>
        /// Raised at the start of AgregarTicket and of AbrirTicket so the host knows a ticket is
        /// being worked on.
        /// </summary>
        public event EventHandler OnTrabajandoEnTicket;
        /// <summary>
        /// Raised when AbrirTicket finishes with a recovered ticket, with that Ticket object as
        /// sender, and at the end or cancellation of AgregarTicket with AgregarTicket's own sender.
        /// </summary>
        public event EventHandler OnTermineTrabajaTicket;
        /// <summary>
        /// Raised with this control as sender only after a new ticket has been committed and its
        /// form has closed.
        /// </summary>
        public event EventHandler OnNuevoTicketCreado;
        /// <summary>
        /// Ticket creation, the closed-ticket search and route-ticket claiming read CodigoVendedor
        /// from it directly; only CargarDatos falls back to an empty code when it is null.
        /// </summary>
        public Galnelin.Core.Vendedor Vendedor { get; set; }

        /// <summary>
        /// Sets text only for the three listed types; any other type keeps the current text.
        /// </summary>
        private void establecer_estilo_boton()
        {
            // NO_POST_VENTA and RUTA get the same caption; only RUTA_NO_POST_VENTA gets the longer
            // route-caller caption.
            if (tTipoTicket == Galnelin.Core.Televentas.TeleventasTools.Tipo_Ticket.NO_POST_VENTA)
            {
                this.cmdAgregarTicket.Text = "Agregar Nuevo Ticket";
            }
            if (tTipoTicket == Galnelin.Core.Televentas.TeleventasTools.Tipo_Ticket.RUTA)
            {
                this.cmdAgregarTicket.Text = "Agregar Nuevo Ticket";
            }
            if (tTipoTicket == Galnelin.Core.Televentas.TeleventasTools.Tipo_Ticket.RUTA_NO_POST_VENTA)
            {
                this.cmdAgregarTicket.Text = "Agregar Nuevo Ticket Llamada Rutero";
            }
        }

        /// <summary>
        /// Builds the designer controls, then restyles cmdTipoLlamada2 to the created-today look
        /// that radioButton2_CheckedChanged also applies; no data is loaded here, so the host has
        /// to call CargarDatos.
        /// </summary>
        public cControlTicket()
        {
            InitializeComponent();
            // new DateTime() is the minimum date; AbrirTicket recognises this value later and
            // replaces it with the current time when a new ticket opens without a stamp.
            FechaHoraInicioLlamada = new DateTime();
            cmdTipoLlamada2.BackColor = System.Drawing.Color.White;
            // Replaces the image set by the designer, and Overlay with centred text places the
            // caption on top of the right-aligned icon.
            cmdTipoLlamada2.Image = Properties.Resources.telefono_icon;
            cmdTipoLlamada2.ImageAlign = ContentAlignment.MiddleRight;
            cmdTipoLlamada2.TextImageRelation = TextImageRelation.Overlay;
            cmdTipoLlamada2.TextAlign = ContentAlignment.MiddleCenter;
            // Matches rdLlamadasEntrantesCreadosHoy being checked in the designer; that radio's
            // CheckedChanged does not fire for the initial state, so the mode is set here by hand.
            RadioButtonActivado = cControlTicket.RadioBotonActivo.TicketsCreadosHoy;
        }

        /// <summary>
        /// First step of creating a ticket: opens the connection, loads the channel picker with it
        /// and shows the flyout; the creation itself continues in
        /// cSeleccioneCanal1_OnItemSeleccionado once a channel is chosen.
        /// </summary>
        private void cmdAgregarTicket_Click(object sender, EventArgs e)
        {
            // Reopen pattern used throughout: a connection that is not open gets ConnectionString
            // and UPassword only if it has no connection string yet, so a string set by the host
            // is kept, and then it is opened.
            if (psConnection.State != ConnectionState.Open)
            {
                if (psConnection.ConnectionString == "")
                {
                    psConnection.ConnectionString = ConnectionString;
                    psConnection.Password = UPassword;
                }
                psConnection.Open();
            }
            // The picker needs an open connection to list channels, which is why the open check
            // comes first.
            this.cSeleccioneCanal1.InicializarComponente(psConnection);
            // ParentForm is only known once the control sits on a form, so the owner is assigned
            // at click time; with the designer's Center anchor the popup appears over that form.
            this.flyoutPanel1.OwnerControl = this.ParentForm;
            this.flyoutPanelControl1.BringToFront();
            // The channel picker lives inside flyoutPanelControl1, so bringing it to front before
            // showing keeps the picker visible inside the popup.
            this.flyoutPanel1.ShowPopup(true);
        }

        /// <summary>
        /// Creates a ticket for channel ItemSeleccionadoCanal, which must be a boxed int. When the
        /// advanced search returns no client, it goes through workshop, member or basic-data
        /// dialogs; otherwise it resolves the client by its type string. Either way it offers any
        /// open ticket of the same client and returns if one is taken; otherwise it saves the
        /// ticket in a transaction and opens it.
        /// </summary>
        public void AgregarTicket(object ItemSeleccionadoCanal, object sender, EventArgs e)
        {
            //Collect Automatico
            System.GC.Collect();

            // This check opens a connection that is in any state other than Open.
            if (psConnection.State != ConnectionState.Open)
            {
                if (psConnection.ConnectionString == "")
                {
                    psConnection.ConnectionString = ConnectionString;
                    psConnection.Password = UPassword;
                }
                psConnection.Open();
            }
            // Unboxing works only for a boxed int; both callers pass an int channel id.
            int IdTipoLlamada = (int)ItemSeleccionadoCanal;
            // If this radio was not already checked, its CheckedChanged handler runs now,
            // reloading the grid and setting TipoTicket to NO_POST_VENTA before that type is
            // copied into the ticket below; if it was already checked, nothing fires.
            this.rdLlamadasEntrantesCreadosHoy.Checked = true;

            // Marks the start of the call; AbrirTicket reuses this stamp because IsNewTicket is
            // set true on the next line.
            FechaHoraInicioLlamada = Galnelin.Core.Tools.Now(psConnection);
            IsNewTicket = true;
            if (OnTrabajandoEnTicket != null)
            {
                OnTrabajandoEnTicket(sender, e);
            }

            // Reopens the connection if it is Closed at this point, for instance if an
            // OnTrabajandoEnTicket handler closed it, before the dialogs and queries below use it.
            if (psConnection.State == ConnectionState.Closed)
            {
                if (psConnection.ConnectionString == "")
                {
                    psConnection.ConnectionString = ConnectionString;
                    psConnection.Password = UPassword;
                }
                psConnection.Open();
            }

            TeleventasTools.Tipo_Llamada tTipollamada = TeleventasTools.Tipo_Llamada.CLIENTE_LEALTAD;
            // The ENTRANTE assignment replaces the one above, so the second path always builds the
            // ticket with ENTRANTE.
            tTipollamada = TeleventasTools.Tipo_Llamada.ENTRANTE;
            // Route ids are cleared so values from a previous creation cannot reach this ticket if
            // the search dialog leaves them unset.
            rutaid = 0;
            ruteroid = 0;
            string IdCliente = "";
            string TipoCodigoCliente = "";
            int ClienteExpertoId = 0;
            string Parametro_Busqueda_ = "";


            // A separate connection for the search and lookup dialogs; it is opened before the
            // try, so the finally below only runs once Open has succeeded.
            PgSqlConnection pgConn = new PgSqlConnection(ConnectionString);
            pgConn.Password = UPassword;
            pgConn.Open();
            try
            {

                // The seller code is read from Vendedor here, so Vendedor must be set before any
                // ticket can be created.
                frmBusquedaAvanzadaClienteExperto BusquedaAvanzada = new frmBusquedaAvanzadaClienteExperto(pgConn, this.Vendedor.CodigoVendedor);
                DialogResult dgResult = BusquedaAvanzada.ShowDialog();

                // OK yields a client code and the client type string that selects the branch
                // below; route and route-caller ids are taken in both outcomes.
                if (dgResult == DialogResult.OK)
                {

                    this.Cursor = Cursors.WaitCursor;
                    // Trimming makes a code made only of spaces count as empty in the check below.
                    IdCliente = BusquedaAvanzada.codigo_cliente.ToString().Trim();
                    TipoCodigoCliente = BusquedaAvanzada.tipo_codigo.ToString().Trim();
                    rutaid = BusquedaAvanzada.IdRuta;
                    ruteroid = BusquedaAvanzada.IdRutero;
                    Parametro_Busqueda_ = BusquedaAvanzada.Parametro_Busqueda;
                    this.Cursor = Cursors.Arrow;
                }
                else
                {
                    rutaid = BusquedaAvanzada.IdRuta;
                    ruteroid = BusquedaAvanzada.IdRutero;
                }

                // Both empty means no client came back, for example when the search is cancelled:
                // the user then picks a workshop and member, or enters a new contact by hand.
                if (string.IsNullOrEmpty(IdCliente) && string.IsNullOrEmpty(TipoCodigoCliente))
                {

                    SistemaLealtad.Formas.frmConsultaTaller consultaTaller = new SistemaLealtad.Formas.frmConsultaTaller(pgConn);
                    DialogResult result = consultaTaller.ShowDialog();
                    TallerClienteExperto taller = null;
                    ClienteLealtad cliente = null;

                    if (result == DialogResult.OK)
                    {
                        // The OK result is taken to mean a row is active in the workshop grid; its
                        // tallerid cell selects the workshop.
                        int tallerid = System.Convert.ToInt32(consultaTaller.grdDetalle.ActiveRow.Cells["tallerid"].Value);
                        // The workshop is loaded on psConnection, while the dialogs themselves run
                        // on pgConn.
                        taller = new TallerClienteExperto(psConnection);
                        taller.RecuperarRegistro(tallerid);
                    }

                    // taller stays null when the workshop dialog is cancelled, which skips the
                    // member dialog and leaves cliente null as well.
                    if (taller != null)
                    {
                        SistemaLealtad.Formas.frmConsultaMiembroTaller consultaMiembro;
                        // If the workshop record was not recovered, the member dialog opens
                        // without a workshop filter.
                        if (taller.Recuperado)
                        {
                            consultaMiembro = new SistemaLealtad.Formas.frmConsultaMiembroTaller(pgConn, taller.TallerID);
                        }
                        else
                        {
                            consultaMiembro = new SistemaLealtad.Formas.frmConsultaMiembroTaller(pgConn);
                        }

                        result = consultaMiembro.ShowDialog();
                        if (result == DialogResult.OK)
                        {
                            // Same convention as the workshop grid: after OK, the active row's
                            // clienteid cell identifies the member.
                            int clienteid = System.Convert.ToInt32(consultaMiembro.grdDetalle.ActiveRow.Cells["clienteid"].Value);
                            cliente = new ClienteLealtad(pgConn);
                            cliente.RecuperarRegistro(clienteid);
                        }
                    }

                    frmDatosBasicos frmDatosBasico = null;

                    // With no member chosen, the basic-data form collects a contact that is not
                    // registered; cancelling it ends the attempt without a ticket and tells the
                    // host through OnTermineTrabajaTicket.
                    if (cliente == null)
                    {
                        frmDatosBasico = new frmDatosBasicos(psConnection);
                        DialogResult DialogoBasico;
                        DialogoBasico = frmDatosBasico.ShowDialog();
                        if (DialogoBasico != DialogResult.OK)
                        {
                            if (OnTermineTrabajaTicket != null)
                            {
                                pgConn.Close();
                                OnTermineTrabajaTicket(sender, e);
                            }
                            return;
                        }
                    }

                    // && binds tighter than ||, so this reads (cliente and taller) or form shown;
                    // cliente is only set when taller exists, and a null cliente means the form
                    // was shown, so every run that reaches here enters. Example: workshop chosen,
                    // member cancelled, form filled in gives an unregistered ticket with Taller
                    // set.
                    if (cliente != null && taller != null || frmDatosBasico != null)
                    {
                        this.Cursor = Cursors.WaitCursor;
                        // Ticket and NoRegistrado both use psConnection, the connection the
                        // transaction below is begun on.
                        Galnelin.Core.Televentas.Ticket Ticket = new Galnelin.Core.Televentas.Ticket(psConnection);
                        Galnelin.Core.Televentas.Cliente_No_Registrado NoRegistrado = new Galnelin.Core.Televentas.Cliente_No_Registrado(psConnection);

                        Ticket.CanalID = IdTipoLlamada;
                        Ticket.tTipoLlamada = TeleventasTools.Tipo_Llamada.ENTRANTE;                 
                        Ticket.tOpcionEntrega = TeleventasTools.Opcion_Entrega.NINGUNA;
                        // Reflects any change made at the start of this method by the
                        // created-today radio handler.
                        Ticket.tTipoTicket = this.TipoTicket;
                        Ticket.tEstadoTicket = TeleventasTools.Estado_ticket.NUEVO;
                        Ticket.CodigoVendedor = Vendedor.CodigoVendedor.Trim();
                        Ticket.ClienteExperto = cliente;
                        Ticket.Taller = taller;
                        Ticket.SucursalPredeterminada = this.Sucursal;
                        Ticket.RuteroID = ruteroid;
                        Ticket.RutaID = rutaid;

                        PgSqlTransaction Transaction;

                        // Only the basic-data route lands here; the contact and its phones are
                        // inserted before the transaction is begun further down.
                        if (cliente == null && frmDatosBasico != null)
                        {
                            Ticket.ClienteNoRegistrado = true;
                            NoRegistrado.Nombre = frmDatosBasico.txtNombreContacto.Text;
                            NoRegistrado.correo = frmDatosBasico.txtCorreo.Text;
                            NoRegistrado.Direccion_taller = frmDatosBasico.txtDireccion.Text;
                            NoRegistrado.Numero_Identidad = frmDatosBasico.txtIdentidad.Text;
                            NoRegistrado.Nombre_Taller = frmDatosBasico.txtNombreTaller.Text;
                            NoRegistrado.Sucursal = this.Sucursal;
                            NoRegistrado.CodigoVendedor = Vendedor.CodigoVendedor.Trim();

                            // The returned id links the ticket and each phone row to the contact
                            // just inserted.
                            int ClienteNoRegistradoId = NoRegistrado.Insertar_Registro();
                            Ticket.cliente_no_registrado_id = ClienteNoRegistradoId;

                            //INSERTAR TELEFONO
                            foreach (dato d in frmDatosBasico.lista)
                            {
                                // Each phone entry from the form is copied field by field and
                                // inserted under the new contact id.
                                dato tDato = new dato();
                                tDato.telefono = d.telefono;
                                tDato.extension = d.extension;
                                tDato.tipo = d.tipo;

                                NoRegistrado.Insertar_Telefono(ClienteNoRegistradoId, tDato.telefono, tDato.extension, tDato.tipo);
                            }

                        }
                        //SI LA OPCION PREDETERMINADA DEL CONTROL DE TICKETS ES LO DE RUTA
                        if (TipoTicket == Galnelin.Core.Televentas.TeleventasTools.Tipo_Ticket.RUTA_NO_POST_VENTA)
                        {
                            // Route ids already hold these values; this block mainly forces the
                            // ticket type to RUTA_NO_POST_VENTA when the control is in that mode.
                            Ticket.RuteroID = ruteroid;
                            Ticket.RutaID = rutaid;
                            Ticket.tTipoTicket = Galnelin.Core.Televentas.TeleventasTools.Tipo_Ticket.RUTA_NO_POST_VENTA;
                        }

                        //VALIDAR QUE EL CLIENTE NO TENGA TICKETS ABIERTOS, PARA NO PERMITIR QUE SE CREEN TICKETS MULTIPLES PARA EL MISMO CLIENTE
                        if (!string.IsNullOrEmpty(Ticket.cliente_credito_codigo))
                        {
                            // Same open-ticket lookup as the four checks below; the number passed
                            // (1 to 5) tells the function which kind of key follows: credit code,
                            // unregistered id, expert id, exclusive id or workshop id.
                            string CommandText = "select * from televentas.ft_tickets_abiertos_cliente (:p_tipo_cliente, :p_codigo_cliente);";
                            frmTicketsAbiertosActualmente TicketsAbiertos1 = new frmTicketsAbiertosActualmente(psConnection, CommandText, 1, Ticket.cliente_credito_codigo.Trim());
                            // The dialog only appears when open tickets exist; cancelling it falls
                            // through to the next check and, finally, to creating a new ticket.
                            if (TicketsAbiertos1.CantidadRowsCargados() > 0)
                            {
                                if (TicketsAbiertos1.ShowDialog() == DialogResult.OK)
                                {
                                    // Choosing an open ticket reassigns it to this seller, and it
                                    // is opened only if the database reports the update succeeded.
                                    if (UpdateVendedorATicket(Ticket.CodigoVendedor.Trim(), TicketsAbiertos1.TicketSeleccionado))
                                    {
                                        AbrirTicket(TicketsAbiertos1.TicketSeleccionado, false);
                                    }
                                    // Returns whether or not the update worked, so choosing an
                                    // existing ticket never creates a new one.
                                    return;
                                }
                            }
                        }

                        // Example: an unregistered contact entered with a workshop is checked here
                        // by contact id and again further down by workshop id.
                        if (Ticket.cliente_no_registrado_id > 0)
                        {
                            string CommandText = "select * from televentas.ft_tickets_abiertos_cliente (:p_tipo_cliente, :p_codigo_cliente);";
                            frmTicketsAbiertosActualmente TicketsAbiertos2 = new frmTicketsAbiertosActualmente(psConnection, CommandText, 2, Ticket.cliente_no_registrado_id.ToString().Trim());
                            if (TicketsAbiertos2.CantidadRowsCargados() > 0)
                            {
                                if (TicketsAbiertos2.ShowDialog() == DialogResult.OK)
                                {
                                    if (UpdateVendedorATicket(Ticket.CodigoVendedor.Trim(), TicketsAbiertos2.TicketSeleccionado))
                                    {
                                        AbrirTicket(TicketsAbiertos2.TicketSeleccionado, false);
                                    }
                                    return;
                                }
                            }
                        }

                        // The ticket object derives these ids from the client or workshop assigned
                        // above; a zero id skips that check.
                        if (Ticket.ClienteIDExperto > 0)
                        {
                            string CommandText = "select * from televentas.ft_tickets_abiertos_cliente (:p_tipo_cliente, :p_codigo_cliente);";
                            frmTicketsAbiertosActualmente TicketsAbiertos3 = new frmTicketsAbiertosActualmente(psConnection, CommandText, 3, Ticket.ClienteIDExperto.ToString().Trim());
                            if (TicketsAbiertos3.CantidadRowsCargados() > 0)
                            {
                                if (TicketsAbiertos3.ShowDialog() == DialogResult.OK)
                                {
                                    if (UpdateVendedorATicket(Ticket.CodigoVendedor.Trim(), TicketsAbiertos3.TicketSeleccionado))
                                    {
                                        AbrirTicket(TicketsAbiertos3.TicketSeleccionado, false);
                                    }
                                    return;
                                }
                            }
                        }

                        if (Ticket.ClienteIDExclusivo > 0)
                        {
                            string CommandText = "select * from televentas.ft_tickets_abiertos_cliente (:p_tipo_cliente, :p_codigo_cliente);";
                            frmTicketsAbiertosActualmente TicketsAbiertos4 = new frmTicketsAbiertosActualmente(psConnection, CommandText, 4, Ticket.ClienteIDExclusivo.ToString().Trim());
                            if (TicketsAbiertos4.CantidadRowsCargados() > 0)
                            {
                                if (TicketsAbiertos4.ShowDialog() == DialogResult.OK)
                                {
                                    if (UpdateVendedorATicket(Ticket.CodigoVendedor.Trim(), TicketsAbiertos4.TicketSeleccionado))
                                    {
                                        AbrirTicket(TicketsAbiertos4.TicketSeleccionado, false);
                                    }
                                    return;
                                }
                            }
                        }

                        if (Ticket.TallerID > 0)
                        {
                            string CommandText = "select * from televentas.ft_tickets_abiertos_cliente (:p_tipo_cliente, :p_codigo_cliente);";
                            frmTicketsAbiertosActualmente TicketsAbiertos5 = new frmTicketsAbiertosActualmente(psConnection, CommandText, 5, Ticket.TallerID.ToString().Trim());
                            if (TicketsAbiertos5.CantidadRowsCargados() > 0)
                            {
                                if (TicketsAbiertos5.ShowDialog() == DialogResult.OK)
                                {
                                    if (UpdateVendedorATicket(Ticket.CodigoVendedor.Trim(), TicketsAbiertos5.TicketSeleccionado))
                                    {
                                        AbrirTicket(TicketsAbiertos5.TicketSeleccionado, false);
                                    }
                                    return;
                                }
                            }
                        }

                        this.Cursor = Cursors.WaitCursor;

                        // The transaction covers the ticket insert only; the open-ticket dialogs
                        // have already run by this point.
                        Transaction = psConnection.BeginTransaction();
                        try
                        {
                            //GUardar el ticket
                            Ticket.CrearNuevoTicket();
                            //Commit a la transaccion, todos los procesos se completaron
                            Transaction.Commit();

                            // false skips the confirmation prompt, and IsNewTicket being true
                            // makes AbrirTicket pass the End action with the stamp from the start
                            // of this method.
                            AbrirTicket(Ticket.TicketID, false);

                            this.Cursor = Cursors.Arrow;

                            // Raised after AbrirTicket returns, so it fires only once the ticket
                            // form has been closed.
                            if (OnNuevoTicketCreado != null)
                            {
                                OnNuevoTicketCreado(this, new System.EventArgs());
                            }

                        }
                        catch (Exception ex)
                        {
                            //Cancelar todo
                            Transaction.Rollback();
                            this.Cursor = Cursors.Arrow;
                            // The exception text is appended so the user sees why the creation
                            // failed.
                            CajaDialogo.Error("No se pudo crear el ticket. " + ex.Message);

                        }
                    }
                }
                else
                {
                    // Second path: the search returned a client code and a type string; each block
                    // below handles one type string and the shared condition further down decides
                    // whether a ticket can be built.
                    Galnelin.Core.Televentas.Cliente_No_Registrado NoRegistrado = null;
                    Core.Lealtad.Clases.TallerClienteExperto taller = null;
                    Core.Lealtad.Clases.ClienteLealtad cliente = null;
                    Galnelin.Core.Televentas.Ticket Ticket = null;
                    Galnelin.Core.ClienteCredito CuentaCredito;

                    // These hold the per-type results that the ticket fields are filled from
                    // below.
                    int tNoRegistraId = 0; string tCodigoCuentaCredito = ""; int tTallerId = 0;
                    Core.Lealtad.Clases.ClienteLealtad tClienteExclusivo = null;
                    int IdClienteExclusivo = 0; 
                    string ParametroBusqueda = "";
                    // Type strings are compared exactly, and only the exclusive-client check trims
                    // first; an unrecognised type leaves every value empty and ends at the "no
                    // client" error.
                    if (TipoCodigoCliente == "Clientes Expertos")
                    {
                        if (!string.IsNullOrEmpty(IdCliente))
                        {
                            // Convert.ToInt32 throws on a code that is not numeric, and the
                            // finally below still closes pgConn.
                            ClienteExpertoId = System.Convert.ToInt32(IdCliente);
                            int tTallerID = 0;
                            cliente = new Core.Lealtad.Clases.ClienteLealtad(psConnection);
                            // ParametroBusqueda only feeds the search log name; it stays empty
                            // when the record is not found.
                            if (cliente.RecuperarRegistro(ClienteExpertoId)) ParametroBusqueda = cliente.Nombres + " " + cliente.Apellido1 + " " + cliente.Apellido2;

                            //buscando si el cliente lealtad esta en alguna cuenta de credito
                            string CuentaCreditoTaller = Devuelve_CuentaCredito(ClienteExpertoId);

                            // A non-empty account means the expert belongs to a credit account:
                            // its workshops are searched by calling the form's search handler
                            // before showing it, and the dialog appears only when that finds rows.
                            if (CuentaCreditoTaller != "")
                            {
                                frmConsultaTallerCuentaCredito TallerCuentaCredito = new frmConsultaTallerCuentaCredito(psConnection, CuentaCreditoTaller);
                                TallerCuentaCredito.cmdBuscar_Click(sender, e);

                                if (TallerCuentaCredito.grdDetalle.Rows.Count > 0)// se encontraron talleres
                                {
                                    if (TallerCuentaCredito.ShowDialog() == DialogResult.OK)
                                    {
                                        int tallerid = System.Convert.ToInt32(TallerCuentaCredito.grdDetalle.ActiveRow.Cells["tallerid"].Value);

                                        taller = new Core.Lealtad.Clases.TallerClienteExperto(psConnection);
                                        taller.RecuperarRegistro(tallerid);

                                        tTallerID = tallerid;
                                    }
                                    else
                                    {
                                        // Cancelling the workshop choice for an account that has
                                        // workshops ends the whole creation.
                                        CajaDialogo.Error("Debe seleccionar un taller.");
                                        return;
                                    }
                                }

                            }
                            else
                            {
                                // With no credit account, the database is asked for the member's
                                // workshop instead.
                                string sqltext = "select * from televentas.sp_devuelve_tallerid_miembro_experto(:p_cliente_experto_id)";
                                PgSqlCommand cmd = new PgSqlCommand(sqltext, psConnection);
                                cmd.Parameters.Add("p_cliente_experto_id", PgSqlType.Int).Value = ClienteExpertoId;
                                try
                                {
                                    int tallerid = System.Convert.ToInt32(cmd.ExecuteScalar());
                                    taller = new Core.Lealtad.Clases.TallerClienteExperto(psConnection);
                                    taller.RecuperarRegistro(tallerid);

                                    tTallerID = tallerid;
                                }
                                catch
                                {
                                    tTallerID = 0;
                                }

                            }
                        }
                    
                
                    }



                    // A credit client keeps its account code; the trade name is used for the log,
                    // and the user must pick one of the account's workshops if any are found.
                    if (TipoCodigoCliente == "Clientes Credito")
                    {
                        tCodigoCuentaCredito = IdCliente;

                        CuentaCredito = new Galnelin.Core.ClienteCredito(psConnection);
                        if (CuentaCredito.RecuperarRegistro(IdCliente))
                        {
                            ParametroBusqueda = CuentaCredito.NombreComercial;
                        }

                        frmConsultaTallerCuentaCredito TallerCuentaCredito = new frmConsultaTallerCuentaCredito(psConnection, IdCliente);
                        TallerCuentaCredito.cmdBuscar_Click(sender, e);
                        if (TallerCuentaCredito.grdDetalle.Rows.Count > 0)// se encontraron talleres
                        {
                            if (TallerCuentaCredito.ShowDialog() == DialogResult.OK)
                            {
                                int tallerid = System.Convert.ToInt32(TallerCuentaCredito.grdDetalle.ActiveRow.Cells["tallerid"].Value);

                                taller = new Core.Lealtad.Clases.TallerClienteExperto(psConnection);
                                taller.RecuperarRegistro(tallerid);

                            }
                            else
                            {
                                CajaDialogo.Error("Debe seleccionar un taller.");
                                return;
                            }
                        }
                    }

                    // For this type IdCliente is a workshop id, parsed into the reused
                    // ClienteExpertoId variable.
                    if (TipoCodigoCliente == "Talleres")
                    {
                        if (!string.IsNullOrEmpty(IdCliente))
                        {
                            ClienteExpertoId = System.Convert.ToInt32(IdCliente);

                            taller = new Core.Lealtad.Clases.TallerClienteExperto(psConnection);
                            // A record that is not found still leaves taller non-null, so the
                            // member dialog below always opens in this branch.
                            if (taller.RecuperarRegistro(ClienteExpertoId)) ParametroBusqueda = taller.NombreTaller;

                            if (taller!=null)
                            {
                                frmConsultaMiembroTaller consultaMiembro;
                                if (taller.Recuperado)
                                {
                                    consultaMiembro = new frmConsultaMiembroTaller(psConnection, taller.TallerID);
                                }
                                else
                                {
                                    consultaMiembro = new frmConsultaMiembroTaller(psConnection);
                                }

                                DialogResult result = consultaMiembro.ShowDialog();
                                // Cancelling the member dialog leaves cliente null but keeps
                                // taller, so the ticket is still created for the workshop alone.
                                if (result == DialogResult.OK)
                                {
                                    int clienteid = System.Convert.ToInt32(consultaMiembro.grdDetalle.ActiveRow.Cells["clienteid"].Value);

                                    cliente = new Core.Lealtad.Clases.ClienteLealtad(psConnection);
                                    if (cliente.RecuperarRegistro(clienteid)) ParametroBusqueda = cliente.Nombres + " " + cliente.Apellido1 + " " + cliente.Apellido2;
                                }

                            }

                        }
                    }

                    // The unregistered contact's id is kept; the record is loaded only to get its
                    // name for the log.
                    if (TipoCodigoCliente == "Cliente No Registrado Ticket")
                    {
                        if (!string.IsNullOrEmpty(IdCliente))
                        {
                            ClienteExpertoId = System.Convert.ToInt32(IdCliente);
                            tNoRegistraId = ClienteExpertoId;
                            NoRegistrado = new Galnelin.Core.Televentas.Cliente_No_Registrado(psConnection);
                            if(NoRegistrado.Recuperar_Registro2(tNoRegistraId)) ParametroBusqueda = NoRegistrado.Nombre;
                        }
                    }

                    // Exclusive clients use their own ClienteLealtad object and id, kept apart
                    // from the expert client fields.
                    if (TipoCodigoCliente.Trim() == "Clientes Exclusivos")
                    {
                        if (!string.IsNullOrEmpty(IdCliente))
                        {
                            IdClienteExclusivo = System.Convert.ToInt32(IdCliente);
                            tClienteExclusivo = new Core.Lealtad.Clases.ClienteLealtad(psConnection);
                            if (tClienteExclusivo.RecuperarRegistro(IdClienteExclusivo)) ParametroBusqueda = tClienteExclusivo.Nombres + " " + tClienteExclusivo.Apellido1 + " " + tClienteExclusivo.Apellido2;
                        }
                    }



                    // Proceeds when a client, workshop, unregistered id or credit code was found,
                    // or an exclusive id is set. The exclusive type sets none of the first four,
                    // so the final || is what lets it through.
                    if (!(cliente == null && taller == null && tNoRegistraId <= 0 && string.IsNullOrEmpty(tCodigoCuentaCredito)) || IdClienteExclusivo > 0)
                    {
                        Ticket = new Galnelin.Core.Televentas.Ticket(psConnection);
                        Ticket.CanalID = IdTipoLlamada;
                        Ticket.tTipoLlamada = tTipollamada;
                        Ticket.tOpcionEntrega = TeleventasTools.Opcion_Entrega.NINGUNA;
                        Ticket.tTipoTicket = this.TipoTicket;
                        Ticket.tEstadoTicket = TeleventasTools.Estado_ticket.NUEVO;
                        Ticket.CodigoVendedor = Vendedor.CodigoVendedor.Trim();
                        Ticket.Taller = taller;
                        Ticket.SucursalPredeterminada = this.Sucursal;
                        Ticket.RutaID = rutaid;
                        Ticket.RuteroID = ruteroid;

                        // ClienteIDExperto is set only when a workshop exists, the type is not
                        // credit and a member was chosen; for example a workshop-type search with
                        // a member chosen sets it here.
                        if (taller != null)
                        {
                            //por si se creo primero un ticket de ruta virtual
                            if (TipoCodigoCliente != "Clientes Credito")
                            {
                                if (cliente != null)
                                {
                                    Ticket.ClienteIDExperto = cliente.ClienteID;
                                }
                            }

                        }

                        // Exactly one of these type blocks matches, and it decides which client
                        // link and registered flag the ticket carries.
                        if (TipoCodigoCliente == "Cliente No Registrado Ticket")
                        {
                            Ticket.cliente_no_registrado_id = tNoRegistraId;
                            Ticket.ClienteNoRegistrado = true;
                        }

                        if (TipoCodigoCliente == "Clientes Credito")
                        {
                            Ticket.cliente_credito_codigo = tCodigoCuentaCredito;
                            Ticket.ClienteNoRegistrado = false;
                        }

                        if (TipoCodigoCliente == "Clientes Exclusivos")
                        {
                            Ticket.ClienteNoRegistrado = false;
                            Ticket.ClienteExclusivo = tClienteExclusivo;
                        }

                        if (TipoCodigoCliente == "Clientes Expertos")
                        {
                            Ticket.ClienteNoRegistrado = false;
                            // Expert clients get the whole client object; a workshop-type search
                            // only sets ClienteIDExperto above.
                            Ticket.ClienteExperto = cliente;
                        }

                        // Logs the search: the client name resolved above, the raw text typed in
                        // the search dialog, the client type and the time.
                        BitacoraBusquedaTeleventas Bitacora = new BitacoraBusquedaTeleventas(psConnection);
                        Bitacora.NombreCliente = ParametroBusqueda;
                        Bitacora.ParametroBusqueda = Parametro_Busqueda_;
                        Bitacora.CodigoVendedor = Vendedor.CodigoVendedor.Trim();
                        Bitacora.FechaHoraBusqueda = Galnelin.Core.Tools.Now(psConnection);
                        Bitacora.TipoCliente = TipoCodigoCliente;
                        // Counted as one search per ticket created.
                        Bitacora.NumeroBusquedas = 1;


                        //VALIDAR QUE EL CLIENTE NO TENGA TICKETS ABIERTOS, PARA NO PERMITIR QUE SE CREEN TICKETS MULTIPLES PARA EL MISMO CLIENTE
                        if (!string.IsNullOrEmpty(Ticket.cliente_credito_codigo))
                        {
                            string CommandText = "select * from televentas.ft_tickets_abiertos_cliente (:p_tipo_cliente, :p_codigo_cliente);";
                            frmTicketsAbiertosActualmente TicketsAbiertos1 = new frmTicketsAbiertosActualmente(psConnection, CommandText, 1, Ticket.cliente_credito_codigo.Trim());
                            if (TicketsAbiertos1.CantidadRowsCargados() > 0)
                            {
                                if (TicketsAbiertos1.ShowDialog() == DialogResult.OK)
                                {
                                    if (UpdateVendedorATicket(Ticket.CodigoVendedor.Trim(), TicketsAbiertos1.TicketSeleccionado))
                                    {
                                        AbrirTicket(TicketsAbiertos1.TicketSeleccionado, false);
                                    }
                                    return;
                                }
                            }
                        }

                        if (Ticket.cliente_no_registrado_id > 0)
                        {
                            string CommandText = "select * from televentas.ft_tickets_abiertos_cliente (:p_tipo_cliente, :p_codigo_cliente);";
                            frmTicketsAbiertosActualmente TicketsAbiertos2 = new frmTicketsAbiertosActualmente(psConnection, CommandText, 2, Ticket.cliente_no_registrado_id.ToString().Trim());
                            if (TicketsAbiertos2.CantidadRowsCargados() > 0)
                            {
                                if (TicketsAbiertos2.ShowDialog() == DialogResult.OK)
                                {
                                    if (UpdateVendedorATicket(Ticket.CodigoVendedor.Trim(), TicketsAbiertos2.TicketSeleccionado))
                                    {
                                        AbrirTicket(TicketsAbiertos2.TicketSeleccionado, false);
                                    }
                                    return;
                                }
                            }
                        }

                        if (Ticket.ClienteIDExperto > 0)
                        {
                            string CommandText = "select * from televentas.ft_tickets_abiertos_cliente (:p_tipo_cliente, :p_codigo_cliente);";
                            frmTicketsAbiertosActualmente TicketsAbiertos3 = new frmTicketsAbiertosActualmente(psConnection, CommandText, 3, Ticket.ClienteIDExperto.ToString().Trim());
                            if (TicketsAbiertos3.CantidadRowsCargados() > 0)
                            {
                                if (TicketsAbiertos3.ShowDialog() == DialogResult.OK)
                                {
                                    if (UpdateVendedorATicket(Ticket.CodigoVendedor.Trim(), TicketsAbiertos3.TicketSeleccionado))
                                    {
                                        AbrirTicket(TicketsAbiertos3.TicketSeleccionado, false);
                                    }
                                    return;
                                }
                            }
                        }

                        if (Ticket.ClienteIDExclusivo > 0)
                        {
                            string CommandText = "select * from televentas.ft_tickets_abiertos_cliente (:p_tipo_cliente, :p_codigo_cliente);";
                            frmTicketsAbiertosActualmente TicketsAbiertos4 = new frmTicketsAbiertosActualmente(psConnection, CommandText, 4, Ticket.ClienteIDExclusivo.ToString().Trim());
                            if (TicketsAbiertos4.CantidadRowsCargados() > 0)
                            {
                                if (TicketsAbiertos4.ShowDialog() == DialogResult.OK)
                                {
                                    if (UpdateVendedorATicket(Ticket.CodigoVendedor.Trim(), TicketsAbiertos4.TicketSeleccionado))
                                    {
                                        AbrirTicket(TicketsAbiertos4.TicketSeleccionado, false);
                                    }
                                    return;
                                }
                            }
                        }

                        if (Ticket.TallerID > 0)
                        {
                            string CommandText = "select * from televentas.ft_tickets_abiertos_cliente (:p_tipo_cliente, :p_codigo_cliente);";
                            frmTicketsAbiertosActualmente TicketsAbiertos5 = new frmTicketsAbiertosActualmente(psConnection, CommandText, 5, Ticket.TallerID.ToString().Trim());
                            if (TicketsAbiertos5.CantidadRowsCargados() > 0)
                            {
                                if (TicketsAbiertos5.ShowDialog() == DialogResult.OK)
                                {
                                    if (UpdateVendedorATicket(Ticket.CodigoVendedor.Trim(), TicketsAbiertos5.TicketSeleccionado))
                                    {
                                        AbrirTicket(TicketsAbiertos5.TicketSeleccionado, false);
                                    }
                                    return;
                                }
                            }
                        }

                        this.Cursor = Cursors.WaitCursor;

                        PgSqlTransaction Transaction;
                        // Ticket and log are written in one transaction, so an exception from
                        // either rolls both back.
                        Transaction = psConnection.BeginTransaction();
                        try
                        {
                            //GUardar el ticket
                            Ticket.CrearNuevoTicket();
                            //Guardar el Registro de Bitacora
                            Bitacora.InsertarBitacora();

                            //Commit a la transaccion, todos los procesos se completaron
                            Transaction.Commit();
                            // Opened after commit without a prompt; IsNewTicket makes AbrirTicket
                            // use the End action.
                            AbrirTicket(Ticket.TicketID, false);
                            this.Cursor = Cursors.Arrow;

                            if (OnNuevoTicketCreado != null)
                            {
                                OnNuevoTicketCreado(this, new EventArgs());
                            }

                        }
                        catch (Exception ex)
                        {
                            //Cancelar todo
                            Transaction.Rollback();
                            this.Cursor = Cursors.Arrow;
                            CajaDialogo.Error("No se pudo crear el ticket. " + ex.Message);
                        }
                    }
                    else
                    {
                        // Reached when the type string matched no handled type or none of its
                        // lookups produced a client.
                        CajaDialogo.Error("No se selecciono ningun cliente..no puedo procesar el ticket");
                    }
                }

                // Not reached after the early returns above; the host is told only when this
                // method runs to the end.
                if (OnTermineTrabajaTicket != null)
                {
                    pgConn.Close();
                    OnTermineTrabajaTicket(sender, e);
                }
            }
            finally
            {
                // Closed and the cursor put back on every way out, early returns and errors too.
                pgConn.Close();
                this.Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Returns the credit account code of an expert client, or an empty string when the
        /// function returns null or DBNull, since Convert.ToString turns both into "". psConnection
        /// must already be open.
        /// </summary>
        private string Devuelve_CuentaCredito(int pClienteExpertoId)
        {
            string CommandText = "select * from lealtad.sp_devuelve_cuenta_credito_experto_ ( :cliente_experto_id ) ";
            PgSqlCommand cmd = new PgSqlCommand(CommandText, psConnection);
            cmd.Parameters.Add("cliente_experto_id", PgSqlType.Int).Value = pClienteExpertoId;
            return System.Convert.ToString(cmd.ExecuteScalar());
        }


        /// <summary>
        /// Reloads the grid for the current mode: fills data_ticket, rebuilds the table, colors
        /// rows by state, then fills each row's concatenacion text for the quick search and its
        /// classification cell.
        /// </summary>
        internal void CargarDatos()
        {
            if (psConnection.State != ConnectionState.Open)
            {
                if (psConnection.ConnectionString == "")
                {
                    psConnection.ConnectionString = ConnectionString;
                    psConnection.Password = UPassword;
                }
                psConnection.Open();
            }
            System.GC.Collect();


            // Cleared first so rows from the previous mode or from a closed-ticket search do not
            // mix with the new result.
            this.dsTickets1.data_ticket.Clear();

            string CommandText = "";
            // A placeholder command; each of the three modes has a case below that replaces it
            // with a real query.
            PgSqlCommand cmd = new PgSqlCommand();

            switch (RadioButtonActivado)
            {
                // Created-today and route modes share one function and differ only through
                // tipo_ticket: the radio handlers set NO_POST_VENTA or RUTA before calling this.
                case RadioBotonActivo.TicketsCreadosHoy:
                case RadioBotonActivo.TicketsRutaVirtual:
                    {
                        CommandText = "select * from televentas.v5_sp_devuelve_tickets(:tipo_ticket , :codigovendedor);";
                        cmd = new PgSqlCommand(CommandText, psConnection);
                        // Convert.ToInt32 on the enum sends its underlying number.
                        cmd.Parameters.Add("tipo_ticket", PgSqlType.Int).Value = Convert.ToInt32(this.TipoTicket);
                        cmd.Parameters.Add("codigovendedor", PgSqlType.VarChar).Value = (this.Vendedor != null ? this.Vendedor.CodigoVendedor.Trim() : "");
                        break;
                    }
                case RadioBotonActivo.TicketsDiasAnteriores:
                    {
                        // Previous-days mode filters by seller only and ignores TipoTicket.
                        CommandText = "select * from televentas.v3_sp_devuelve_tickets(:codigovendedor);";
                        cmd = new PgSqlCommand(CommandText, psConnection);
                        cmd.Parameters.Add("codigovendedor", PgSqlType.VarChar).Value = (this.Vendedor != null ? this.Vendedor.CodigoVendedor.Trim() : "");
                        break;
                    }

            }

            PgSqlDataAdapter da = new PgSqlDataAdapter(cmd);

            // After filling, the rows are copied out through DefaultView.ToTable, the table is
            // cleared and the copies are imported back.
            da.Fill(this.dsTickets1.data_ticket);
            DataView DataView = this.dsTickets1.data_ticket.DefaultView;
            DataTable TablaUnique = DataView.ToTable();
            this.dsTickets1.data_ticket.Clear();
            foreach (DataRow drRow in TablaUnique.Rows)
            {
                this.dsTickets1.data_ticket.ImportRow(drRow);
            }

            // Runs one ticket lookup per grid row, so load time grows with the number of tickets.
            PintarTicketsSegunEstado();

            foreach (UltraGridRow gRow in this.grdDetalle.Rows)
            {
                // Joins nine cell values with no separators into the hidden concatenacion column;
                // cells whose display text is empty add nothing. Example: ticketid 15 and cliente
                // ANA give text containing "15" directly followed by the date, then "ANA".
                gRow.Cells["concatenacion"].Value = 
                                                    ((string.IsNullOrEmpty(gRow.Cells["ticketid"].Text) ? "" : gRow.Cells["ticketid"].Value.ToString()) +                            
                                                    (string.IsNullOrEmpty(gRow.Cells["fecha_creacion"].Text) ? "" : gRow.Cells["fecha_creacion"].Value.ToString()) +                      
                                                    (string.IsNullOrEmpty(gRow.Cells["cliente"].Text) ? "" : gRow.Cells["cliente"].Value.ToString()) +                      
                                                    (string.IsNullOrEmpty(gRow.Cells["taller"].Text) ? "" : gRow.Cells["taller"].Value.ToString()) +                      
                                                    (string.IsNullOrEmpty(gRow.Cells["telefono"].Text) ? "" : gRow.Cells["telefono"].Value.ToString()) +                      
                                                    (string.IsNullOrEmpty(gRow.Cells["direccion"].Text) ? "" : gRow.Cells["direccion"].Value.ToString()) +                      
                                                    (string.IsNullOrEmpty(gRow.Cells["estado"].Text) ? "" : gRow.Cells["estado"].Value.ToString()) +                      
                                                    (string.IsNullOrEmpty(gRow.Cells["imagen"].Text) ? "" : gRow.Cells["imagen"].Value.ToString()) +                      
                                                    (string.IsNullOrEmpty(gRow.Cells["concepto"].Text) ? "" : gRow.Cells["concepto"].Value.ToString()));


                // The classification id chooses both the text and the medal styling of the imagen
                // cell.
                int IdClasificacion = System.Convert.ToInt32(gRow.Cells["clasificacion_id"].Value);

                // One classification lookup per row; when found, its description is shown, and the
                // switch below replaces it for the four ids it knows.
                ClasificacionCliente CNuevo = new ClasificacionCliente(psConnection);
                CNuevo.RecuperarRegistro(IdClasificacion);
                if (CNuevo.Recuperado)
                    gRow.Cells["imagen"].Value = CNuevo.DescripcionCategoria;
                switch (IdClasificacion)
                {
                    // Ninguna sets alignment and text only, with no image or background color.
                    case (int)TipoSegmentoCliente.Ninguna:
                        {
                            gRow.Cells["imagen"].Appearance.ImageHAlign = Infragistics.Win.HAlign.Center;
                            gRow.Cells["imagen"].Appearance.ImageVAlign = Infragistics.Win.VAlign.Top;
                            gRow.Cells["imagen"].Appearance.TextHAlign = Infragistics.Win.HAlign.Center;
                            gRow.Cells["imagen"].Appearance.TextVAlign = Infragistics.Win.VAlign.Bottom;
                            gRow.Cells["imagen"].Value = "Ninguna";
                            break;
                        }
                    // Example: a Bronce row gets the bronze icon at the top, the word at the
                    // bottom and background RGB 205,127,50.
                    case (int)TipoSegmentoCliente.Bronce:
                        {
                            gRow.Cells["imagen"].Appearance.Image = SistemaTeleventas.Properties.Resources.Medal_Bronze_icon32px;
                            gRow.Cells["imagen"].Appearance.ImageHAlign = Infragistics.Win.HAlign.Center;
                            gRow.Cells["imagen"].Appearance.ImageVAlign = Infragistics.Win.VAlign.Top;
                            gRow.Cells["imagen"].Appearance.TextHAlign = Infragistics.Win.HAlign.Center;
                            gRow.Cells["imagen"].Appearance.TextVAlign = Infragistics.Win.VAlign.Bottom;

                            gRow.Cells["imagen"].Appearance.BackColor = Color.FromArgb(205, 127, 50);


                            gRow.Cells["imagen"].Value = "Bronce";
                            break;
                        }
                    case (int)TipoSegmentoCliente.Plata:
                        {
                            gRow.Cells["imagen"].Appearance.Image = SistemaTeleventas.Properties.Resources.Medal_Silver_icon_32px;
                            gRow.Cells["imagen"].Appearance.ImageHAlign = Infragistics.Win.HAlign.Center;
                            gRow.Cells["imagen"].Appearance.ImageVAlign = Infragistics.Win.VAlign.Top;
                            gRow.Cells["imagen"].Appearance.TextHAlign = Infragistics.Win.HAlign.Center;
                            gRow.Cells["imagen"].Appearance.TextVAlign = Infragistics.Win.VAlign.Bottom;

                            gRow.Cells["imagen"].Appearance.BackColor = Color.FromArgb(192, 192, 192);

                            gRow.Cells["imagen"].Value = "Plata";
                            break;
                        }
                    case (int)TipoSegmentoCliente.Oro:
                        {
                            gRow.Cells["imagen"].Appearance.Image = SistemaTeleventas.Properties.Resources.Medal_Gold_icon_32px;
                            gRow.Cells["imagen"].Appearance.ImageHAlign = Infragistics.Win.HAlign.Center;
                            gRow.Cells["imagen"].Appearance.ImageVAlign = Infragistics.Win.VAlign.Top;
                            gRow.Cells["imagen"].Appearance.TextHAlign = Infragistics.Win.HAlign.Center;
                            gRow.Cells["imagen"].Appearance.TextVAlign = Infragistics.Win.VAlign.Bottom;

                            gRow.Cells["imagen"].Appearance.BackColor = Color.FromArgb(255, 215, 0);

                            gRow.Cells["imagen"].Value = "Oro";
                            break;
                        }
                }
            }
        }



        /// <summary>
        /// For each grid row, reloads the ticket from the database by ticketid and colors the
        /// estado cell by its state; NUEVO is left as is and ANULADO styles the whole row instead.
        /// </summary>
        public void PintarTicketsSegunEstado()
        {


            // Only a Closed connection is reopened here; other non-open states pass through.
            if (psConnection.State == ConnectionState.Closed)
            {
                if (psConnection.ConnectionString == "")
                {
                    psConnection.ConnectionString = ConnectionString;
                    psConnection.Password = UPassword;
                }
                psConnection.Open();
            }

            foreach (UltraGridRow dr in this.grdDetalle.Rows)
            {

                Galnelin.Core.Televentas.Ticket t = new Galnelin.Core.Televentas.Ticket(psConnection);
                // ticketid must convert to an int for the lookup.
                t.RecuperarRegistro(Convert.ToInt32(dr.Cells["ticketid"].Value));

                switch (t.tEstadoTicket)
                {
                    case Galnelin.Core.Televentas.TeleventasTools.Estado_ticket.NUEVO:
                        {
                            break;
                        }
                    case Galnelin.Core.Televentas.TeleventasTools.Estado_ticket.CERRADO:
                        {
                            dr.Cells["estado"].Appearance.BackColor = Color.LightGreen;
                            break;
                        }
                    case Galnelin.Core.Televentas.TeleventasTools.Estado_ticket.CERRADO_SEGUIMIENTO:
                        {
                            dr.Cells["estado"].Appearance.BackColor = Color.Orange;
                            break;
                        }
                    case Galnelin.Core.Televentas.TeleventasTools.Estado_ticket.CERRADO_PEDIENDO:
                        {
                            dr.Cells["estado"].Appearance.BackColor = Color.LightSalmon;
                            break;
                        }
                    case Galnelin.Core.Televentas.TeleventasTools.Estado_ticket.CERRADO_SIN_CONTACTO:
                        {
                            dr.Cells["estado"].Appearance.BackColor = Color.LightYellow;
                            break;
                        }

                    case Galnelin.Core.Televentas.TeleventasTools.Estado_ticket.CERRADO_SUGERIR_SEGUIMIENTO:
                        {
                            dr.Cells["estado"].Appearance.BackColor = Color.LightSkyBlue;
                            break;
                        }
                    // Annulled rows here are struck through, bold and CornflowerBlue, while the
                    // single-row refresh in AbrirTicket uses LightGray without bold.
                    case Galnelin.Core.Televentas.TeleventasTools.Estado_ticket.ANULADO:
                        {
                            dr.Appearance.FontData.Strikeout = Infragistics.Win.DefaultableBoolean.True;
                            dr.Appearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
                            dr.Appearance.ForeColor = Color.CornflowerBlue;
                            break;
                        }
                }
            }
        }



        /// <summary>
        /// Only the abrir button column reacts; a ticket opened this way is not new, so AbrirTicket
        /// asks before opening a NUEVO one and passes the Send action.
        /// </summary>
        private void grdDetalle_ClickCellButton(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            if( e.Cell.Column.Key == "abrir")
            {
                if (psConnection.State == ConnectionState.Closed)
                {
                    if (psConnection.ConnectionString == "")
                    {
                        psConnection.ConnectionString = ConnectionString;
                        psConnection.Password = UPassword;
                    }
                    psConnection.Open();
                }
                IsNewTicket = false;
                AbrirTicket(Convert.ToInt32(e.Cell.Row.Cells["ticketid"].Value), true);
            }
        }
        /// <summary>
        /// Opens a ticket: loads it, claims or refuses route-caller tickets, then shows
        /// frmVerTicket in a mode chosen from its state, IsNewTicket and the user's answers.
        /// Afterward it reloads the ticket and updates its grid row. If the ticket cannot be
        /// loaded, only an error is shown and OnTermineTrabajaTicket is not raised.
        /// </summary>
        public void AbrirTicket(int pTicketID, bool PreguntarParaAbrirTicket)
        {
            if (psConnection.State == ConnectionState.Closed)
            {
                if (psConnection.ConnectionString == "")
                {
                    psConnection.ConnectionString = ConnectionString;
                    psConnection.Password = UPassword;
                }
                psConnection.Open();
            }
            if (OnTrabajandoEnTicket != null)
            {
                OnTrabajandoEnTicket(this, new System.EventArgs());
            }

            Galnelin.Core.Televentas.Ticket Ticket = new Galnelin.Core.Televentas.Ticket(psConnection);
            Ticket.RecuperarRegistro(pTicketID);
            // Everything below, including the grid refresh and end event, runs only for a ticket
            // that was found.
            if (Ticket.Recuperado)
            {
                //-----------------------------------------------------------------------------------
                //ASOCIARLE EL VENDEDOR SI EL TICKET ES DE UN RUTERO
                bool SeguirAbriendo = true;
                // Route-caller tickets belong to one seller: an unassigned ticket is claimed by
                // the current seller, and one held by another seller is not opened.
                if (Ticket.tTipoTicket == Galnelin.Core.Televentas.TeleventasTools.Tipo_Ticket.RUTA_NO_POST_VENTA)
                {
                    if (Ticket.CodigoVendedor == null || Ticket.CodigoVendedor=="")
                    {
                        try
                        {
                            // If claiming fails, the form is not shown, but the grid refresh and
                            // end event below still run.
                            Ticket.AsociarVendedor(Vendedor.CodigoVendedor);
                            SeguirAbriendo = true;
                        }
                        catch (Exception ex)
                        {
                            CajaDialogo.Error("Error al asociar el vendedor al ticket de rutero." + ex.Message);
                            SeguirAbriendo = false;
                        }
                    }
                    else
                    {
                        // Codes are compared after trimming, so padding differences do not block
                        // the assigned seller.
                        if (Vendedor.CodigoVendedor.Trim() != Ticket.CodigoVendedor.Trim())
                        {
                            CajaDialogo.Error("Este ticket ya fue siendo trabajado por " + Ticket.VendedorAsociadoTicket.Nombre);
                            SeguirAbriendo = false;
                        }
                    }


                }


                //-----------------------------------------------------------------------------------
                
                if (SeguirAbriendo)
                {

                    
                    // Annulled tickets skip the prompts and open through the read-only branch at
                    // the end.
                    if (Ticket.tEstadoTicket != TeleventasTools.Estado_ticket.ANULADO)
                    {
                        // Despite its name, this flag decides whether the ticket form is shown; it
                        // starts true and turns false when the user declines.
                        bool ExisteSeguimiento = true;

                        if (Ticket.tEstadoTicket == TeleventasTools.Estado_ticket.NUEVO)
                        {

                            // The prompt appears only for NUEVO tickets opened from the grid;
                            // declining shows nothing but still refreshes the row.
                            if (PreguntarParaAbrirTicket) //Si viene de cargar los datos no hace falta preguntar que si quiere abrirlo...automatico abriendo
                            {
                                DialogResult dgResult = CajaDialogo.Question("¿Desea trabajar en el ticket #" + Ticket.TicketID + " ?");
                                if (dgResult != DialogResult.Yes)
                                {
                                    ExisteSeguimiento = false;
                                }
                            }
                        }

                        bool IniciarLlamadaSeguimiento = false;
                        // Tickets where the client suggested a follow-up show the nearest
                        // reminder's time and note before opening.
                        if (Ticket.tEstadoTicket == TeleventasTools.Estado_ticket.CERRADO_SUGERIR_SEGUIMIENTO)
                        {
                            DateTime Now = Galnelin.Core.Tools.Now(psConnection);
                            string Mensaje = "";
                            RecordatorioDatos RecDatos = new RecordatorioDatos(psConnection);
                            // If no reminder is found, the message stays empty and the box is
                            // still shown.
                            if (RecDatos.RecuperarRegistro(Ticket.RecuperarSeguimientoMasCercanoID(Ticket.TicketID)))
                            {
                                // Same-day reminders show only the time; any other day adds the
                                // date. The else-if is the exact complement, so one message is
                                // always built when a reminder exists.
                                if (Ticket.Fecha_hora_llamada_seguimiento.Date == Now.Date)
                                {
                                    Mensaje = "El cliente sugirió ser contactado hoy a las " + RecDatos.FechaRecordatorio.ToShortTimeString() + ".\n\n" + "Nota u observación: " + RecDatos.NotaSeguimiento.ToUpper();
                                }
                                else if (Ticket.Fecha_hora_llamada_seguimiento.Date != Now.Date)
                                {
                                    Mensaje = "El cliente sugirió ser contactado hoy a las " + RecDatos.FechaRecordatorio.ToShortDateString() + "a las "+ RecDatos.FechaRecordatorio.ToShortTimeString() +".\n\n" + "Nota u observación: " + RecDatos.NotaSeguimiento.ToUpper();
                                }
                            }

                            TicketConSeguimiento = true;
                            frmMsgBoxAbrirTicket MsgBox = new frmMsgBoxAbrirTicket(Mensaje);

                            // Yes opens the ticket, and the box's own flag decides whether the
                            // follow-up call starts now.
                            if (MsgBox.ShowDialog() == DialogResult.Yes)
                            {
                                IniciarLlamadaSeguimiento = MsgBox.IniciarLlamadaDeSeguimiento;
                                ExisteSeguimiento = true;
                            }
                            else
                            {
                                ExisteSeguimiento = false;
                            }
                        }
                        else
                        {
                            TicketConSeguimiento = false;
                        }

                        if (TicketConSeguimiento)
                        {
                            if (ExisteSeguimiento)
                            {
                                // Both operands are plain bools, so | gives the same result as ||:
                                // a new ticket or a started follow-up call uses End with
                                // TicketConSeguimiento true.
                                if (IsNewTicket | IniciarLlamadaSeguimiento)
                                {
                                    // A fresh stamp is taken in both follow-up branches; the stamp
                                    // from AgregarTicket is not reused here.
                                    FechaHoraInicioLlamada = Galnelin.Core.Tools.Now(psConnection);
                                    frmVerTicket fVerTicket = new frmVerTicket(psConnection, pTicketID, Sucursal, frmVerTicket.AccionLlamadaActiva.End, FechaHoraInicioLlamada, TicketConSeguimiento, this.UserActual);
                                    // OK from the form repaints every row, not only this one.
                                    if (fVerTicket.ShowDialog() == DialogResult.OK)
                                        PintarTicketsSegunEstado();
                                }
                                else
                                {
                                    FechaHoraInicioLlamada = Galnelin.Core.Tools.Now(psConnection);
                                    // Without starting the follow-up call, the form opens in Send
                                    // mode and is told this is not a follow-up.
                                    TicketConSeguimiento = false;
                                    frmVerTicket fVerTicket = new frmVerTicket(psConnection, pTicketID, Sucursal, frmVerTicket.AccionLlamadaActiva.Send, FechaHoraInicioLlamada, TicketConSeguimiento, this.UserActual);
                                    if (fVerTicket.ShowDialog() == DialogResult.OK)
                                        PintarTicketsSegunEstado();
                                }

                            }

                        }
                        else
                        {
                            if (ExisteSeguimiento)
                            {
                                // A new ticket keeps the stamp taken in AgregarTicket; it is
                                // replaced only when the stamp still prints as 01/01/0001. That
                                // text depends on the short date format: dd/MM/yyyy or MM/dd/yyyy
                                // print it, while yyyy-MM-dd prints 0001-01-01.
                                if (IsNewTicket)
                                {
                                    if (FechaHoraInicioLlamada.Date.ToShortDateString() == "01/01/0001") FechaHoraInicioLlamada = Galnelin.Core.Tools.Now(psConnection);
                                    frmVerTicket fVerTicket = new frmVerTicket(psConnection, pTicketID, Sucursal, frmVerTicket.AccionLlamadaActiva.End, FechaHoraInicioLlamada, TicketConSeguimiento, this.UserActual);
                                    if (fVerTicket.ShowDialog() == DialogResult.OK)
                                        PintarTicketsSegunEstado();
                                }
                                else
                                {
                                    // Reopening an existing ticket starts a new stamp and uses the
                                    // Send action.
                                    FechaHoraInicioLlamada = Galnelin.Core.Tools.Now(psConnection);
                                    frmVerTicket fVerTicket = new frmVerTicket(psConnection, pTicketID, Sucursal, frmVerTicket.AccionLlamadaActiva.Send, FechaHoraInicioLlamada, TicketConSeguimiento, this.UserActual);
                                    if (fVerTicket.ShowDialog() == DialogResult.OK)
                                        PintarTicketsSegunEstado();
                                }
                            }
                        }

                    }
                    else
                    {
                        // Annulled tickets use the constructor that takes a text action and no
                        // call time.
                        string AccionActiva = "Default";

                        frmVerTicket fVerTicket = new frmVerTicket(psConnection, pTicketID, Sucursal, AccionActiva, this.UserActual);
                        if (fVerTicket.ShowDialog() == DialogResult.OK)
                        {
                            PintarTicketsSegunEstado();
                        }
                    }

                }

                // Reloaded after the form closes so the row shows the state the form may have
                // changed.
                Ticket.RecuperarRegistro(Ticket.TicketID);
                //actualizar el grid
                UltraGridRow grdRow = null;
                // The scan does not stop at the first match, so the last row with this ticketid is
                // the one updated.
                foreach (UltraGridRow row in this.grdDetalle.Rows)
                {
                    if (Convert.ToInt32(row.Cells["ticketid"].Value) == Ticket.TicketID)
                    {
                        grdRow = row;
                    }
                }
                if (grdRow != null)
                {

                    // The row text is updated before its color; NUEVO keeps whatever color the
                    // cell already had.
                    grdRow.Cells["estado"].Value = Ticket.EstadoTicketDescripcion;

                    switch (Ticket.tEstadoTicket)
                    {
                        case Galnelin.Core.Televentas.TeleventasTools.Estado_ticket.NUEVO:
                            {
                                break;
                            }
                        case Galnelin.Core.Televentas.TeleventasTools.Estado_ticket.CERRADO:
                            {
                                grdRow.Cells["estado"].Appearance.BackColor = Color.LightGreen;
                                break;
                            }
                        case Galnelin.Core.Televentas.TeleventasTools.Estado_ticket.CERRADO_SEGUIMIENTO:
                            {
                                grdRow.Cells["estado"].Appearance.BackColor = Color.Orange;
                                break;
                            }
                        case Galnelin.Core.Televentas.TeleventasTools.Estado_ticket.CERRADO_PEDIENDO:
                            {
                                grdRow.Cells["estado"].Appearance.BackColor = Color.LightSalmon;
                                break;
                            }
                        case Galnelin.Core.Televentas.TeleventasTools.Estado_ticket.CERRADO_SIN_CONTACTO:
                            {
                                grdRow.Cells["estado"].Appearance.BackColor = Color.LightYellow;
                                break;
                            }
                        case Galnelin.Core.Televentas.TeleventasTools.Estado_ticket.CERRADO_SUGERIR_SEGUIMIENTO:
                            {
                                grdRow.Cells["estado"].Appearance.BackColor = Color.LightSkyBlue;
                                break;
                            }
                        case Galnelin.Core.Televentas.TeleventasTools.Estado_ticket.ANULADO:
                            {
                                grdRow.Appearance.FontData.Strikeout = Infragistics.Win.DefaultableBoolean.True;
                                grdRow.Appearance.ForeColor = Color.LightGray;
                                break;
                            }
                    }


                }


                // Handlers receive the Ticket object as sender here.
                if (OnTermineTrabajaTicket != null)
                {
                    OnTermineTrabajaTicket(Ticket, new EventArgs());
                }
            }
            else
            {
                CajaDialogo.Error("No se pudo recuperar el Ticket.");
            }
        }


        private void grdDetalle_MouseDoubleClick(object sender, MouseEventArgs e)
        {

        }

        /// <summary>
        /// Double-clicking a row opens it as an existing ticket, with the prompt; this handler
        /// opens the connection without filling its connection string first.
        /// </summary>
        private void grdDetalle_DoubleClickRow(object sender, Infragistics.Win.UltraWinGrid.DoubleClickRowEventArgs e)
        {
            IsNewTicket = false;
            if (psConnection.State != ConnectionState.Open)
            {
                psConnection.Open();
            }
            AbrirTicket(Convert.ToInt32(e.Row.Cells["ticketid"].Value), true);
        }


        /// <summary>
        /// Fires on both check and uncheck, and acts only when this radio becomes checked. The mode
        /// is stored first because CargarDatos reads it.
        /// </summary>
        private void radioButton2_CheckedChanged(object sender, EventArgs e)
        {
            if (psConnection.State == ConnectionState.Closed)
            {
                if (psConnection.ConnectionString == "")
                {
                    psConnection.ConnectionString = ConnectionString;
                    psConnection.Password = UPassword;
                }
                psConnection.Open();
            }
            if (this.rdLlamadasEntrantesCreadosHoy.Checked)
            {
                this.RadioButtonActivado = cControlTicket.RadioBotonActivo.TicketsCreadosHoy;
                // Clears dsTickets1.ticket; the grid's data_ticket table is cleared by CargarDatos
                // itself.
                this.dsTickets1.ticket.Clear();
                // The setter already shows the button and sets its caption; the lines below set
                // them again explicitly.
                this.TipoTicket = Galnelin.Core.Televentas.TeleventasTools.Tipo_Ticket.NO_POST_VENTA;

                this.cmdAgregarTicket.Enabled = true;
                this.cmdAgregarTicket.Visible = true;
                this.cmdAgregarTicket.Text = "Agregar Nuevo Ticket";
                // The embedded \n splits the caption over two lines.
                this.cmdTipoLlamada2.Text = "Llamadas Entrantes \n(Creados Hoy)";
                this.cmdTipoLlamada2.BackColor = System.Drawing.Color.White;
                this.cmdTipoLlamada2.Image = Properties.Resources.telefono_icon;
                this.cmdTipoLlamada2.ImageAlign = ContentAlignment.MiddleRight;
                this.cmdTipoLlamada2.TextImageRelation = TextImageRelation.Overlay;
                this.cmdTipoLlamada2.TextAlign = ContentAlignment.MiddleCenter;
                CargarDatos();
            }
        }

        /// <summary>
        /// Route mode has no connection check of its own; CargarDatos opens the connection before
        /// querying.
        /// </summary>
        private void rdLlamadasSalientes_CheckedChanged(object sender, EventArgs e)
        {
            
            if (this.rdLlamadasSalientesRutaVirtual.Checked)
            {
                this.RadioButtonActivado = cControlTicket.RadioBotonActivo.TicketsRutaVirtual;
                this.dsTickets1.ticket.Clear();
                // RUTA hides the add button through the setter, so the next two lines are what
                // make it visible in this mode.
                this.TipoTicket = Galnelin.Core.Televentas.TeleventasTools.Tipo_Ticket.RUTA;

                this.cmdAgregarTicket.Enabled = true;
                this.cmdAgregarTicket.Visible = true;
                this.cmdAgregarTicket.Text = "Agregar Nuevo Ticket";
                this.cmdTipoLlamada2.Text = "Ruta Virtual";
                this.cmdTipoLlamada2.BackColor = System.Drawing.Color.LightPink;
                this.cmdTipoLlamada2.Image = Properties.Resources.Sales_report_icon__1_;
                this.cmdTipoLlamada2.ImageAlign = ContentAlignment.MiddleRight;
                this.cmdTipoLlamada2.TextImageRelation = TextImageRelation.Overlay;
                CargarDatos();
            }
        }
        private void cControlTicket_Load(object sender, EventArgs e)
        {

        }

        private void grdDetalle_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            
        }
        /// <summary>
        /// Toggles the closed-ticket search area. For an 838x687 control, expanding puts a 832x593
        /// grid at (4,91) below the filter box; collapsing restores 832x643 at (4,41), clears the
        /// search and reloads the current mode.
        /// </summary>
        private void cmdVerTicketsAnteriores_Click(object sender, EventArgs e)
        {
            if (psConnection.State == ConnectionState.Closed)
            {
                if (psConnection.ConnectionString == "")
                {
                    psConnection.ConnectionString = ConnectionString;
                    psConnection.Password = UPassword;
                }
                psConnection.Open();
            }

            // Expanding only moves the grid; the filter box is uncovered by the grid sliding down
            // to y 91.
            if (BusquedaExpandida == false)
            {
                ModificoGridSize = true;
                int AltoGrid = this.Size.Height - 94;
                int AnchoGrid = this.Size.Width - 6;
                                
                grdDetalle.Size = new System.Drawing.Size(AnchoGrid, AltoGrid);
                grdDetalle.Location = new System.Drawing.Point(4, 91);

                BusquedaExpandida = true;
            }
            else
            {

                ModificoGridSize = true;
                int AltoGrid = this.Size.Height - 44;
                int AnchoGrid = this.Size.Width - 6;
                grdDetalle.Size = new System.Drawing.Size(AnchoGrid, AltoGrid);
                grdDetalle.Location = new System.Drawing.Point(4, 41);
                BusquedaExpandida = false;
            
                // Clears data_ticket and the search text before CargarDatos refills the list for
                // the current mode.
                this.button2_Click(sender, e); //LIMPIA EL CONTROL, SALE DE LA BUSQUEDA DE TICKETS CERRADOS
                this.grdDetalle.Focus();
                this.CargarDatos();
            }
        }




        /// <summary>
        /// Only the width follows the control, 6 pixels narrower; the height keeps the value from
        /// the last toggle or the designer. Example: a 1000-wide control gives a 994-wide grid.
        /// </summary>
        private void cControlTicket_SizeChanged(object sender, EventArgs e)
        {
            int AnchoGrid = this.Size.Width - 6;
            grdDetalle.Size = new System.Drawing.Size(AnchoGrid, grdDetalle.Size.Height);
        }

        /// <summary>
        /// Runs the closed-ticket search with the text in the filter box.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            CargarDataBusquedaTicketsCerrados();
        }
        /// <summary>
        /// Replaces the grid contents with closed tickets matching the filter text and colors them;
        /// unlike CargarDatos, it leaves the concatenacion and classification cells unfilled.
        /// </summary>
        private void CargarDataBusquedaTicketsCerrados()
        {
          
            if (psConnection.State == ConnectionState.Closed)
            {
                if (psConnection.ConnectionString == "")
                {
                    psConnection.ConnectionString = ConnectionString;
                    psConnection.Password = UPassword;
                }
                psConnection.Open();
            }
      
            try
            {
                // An empty box leaves the grid untouched; text of only spaces passes this check
                // and is sent trimmed as an empty string.
                if (string.IsNullOrEmpty(this.txtParametroBusqueda.Text)) return; //quería que solo realizara la búsqueda si han digitado algo en el control

                this.dsTickets1.data_ticket.Clear();

                string CommandText = "select * from televentas.ft_busqueda_tickets_cerrados (\r\n" +
                                                                                          ":p_codigo_vendedor,\r\n" + 
                                                                                          ":p_busqueda);";

                PgSqlCommand cmd = new PgSqlCommand(CommandText, psConnection);
                // A null Vendedor throws here inside the try, and the catch shows it as a query
                // error.
                cmd.Parameters.Add("p_codigo_vendedor", PgSqlType.VarChar).Value = this.Vendedor.CodigoVendedor.Trim();
                // The search text is uppercased and trimmed before it is sent.
                cmd.Parameters.Add("p_busqueda", PgSqlType.VarChar).Value = this.txtParametroBusqueda.Text.ToUpper().Trim();
                PgSqlDataAdapter da = new PgSqlDataAdapter(cmd);

                da.Fill(this.dsTickets1.data_ticket);

                PintarTicketsSegunEstado();
            }
            catch (Exception ec)
            {
                MessageBox.Show("¡Error al consultar los tickets cerrados!" + ec.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Empties the grid and the filter text and puts focus back on the filter.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            this.dsTickets1.data_ticket.Clear();
            this.txtParametroBusqueda.Text = "";
            this.txtParametroBusqueda.Focus();
        }

        /// <summary>
        /// Enter runs the same search as the Buscar button.
        /// </summary>
        private void txtParametroBusqueda_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) CargarDataBusquedaTicketsCerrados();
        }


        /// <summary>
        /// Reassigns a ticket to a seller through a database function and returns its scalar as a
        /// bool; a null scalar converts to false, and any exception returns false after showing a
        /// message.
        /// </summary>
        private bool UpdateVendedorATicket(string NuevoVendedor, int pTicketID)
        {

            bool RetornoValorBooleano = false;
                try
                {
                    string CommandText = "select * from televentas.ft_actualiza_codigo_vendedor_en_ticket (:p_codigo_vendedor, :p_ticket_id);";
                    PgSqlCommand cmd = new PgSqlCommand(CommandText, psConnection);
                    cmd.Parameters.Add("p_codigo_vendedor", PgSqlType.VarChar).Value = NuevoVendedor.Trim();
                    cmd.Parameters.Add("p_ticket_id", PgSqlType.Int).Value = pTicketID;
                    RetornoValorBooleano = System.Convert.ToBoolean(cmd.ExecuteScalar());
                }
                catch (Exception eb)
                {
                    RetornoValorBooleano = false;
                    MessageBox.Show("¡No se pudo actulizar el codigo de vendedor al ticket!\n" + eb.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            return RetornoValorBooleano;
        }

        /// <summary>
        /// Cycles the modes: created today, then route, then previous days, then created today
        /// again. Checking the next radio fires its handler, which reloads the grid; the quick
        /// search is cleared first.
        /// </summary>
        private void cmdTipoLlamada2_Click(object sender, EventArgs e)
        {
            this.txtBusquedaRapida.Text = "";
            if (this.rdLlamadasEntrantesCreadosHoy.Checked)
            {
                this.rdLlamadasSalientesRutaVirtual.Checked = true;
                this.rdTicketsDiasAnteriores.Checked = false;
                this.rdLlamadasEntrantesCreadosHoy.Checked = false;
            }
            else
                if (this.rdLlamadasSalientesRutaVirtual.Checked)
                {
                    this.rdTicketsDiasAnteriores.Checked = true;
                    this.rdLlamadasEntrantesCreadosHoy.Checked = false;
                    this.rdLlamadasSalientesRutaVirtual.Checked = false;
                }
                else
                    if (this.rdTicketsDiasAnteriores.Checked)
                    {
                        this.rdLlamadasEntrantesCreadosHoy.Checked = true;
                        this.rdLlamadasSalientesRutaVirtual.Checked = false;
                        this.rdTicketsDiasAnteriores.Checked = false;
                    }
        }

        /// <summary>
        /// Previous-days mode sets NO_POST_VENTA for the add button, although CargarDatos ignores
        /// the type in this mode.
        /// </summary>
        private void rdTicketsDiasAnteriores_CheckedChanged(object sender, EventArgs e)
        {
            if (this.rdTicketsDiasAnteriores.Checked)
            {
                this.RadioButtonActivado = cControlTicket.RadioBotonActivo.TicketsDiasAnteriores;
                this.dsTickets1.ticket.Clear();
                this.TipoTicket = TeleventasTools.Tipo_Ticket.NO_POST_VENTA;

                this.cmdAgregarTicket.Enabled = true;
                this.cmdAgregarTicket.Visible = true;
                this.cmdAgregarTicket.Text = "Agregar Nuevo Ticket";
                this.cmdTipoLlamada2.Text = "Llamadas Entrantes \n(Dias Anteriores)";
                this.cmdTipoLlamada2.BackColor = System.Drawing.Color.MediumAquamarine;
                this.cmdTipoLlamada2.Image = Properties.Resources.Mobile_icon32px;
                this.cmdTipoLlamada2.ImageAlign = ContentAlignment.MiddleRight;
                this.cmdTipoLlamada2.TextImageRelation = TextImageRelation.Overlay;
                this.cmdTipoLlamada2.TextAlign = ContentAlignment.MiddleCenter;
                CargarDatos();
            }
        }

       

        /// <summary>
        /// Rebuilds the quick filter on every change: filtering is enabled, all band filters are
        /// cleared, then a Like "*text*" condition is added on concatenacion. Typing ANA keeps rows
        /// whose joined text contains ANA.
        /// </summary>
        private void txtBusquedaRapida_ValueChanged(object sender, EventArgs e)
        {
            UltraGridBand band = this.grdDetalle.DisplayLayout.Bands[0];

            band.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            band.Columns["concatenacion"].AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            band.Override.RowFilterMode = Infragistics.Win.UltraWinGrid.RowFilterMode.AllRowsInBand;
            band.ColumnFilters["concatenacion"].FilterConditions.Clear();
            // Clears filters on every column, not only concatenacion.
            this.grdDetalle.DisplayLayout.Bands[0].ColumnFilters.ClearAllFilters();

            // With no rows, no condition is added.
            if (this.grdDetalle.Rows.Count > 0)
            {

                if (txtBusquedaRapida.Value != DBNull.Value && txtBusquedaRapida.Value != null)
                {
                    this.grdDetalle.DisplayLayout.Bands[0].ColumnFilters["concatenacion"].FilterConditions.Add(Infragistics.Win.UltraWinGrid.FilterComparisionOperator.Like, "*" + this.txtBusquedaRapida.Value + "*");
                }

            }

            // An empty box leaves the band with no filter, so every row shows again.
            if (string.IsNullOrEmpty(this.txtBusquedaRapida.Text))
            {
                band.ColumnFilters["concatenacion"].FilterConditions.Clear();
            }
        }

        /// <summary>
        /// The sender is the picked channel item; the flyout is hidden before AgregarTicket starts
        /// with this control as sender.
        /// </summary>
        private void cSeleccioneCanal1_OnItemSeleccionado(object sender, EventArgs e)
        {
            int IdTipoLlamada = ((cContadorCanalItem)sender).CanalID;
            this.flyoutPanel1.HidePopup(true);
            
            AgregarTicket(IdTipoLlamada, this, new EventArgs());
        }

        /// <summary>
        /// Takes the channel id from e.Argument, which must be a boxed int, and hands it to
        /// AgregarTicket the same way the flyout selection does.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            int IdTipoLlamada = (int)e.Argument;
            AgregarTicket(IdTipoLlamada, this, new EventArgs());
        }

        /// <summary>
        /// Escape closes the channel picker without creating a ticket.
        /// </summary>
        private void cSeleccioneCanal1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.flyoutPanel1.HidePopup(true);
            }
        }
    }
}
