namespace SistemaTeleventas
{
    public partial class frmVerTicket : System.Windows.Forms.Form
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance68 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance69 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance59 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance58 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn estadoid = new Infragistics.Win.UltraWinGrid.UltraGridColumn("estadoid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn sucursal = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sucursal");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn tipo_entrega = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tipo_entrega");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion");
            Infragistics.Win.Appearance appearance63 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance64 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance65 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance66 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance103 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance101 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance100 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance104 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance105 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance106 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance107 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance108 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance109 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance110 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance111 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance113 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance114 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance117 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance123 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance122 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance124 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand4 = new Infragistics.Win.UltraWinGrid.UltraGridBand("detalletelefonos", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn telefono1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("telefono");
            Infragistics.Win.UltraWinGrid.UltraGridColumn tipo1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tipo", -1, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Descending, false);
            Infragistics.Win.Appearance appearance128 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand5 = new Infragistics.Win.UltraWinGrid.UltraGridBand("detallecotizaciones", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn numerocotizacion1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("numerocotizacion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn fechaemision1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fechaemision");
            Infragistics.Win.UltraWinGrid.UltraGridColumn tipo2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tipo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn total1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("total");
            Infragistics.Win.Appearance appearance119 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ver1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ver");
            Infragistics.Win.Appearance appearance121 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance120 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn tracking1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tracking");
            Infragistics.Win.UltraWinGrid.UltraGridColumn editar1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("editar", 0);
            Infragistics.Win.Appearance appearance118 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance125 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance126 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance127 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance130 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance131 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmVerTicket));
            Infragistics.Win.Appearance appearance132 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance133 = new Infragistics.Win.Appearance();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.txtNumeroTicket = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtNombreCliente = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtIdentidad = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtTaller = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtDireccion = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtFechaNacimiento = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.cmdActualizarDatosExperto = new Infragistics.Win.Misc.UltraButton();
            this.cmdActualizarDatosTaller = new Infragistics.Win.Misc.UltraButton();
            this.txtPuntosAcumulados = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.cmdClasificacionCliente = new System.Windows.Forms.Button();
            this.cmbEstado = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.cmbSucursal = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.cmbTipoEntrega = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.cmdCambiarEstado = new Infragistics.Win.Misc.UltraButton();
            this.cmdTipoEntrega = new Infragistics.Win.Misc.UltraButton();
            this.cmdCambiarSucursal = new Infragistics.Win.Misc.UltraButton();
            this.lblTipoEntrega = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel15 = new Infragistics.Win.Misc.UltraLabel();
            this.lblSucursalTicket = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel12 = new Infragistics.Win.Misc.UltraLabel();
            this.lblTiempoDeVida = new Infragistics.Win.Misc.UltraLabel();
            this.lblEstado = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel13 = new Infragistics.Win.Misc.UltraLabel();
            this.lblNumeroTicket = new Infragistics.Win.Misc.UltraLabel();
            this.lblFechayHoraTicketCreado = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.cmdAgregarCotizacion = new Infragistics.Win.Misc.UltraButton();
            this.lblNombreCliente = new Infragistics.Win.Misc.UltraLabel();
            this.lblNumeroIdentidad = new Infragistics.Win.Misc.UltraLabel();
            this.lblFechaNacimiento = new Infragistics.Win.Misc.UltraLabel();
            this.lblNombreTaller = new Infragistics.Win.Misc.UltraLabel();
            this.lblDireccionTaller = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            this.cmdCerrarTicket = new Infragistics.Win.Misc.UltraButton();
            this.cmdSalir = new Infragistics.Win.Misc.UltraButton();
            this.ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
            this.cmdGuardarNotaAdicional = new System.Windows.Forms.Button();
            this.txtNotasAdicionales = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel23 = new Infragistics.Win.Misc.UltraLabel();
            this.lblMensajesSistema = new Infragistics.Win.Misc.UltraLabel();
            this.Segundera = new System.Windows.Forms.Timer(this.components);
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.lblCorreoElectronico = new Infragistics.Win.Misc.UltraLabel();
            this.cmdFormaPago = new Infragistics.Win.Misc.UltraButton();
            this.ultraLabel14 = new Infragistics.Win.Misc.UltraLabel();
            this.lblFormaPago = new Infragistics.Win.Misc.UltraLabel();
            this.lbllugarEntrega = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel17 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel16 = new Infragistics.Win.Misc.UltraLabel();
            this.lblContactoRecibiraProducto = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel19 = new Infragistics.Win.Misc.UltraLabel();
            this.lblTelefonoContactoRecibira = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel21 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel22 = new Infragistics.Win.Misc.UltraLabel();
            this.lblNotasEntrega = new Infragistics.Win.Misc.UltraLabel();
            this.lblNotasPago = new Infragistics.Win.Misc.UltraLabel();
            this.lblVecesContacto = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel20 = new Infragistics.Win.Misc.UltraLabel();
            this.grdTelefonos = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.dsTickets1 = new SistemaTeleventas.Datasets.dsTickets();
            this.grdDetalleCotizacionFacturas = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraLabel18 = new Infragistics.Win.Misc.UltraLabel();
            this.lblRutero = new Infragistics.Win.Misc.UltraLabel();
            this.lblRuta = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel24 = new Infragistics.Win.Misc.UltraLabel();
            this.imgCanal = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rdSaliente = new System.Windows.Forms.RadioButton();
            this.rdEntrante = new System.Windows.Forms.RadioButton();
            this.lblDuracionLlamada = new System.Windows.Forms.Label();
            this.cmdEndCall = new System.Windows.Forms.Button();
            this.cmdSendCall = new System.Windows.Forms.Button();
            this.DuracionLlamada = new System.Windows.Forms.Timer(this.components);
            this.cmdCantidadPuntos = new Infragistics.Win.Misc.UltraButton();
            this.ultraDockManager1 = new Infragistics.Win.UltraWinDock.UltraDockManager(this.components);
            this._frmVerTicketUnpinnedTabAreaLeft = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._frmVerTicketUnpinnedTabAreaRight = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._frmVerTicketUnpinnedTabAreaTop = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._frmVerTicketUnpinnedTabAreaBottom = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._frmVerTicketAutoHideControl = new Infragistics.Win.UltraWinDock.AutoHideControl();
            this.RecargarDatosRutero = new System.Windows.Forms.Timer(this.components);
            this.relojNotaAdicional = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.txtNumeroTicket)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNombreCliente)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIdentidad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTaller)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDireccion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFechaNacimiento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPuntosAcumulados)).BeginInit();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbEstado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSucursal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTipoEntrega)).BeginInit();
            this.ultraPanel2.ClientArea.SuspendLayout();
            this.ultraPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtNotasAdicionales)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdTelefonos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsTickets1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalleCotizacionFacturas)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDockManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraLabel1
            // 
            appearance28.BackColor = System.Drawing.Color.White;
            appearance28.BackColor2 = System.Drawing.Color.White;
            appearance28.FontData.BoldAsString = "False";
            appearance28.FontData.SizeInPoints = 11F;
            this.ultraLabel1.Appearance = appearance28;
            this.ultraLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel1.Location = new System.Drawing.Point(9, 95);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(151, 19);
            this.ultraLabel1.TabIndex = 0;
            this.ultraLabel1.Text = "Nombre de Cliente";
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Location = new System.Drawing.Point(23, 303);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(10, 17);
            this.ultraLabel2.TabIndex = 2;
            this.ultraLabel2.Text = "Número de Ticket :";
            this.ultraLabel2.Visible = false;
            // 
            // ultraLabel3
            // 
            appearance31.FontData.BoldAsString = "False";
            appearance31.FontData.SizeInPoints = 11F;
            this.ultraLabel3.Appearance = appearance31;
            this.ultraLabel3.Location = new System.Drawing.Point(9, 143);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(137, 16);
            this.ultraLabel3.TabIndex = 3;
            this.ultraLabel3.Text = "Nombre de taller:";
            // 
            // ultraLabel4
            // 
            appearance33.FontData.BoldAsString = "False";
            appearance33.FontData.SizeInPoints = 9F;
            this.ultraLabel4.Appearance = appearance33;
            this.ultraLabel4.Location = new System.Drawing.Point(9, 166);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(137, 16);
            this.ultraLabel4.TabIndex = 4;
            this.ultraLabel4.Text = "Dirección de taller:";
            // 
            // ultraLabel5
            // 
            appearance34.FontData.BoldAsString = "False";
            appearance34.FontData.SizeInPoints = 9F;
            this.ultraLabel5.Appearance = appearance34;
            this.ultraLabel5.Location = new System.Drawing.Point(9, 118);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(137, 16);
            this.ultraLabel5.TabIndex = 5;
            this.ultraLabel5.Text = "Número de Identidad:";
            // 
            // txtNumeroTicket
            // 
            this.txtNumeroTicket.BorderStyle = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.txtNumeroTicket.Location = new System.Drawing.Point(23, 302);
            this.txtNumeroTicket.Name = "txtNumeroTicket";
            this.txtNumeroTicket.ReadOnly = true;
            this.txtNumeroTicket.Size = new System.Drawing.Size(10, 22);
            this.txtNumeroTicket.TabIndex = 6;
            this.txtNumeroTicket.Visible = false;
            // 
            // txtNombreCliente
            // 
            this.txtNombreCliente.BorderStyle = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.txtNombreCliente.Location = new System.Drawing.Point(23, 302);
            this.txtNombreCliente.Name = "txtNombreCliente";
            this.txtNombreCliente.ReadOnly = true;
            this.txtNombreCliente.Size = new System.Drawing.Size(10, 22);
            this.txtNombreCliente.TabIndex = 7;
            this.txtNombreCliente.Visible = false;
            // 
            // txtIdentidad
            // 
            this.txtIdentidad.BorderStyle = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.txtIdentidad.Location = new System.Drawing.Point(23, 302);
            this.txtIdentidad.Name = "txtIdentidad";
            this.txtIdentidad.ReadOnly = true;
            this.txtIdentidad.Size = new System.Drawing.Size(10, 22);
            this.txtIdentidad.TabIndex = 8;
            this.txtIdentidad.Visible = false;
            // 
            // txtTaller
            // 
            this.txtTaller.BorderStyle = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.txtTaller.Location = new System.Drawing.Point(23, 302);
            this.txtTaller.Name = "txtTaller";
            this.txtTaller.ReadOnly = true;
            this.txtTaller.Size = new System.Drawing.Size(10, 22);
            this.txtTaller.TabIndex = 9;
            this.txtTaller.Visible = false;
            // 
            // txtDireccion
            // 
            this.txtDireccion.BorderStyle = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.txtDireccion.Location = new System.Drawing.Point(23, 306);
            this.txtDireccion.Multiline = true;
            this.txtDireccion.Name = "txtDireccion";
            this.txtDireccion.ReadOnly = true;
            this.txtDireccion.Size = new System.Drawing.Size(10, 10);
            this.txtDireccion.TabIndex = 10;
            this.txtDireccion.Visible = false;
            // 
            // txtFechaNacimiento
            // 
            this.txtFechaNacimiento.BorderStyle = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.txtFechaNacimiento.Location = new System.Drawing.Point(23, 302);
            this.txtFechaNacimiento.Name = "txtFechaNacimiento";
            this.txtFechaNacimiento.ReadOnly = true;
            this.txtFechaNacimiento.Size = new System.Drawing.Size(10, 22);
            this.txtFechaNacimiento.TabIndex = 12;
            this.txtFechaNacimiento.Visible = false;
            // 
            // ultraLabel6
            // 
            appearance68.BackColor = System.Drawing.Color.White;
            appearance68.BackColor2 = System.Drawing.Color.White;
            appearance68.FontData.SizeInPoints = 10F;
            this.ultraLabel6.Appearance = appearance68;
            this.ultraLabel6.Location = new System.Drawing.Point(580, 95);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(122, 16);
            this.ultraLabel6.TabIndex = 11;
            this.ultraLabel6.Text = "Fecha Nacimiento:";
            // 
            // cmdActualizarDatosExperto
            // 
            appearance69.Image = global::SistemaTeleventas.Properties.Resources.user_edit;
            this.cmdActualizarDatosExperto.Appearance = appearance69;
            appearance59.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.cmdActualizarDatosExperto.HotTrackAppearance = appearance59;
            this.cmdActualizarDatosExperto.Location = new System.Drawing.Point(838, 94);
            this.cmdActualizarDatosExperto.Name = "cmdActualizarDatosExperto";
            this.cmdActualizarDatosExperto.Size = new System.Drawing.Size(131, 50);
            this.cmdActualizarDatosExperto.TabIndex = 13;
            this.cmdActualizarDatosExperto.Text = "Actualizar Datos Cliente";
            this.cmdActualizarDatosExperto.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.cmdActualizarDatosExperto.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            this.cmdActualizarDatosExperto.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.cmdActualizarDatosExperto.Click += new System.EventHandler(this.cmdActualizarDatosExperto_Click);
            // 
            // cmdActualizarDatosTaller
            // 
            appearance58.Image = global::SistemaTeleventas.Properties.Resources.application_edit1;
            this.cmdActualizarDatosTaller.Appearance = appearance58;
            appearance37.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.cmdActualizarDatosTaller.HotTrackAppearance = appearance37;
            this.cmdActualizarDatosTaller.Location = new System.Drawing.Point(838, 147);
            this.cmdActualizarDatosTaller.Name = "cmdActualizarDatosTaller";
            this.cmdActualizarDatosTaller.Size = new System.Drawing.Size(131, 50);
            this.cmdActualizarDatosTaller.TabIndex = 14;
            this.cmdActualizarDatosTaller.Text = "Actualizar Datos Taller";
            this.cmdActualizarDatosTaller.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.cmdActualizarDatosTaller.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            this.cmdActualizarDatosTaller.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.cmdActualizarDatosTaller.Click += new System.EventHandler(this.cmdActualizarDatosTaller_Click);
            // 
            // txtPuntosAcumulados
            // 
            this.txtPuntosAcumulados.BorderStyle = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.txtPuntosAcumulados.Location = new System.Drawing.Point(23, 302);
            this.txtPuntosAcumulados.Name = "txtPuntosAcumulados";
            this.txtPuntosAcumulados.ReadOnly = true;
            this.txtPuntosAcumulados.Size = new System.Drawing.Size(10, 22);
            this.txtPuntosAcumulados.TabIndex = 16;
            this.txtPuntosAcumulados.Visible = false;
            // 
            // ultraLabel7
            // 
            this.ultraLabel7.Location = new System.Drawing.Point(23, 303);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(10, 17);
            this.ultraLabel7.TabIndex = 17;
            this.ultraLabel7.Text = "Puntos Acumulados:";
            this.ultraLabel7.Visible = false;
            // 
            // ultraLabel8
            // 
            appearance9.BackColor = System.Drawing.Color.Transparent;
            appearance9.FontData.SizeInPoints = 20F;
            this.ultraLabel8.Appearance = appearance9;
            this.ultraLabel8.Location = new System.Drawing.Point(6, 4);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(117, 34);
            this.ultraLabel8.TabIndex = 18;
            this.ultraLabel8.Text = "Ticket #:";
            // 
            // ultraPanel1
            // 
            appearance10.BackColor = System.Drawing.Color.White;
            this.ultraPanel1.Appearance = appearance10;
            // 
            // ultraPanel1.ClientArea
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.cmdClasificacionCliente);
            this.ultraPanel1.ClientArea.Controls.Add(this.cmbEstado);
            this.ultraPanel1.ClientArea.Controls.Add(this.cmbSucursal);
            this.ultraPanel1.ClientArea.Controls.Add(this.cmbTipoEntrega);
            this.ultraPanel1.ClientArea.Controls.Add(this.cmdCambiarEstado);
            this.ultraPanel1.ClientArea.Controls.Add(this.cmdTipoEntrega);
            this.ultraPanel1.ClientArea.Controls.Add(this.cmdCambiarSucursal);
            this.ultraPanel1.ClientArea.Controls.Add(this.lblTipoEntrega);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel15);
            this.ultraPanel1.ClientArea.Controls.Add(this.lblSucursalTicket);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel12);
            this.ultraPanel1.ClientArea.Controls.Add(this.lblTiempoDeVida);
            this.ultraPanel1.ClientArea.Controls.Add(this.lblEstado);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel13);
            this.ultraPanel1.ClientArea.Controls.Add(this.lblNumeroTicket);
            this.ultraPanel1.ClientArea.Controls.Add(this.lblFechayHoraTicketCreado);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel9);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel8);
            this.ultraPanel1.Location = new System.Drawing.Point(166, 2);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(803, 86);
            this.ultraPanel1.TabIndex = 19;
            // 
            // cmdClasificacionCliente
            // 
            this.cmdClasificacionCliente.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdClasificacionCliente.Image = global::SistemaTeleventas.Properties.Resources.Medal_Silver_icon_48px;
            this.cmdClasificacionCliente.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.cmdClasificacionCliente.Location = new System.Drawing.Point(670, 8);
            this.cmdClasificacionCliente.Name = "cmdClasificacionCliente";
            this.cmdClasificacionCliente.Size = new System.Drawing.Size(130, 71);
            this.cmdClasificacionCliente.TabIndex = 36;
            this.cmdClasificacionCliente.Text = "Plata";
            this.cmdClasificacionCliente.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.cmdClasificacionCliente.UseVisualStyleBackColor = true;
            // 
            // cmbEstado
            // 
            this.cmbEstado.CheckedListSettings.CheckStateMember = "";
            estadoid.Header.VisiblePosition = 0;
            estadoid.Hidden = true;
            ultraGridColumn1.Header.Caption = "Estado";
            ultraGridColumn1.Header.VisiblePosition = 1;
            ultraGridColumn1.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(382, 0);
            ultraGridBand1.Columns.AddRange(new object[] {
            estadoid,
            ultraGridColumn1});
            ultraGridBand1.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            this.cmbEstado.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.cmbEstado.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cmbEstado.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbEstado.Location = new System.Drawing.Point(428, 8);
            this.cmbEstado.Name = "cmbEstado";
            this.cmbEstado.NullText = "( Seleccione un estado )";
            this.cmbEstado.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            this.cmbEstado.Size = new System.Drawing.Size(238, 25);
            this.cmbEstado.TabIndex = 35;
            this.cmbEstado.Visible = false;
            this.cmbEstado.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.cmbEstado_InitializeLayout);
            this.cmbEstado.ValueChanged += new System.EventHandler(this.cmbEstado_ValueChanged);
            // 
            // cmbSucursal
            // 
            this.cmbSucursal.CheckedListSettings.CheckStateMember = "";
            sucursal.Header.VisiblePosition = 0;
            sucursal.Hidden = true;
            ultraGridColumn4.Header.Caption = "Sucursal";
            ultraGridColumn4.Header.VisiblePosition = 1;
            ultraGridColumn4.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(394, 0);
            ultraGridBand2.Columns.AddRange(new object[] {
            sucursal,
            ultraGridColumn4});
            ultraGridBand2.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            this.cmbSucursal.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.cmbSucursal.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cmbSucursal.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbSucursal.Location = new System.Drawing.Point(428, 31);
            this.cmbSucursal.Name = "cmbSucursal";
            this.cmbSucursal.NullText = "( Seleccione la sucursal de cotización / facturación )";
            this.cmbSucursal.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            this.cmbSucursal.Size = new System.Drawing.Size(238, 25);
            this.cmbSucursal.TabIndex = 34;
            this.cmbSucursal.Visible = false;
            this.cmbSucursal.ValueChanged += new System.EventHandler(this.cmbSucursal_ValueChanged);
            // 
            // cmbTipoEntrega
            // 
            this.cmbTipoEntrega.CheckedListSettings.CheckStateMember = "";
            tipo_entrega.Header.VisiblePosition = 0;
            tipo_entrega.Hidden = true;
            ultraGridColumn7.Header.Caption = "Tipo de Entrega";
            ultraGridColumn7.Header.VisiblePosition = 1;
            ultraGridColumn7.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(359, 0);
            ultraGridBand3.Columns.AddRange(new object[] {
            tipo_entrega,
            ultraGridColumn7});
            ultraGridBand3.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            this.cmbTipoEntrega.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            this.cmbTipoEntrega.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cmbTipoEntrega.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbTipoEntrega.Location = new System.Drawing.Point(428, 54);
            this.cmbTipoEntrega.Name = "cmbTipoEntrega";
            this.cmbTipoEntrega.NullText = "( Seleccione el tipo de entrega )";
            this.cmbTipoEntrega.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            this.cmbTipoEntrega.Size = new System.Drawing.Size(238, 25);
            this.cmbTipoEntrega.TabIndex = 33;
            this.cmbTipoEntrega.Visible = false;
            this.cmbTipoEntrega.ValueChanged += new System.EventHandler(this.cmbTipoEntrega_ValueChanged);
            // 
            // cmdCambiarEstado
            // 
            appearance63.Image = global::SistemaTeleventas.Properties.Resources.bullet_green;
            appearance63.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance63.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.cmdCambiarEstado.Appearance = appearance63;
            this.cmdCambiarEstado.Location = new System.Drawing.Point(298, 8);
            this.cmdCambiarEstado.Name = "cmdCambiarEstado";
            this.cmdCambiarEstado.Size = new System.Drawing.Size(20, 20);
            this.cmdCambiarEstado.TabIndex = 30;
            this.cmdCambiarEstado.Click += new System.EventHandler(this.cmdCambiarEstado_Click);
            // 
            // cmdTipoEntrega
            // 
            appearance64.Image = global::SistemaTeleventas.Properties.Resources.bullet_yellow;
            appearance64.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance64.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.cmdTipoEntrega.Appearance = appearance64;
            this.cmdTipoEntrega.Location = new System.Drawing.Point(298, 56);
            this.cmdTipoEntrega.Name = "cmdTipoEntrega";
            this.cmdTipoEntrega.Size = new System.Drawing.Size(20, 20);
            this.cmdTipoEntrega.TabIndex = 32;
            this.cmdTipoEntrega.Click += new System.EventHandler(this.cmdTipoEntrega_Click);
            // 
            // cmdCambiarSucursal
            // 
            appearance65.Image = global::SistemaTeleventas.Properties.Resources.bullet_red;
            appearance65.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance65.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.cmdCambiarSucursal.Appearance = appearance65;
            this.cmdCambiarSucursal.Location = new System.Drawing.Point(298, 33);
            this.cmdCambiarSucursal.Name = "cmdCambiarSucursal";
            this.cmdCambiarSucursal.Size = new System.Drawing.Size(20, 20);
            this.cmdCambiarSucursal.TabIndex = 31;
            this.cmdCambiarSucursal.Click += new System.EventHandler(this.cmdCambiarSucursal_Click);
            // 
            // lblTipoEntrega
            // 
            appearance66.BackColor = System.Drawing.Color.Transparent;
            appearance66.FontData.BoldAsString = "True";
            appearance66.FontData.SizeInPoints = 11F;
            this.lblTipoEntrega.Appearance = appearance66;
            this.lblTipoEntrega.Location = new System.Drawing.Point(428, 54);
            this.lblTipoEntrega.Name = "lblTipoEntrega";
            this.lblTipoEntrega.Size = new System.Drawing.Size(335, 18);
            this.lblTipoEntrega.TabIndex = 29;
            this.lblTipoEntrega.Text = "Delivery";
            // 
            // ultraLabel15
            // 
            appearance16.BackColor = System.Drawing.Color.Transparent;
            appearance16.FontData.SizeInPoints = 11F;
            this.ultraLabel15.Appearance = appearance16;
            this.ultraLabel15.Location = new System.Drawing.Point(317, 54);
            this.ultraLabel15.Name = "ultraLabel15";
            this.ultraLabel15.Size = new System.Drawing.Size(108, 18);
            this.ultraLabel15.TabIndex = 28;
            this.ultraLabel15.Text = "Tipo Entrega:";
            // 
            // lblSucursalTicket
            // 
            appearance17.BackColor = System.Drawing.Color.Transparent;
            appearance17.FontData.BoldAsString = "True";
            appearance17.FontData.SizeInPoints = 11F;
            this.lblSucursalTicket.Appearance = appearance17;
            this.lblSucursalTicket.Location = new System.Drawing.Point(428, 32);
            this.lblSucursalTicket.Name = "lblSucursalTicket";
            this.lblSucursalTicket.Size = new System.Drawing.Size(335, 18);
            this.lblSucursalTicket.TabIndex = 27;
            this.lblSucursalTicket.Text = "Sucursal";
            // 
            // ultraLabel12
            // 
            appearance19.BackColor = System.Drawing.Color.Transparent;
            appearance19.FontData.SizeInPoints = 11F;
            this.ultraLabel12.Appearance = appearance19;
            this.ultraLabel12.Location = new System.Drawing.Point(317, 32);
            this.ultraLabel12.Name = "ultraLabel12";
            this.ultraLabel12.Size = new System.Drawing.Size(122, 18);
            this.ultraLabel12.TabIndex = 26;
            this.ultraLabel12.Text = "Sucursal Ticket:";
            // 
            // lblTiempoDeVida
            // 
            appearance20.BackColor = System.Drawing.Color.Transparent;
            appearance20.FontData.BoldAsString = "True";
            appearance20.FontData.SizeInPoints = 11F;
            this.lblTiempoDeVida.Appearance = appearance20;
            this.lblTiempoDeVida.Location = new System.Drawing.Point(11, 57);
            this.lblTiempoDeVida.Name = "lblTiempoDeVida";
            this.lblTiempoDeVida.Size = new System.Drawing.Size(273, 18);
            this.lblTiempoDeVida.TabIndex = 21;
            this.lblTiempoDeVida.Text = "Nuevo";
            // 
            // lblEstado
            // 
            appearance21.BackColor = System.Drawing.Color.Transparent;
            appearance21.FontData.BoldAsString = "True";
            appearance21.FontData.SizeInPoints = 11F;
            this.lblEstado.Appearance = appearance21;
            this.lblEstado.Location = new System.Drawing.Point(428, 10);
            this.lblEstado.Name = "lblEstado";
            this.lblEstado.Size = new System.Drawing.Size(335, 18);
            this.lblEstado.TabIndex = 25;
            this.lblEstado.Text = "Nuevo";
            // 
            // ultraLabel13
            // 
            appearance22.BackColor = System.Drawing.Color.Transparent;
            appearance22.FontData.SizeInPoints = 11F;
            this.ultraLabel13.Appearance = appearance22;
            this.ultraLabel13.Location = new System.Drawing.Point(318, 10);
            this.ultraLabel13.Name = "ultraLabel13";
            this.ultraLabel13.Size = new System.Drawing.Size(66, 18);
            this.ultraLabel13.TabIndex = 24;
            this.ultraLabel13.Text = "Estado:";
            // 
            // lblNumeroTicket
            // 
            appearance23.BackColor = System.Drawing.Color.Transparent;
            appearance23.FontData.BoldAsString = "True";
            appearance23.FontData.SizeInPoints = 20F;
            this.lblNumeroTicket.Appearance = appearance23;
            this.lblNumeroTicket.Location = new System.Drawing.Point(119, 4);
            this.lblNumeroTicket.Name = "lblNumeroTicket";
            this.lblNumeroTicket.Size = new System.Drawing.Size(185, 31);
            this.lblNumeroTicket.TabIndex = 23;
            this.lblNumeroTicket.Text = "99999";
            // 
            // lblFechayHoraTicketCreado
            // 
            appearance25.BackColor = System.Drawing.Color.Transparent;
            appearance25.FontData.BoldAsString = "True";
            appearance25.FontData.SizeInPoints = 11F;
            this.lblFechayHoraTicketCreado.Appearance = appearance25;
            this.lblFechayHoraTicketCreado.Location = new System.Drawing.Point(87, 38);
            this.lblFechayHoraTicketCreado.Name = "lblFechayHoraTicketCreado";
            this.lblFechayHoraTicketCreado.Size = new System.Drawing.Size(209, 18);
            this.lblFechayHoraTicketCreado.TabIndex = 22;
            this.lblFechayHoraTicketCreado.Text = "01/01/2013 05:30:12 p.m.";
            // 
            // ultraLabel9
            // 
            appearance26.BackColor = System.Drawing.Color.Transparent;
            appearance26.FontData.SizeInPoints = 11F;
            this.ultraLabel9.Appearance = appearance26;
            this.ultraLabel9.Location = new System.Drawing.Point(11, 37);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(117, 18);
            this.ultraLabel9.TabIndex = 19;
            this.ultraLabel9.Text = "Creado el:";
            // 
            // cmdAgregarCotizacion
            // 
            appearance27.Image = global::SistemaTeleventas.Properties.Resources.add;
            this.cmdAgregarCotizacion.Appearance = appearance27;
            appearance11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.cmdAgregarCotizacion.HotTrackAppearance = appearance11;
            this.cmdAgregarCotizacion.Location = new System.Drawing.Point(838, 253);
            this.cmdAgregarCotizacion.Name = "cmdAgregarCotizacion";
            this.cmdAgregarCotizacion.Size = new System.Drawing.Size(131, 50);
            this.cmdAgregarCotizacion.TabIndex = 21;
            this.cmdAgregarCotizacion.Text = "Agregar Cotización";
            this.cmdAgregarCotizacion.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.cmdAgregarCotizacion.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            this.cmdAgregarCotizacion.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.cmdAgregarCotizacion.Click += new System.EventHandler(this.cmdAgregarCotizacion_Click);
            // 
            // lblNombreCliente
            // 
            appearance40.BackColor = System.Drawing.Color.White;
            appearance40.BackColor2 = System.Drawing.Color.White;
            appearance40.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance40.FontData.BoldAsString = "True";
            this.lblNombreCliente.Appearance = appearance40;
            this.lblNombreCliente.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNombreCliente.Location = new System.Drawing.Point(166, 95);
            this.lblNombreCliente.Name = "lblNombreCliente";
            this.lblNombreCliente.Size = new System.Drawing.Size(408, 19);
            this.lblNombreCliente.TabIndex = 23;
            // 
            // lblNumeroIdentidad
            // 
            appearance41.BackColor = System.Drawing.Color.White;
            appearance41.BackColor2 = System.Drawing.Color.White;
            appearance41.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance41.FontData.SizeInPoints = 10F;
            appearance41.TextVAlignAsString = "Middle";
            this.lblNumeroIdentidad.Appearance = appearance41;
            this.lblNumeroIdentidad.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNumeroIdentidad.Location = new System.Drawing.Point(166, 117);
            this.lblNumeroIdentidad.Name = "lblNumeroIdentidad";
            this.lblNumeroIdentidad.Size = new System.Drawing.Size(195, 19);
            this.lblNumeroIdentidad.TabIndex = 24;
            // 
            // lblFechaNacimiento
            // 
            appearance42.BackColor = System.Drawing.Color.White;
            appearance42.BackColor2 = System.Drawing.Color.White;
            appearance42.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance42.FontData.SizeInPoints = 10F;
            appearance42.TextVAlignAsString = "Middle";
            this.lblFechaNacimiento.Appearance = appearance42;
            this.lblFechaNacimiento.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFechaNacimiento.Location = new System.Drawing.Point(690, 94);
            this.lblFechaNacimiento.Name = "lblFechaNacimiento";
            this.lblFechaNacimiento.Size = new System.Drawing.Size(142, 19);
            this.lblFechaNacimiento.TabIndex = 25;
            // 
            // lblNombreTaller
            // 
            appearance44.BackColor = System.Drawing.Color.White;
            appearance44.BackColor2 = System.Drawing.Color.White;
            appearance44.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance44.FontData.BoldAsString = "True";
            appearance44.FontData.SizeInPoints = 10F;
            appearance44.TextVAlignAsString = "Middle";
            this.lblNombreTaller.Appearance = appearance44;
            this.lblNombreTaller.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNombreTaller.Location = new System.Drawing.Point(166, 140);
            this.lblNombreTaller.Name = "lblNombreTaller";
            this.lblNombreTaller.Size = new System.Drawing.Size(666, 22);
            this.lblNombreTaller.TabIndex = 26;
            // 
            // lblDireccionTaller
            // 
            appearance45.BackColor = System.Drawing.Color.White;
            appearance45.BackColor2 = System.Drawing.Color.White;
            appearance45.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance45.FontData.SizeInPoints = 10F;
            this.lblDireccionTaller.Appearance = appearance45;
            this.lblDireccionTaller.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDireccionTaller.Location = new System.Drawing.Point(166, 165);
            this.lblDireccionTaller.Name = "lblDireccionTaller";
            this.lblDireccionTaller.Size = new System.Drawing.Size(666, 37);
            this.lblDireccionTaller.TabIndex = 27;
            // 
            // ultraLabel11
            // 
            appearance39.FontData.BoldAsString = "False";
            appearance39.FontData.SizeInPoints = 9F;
            this.ultraLabel11.Appearance = appearance39;
            this.ultraLabel11.Location = new System.Drawing.Point(9, 205);
            this.ultraLabel11.Name = "ultraLabel11";
            this.ultraLabel11.Size = new System.Drawing.Size(142, 33);
            this.ultraLabel11.TabIndex = 28;
            this.ultraLabel11.Text = "Telefonos / Cotizaciónes y Facturas:";
            // 
            // cmdCerrarTicket
            // 
            this.cmdCerrarTicket.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            appearance6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            appearance6.BackColor2 = System.Drawing.Color.White;
            appearance6.Image = global::SistemaTeleventas.Properties.Resources.cancel;
            this.cmdCerrarTicket.Appearance = appearance6;
            this.cmdCerrarTicket.Location = new System.Drawing.Point(5, 1);
            this.cmdCerrarTicket.Name = "cmdCerrarTicket";
            this.cmdCerrarTicket.Size = new System.Drawing.Size(239, 39);
            this.cmdCerrarTicket.TabIndex = 29;
            this.cmdCerrarTicket.Text = "Cerrar Ticket Permanentemente";
            this.cmdCerrarTicket.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.cmdCerrarTicket.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.cmdCerrarTicket.Click += new System.EventHandler(this.cmdCerrarTicket_Click);
            // 
            // cmdSalir
            // 
            this.cmdSalir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            appearance7.BackColor = System.Drawing.Color.White;
            appearance7.BackColor2 = System.Drawing.Color.White;
            appearance7.Image = global::SistemaTeleventas.Properties.Resources.door_out;
            this.cmdSalir.Appearance = appearance7;
            this.cmdSalir.Location = new System.Drawing.Point(834, 2);
            this.cmdSalir.Name = "cmdSalir";
            this.cmdSalir.Size = new System.Drawing.Size(130, 39);
            this.cmdSalir.TabIndex = 30;
            this.cmdSalir.Text = "Salir";
            this.cmdSalir.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.cmdSalir.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.cmdSalir.Click += new System.EventHandler(this.cmdSalir_Click);
            // 
            // ultraPanel2
            // 
            this.ultraPanel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            appearance8.BackColor = System.Drawing.Color.White;
            appearance8.BackColor2 = System.Drawing.Color.Gainsboro;
            appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalWithMiddle;
            this.ultraPanel2.Appearance = appearance8;
            // 
            // ultraPanel2.ClientArea
            // 
            this.ultraPanel2.ClientArea.Controls.Add(this.cmdGuardarNotaAdicional);
            this.ultraPanel2.ClientArea.Controls.Add(this.cmdSalir);
            this.ultraPanel2.ClientArea.Controls.Add(this.txtNotasAdicionales);
            this.ultraPanel2.ClientArea.Controls.Add(this.ultraLabel23);
            this.ultraPanel2.ClientArea.Controls.Add(this.lblMensajesSistema);
            this.ultraPanel2.ClientArea.Controls.Add(this.cmdCerrarTicket);
            this.ultraPanel2.Location = new System.Drawing.Point(4, 545);
            this.ultraPanel2.Name = "ultraPanel2";
            this.ultraPanel2.Size = new System.Drawing.Size(965, 42);
            this.ultraPanel2.TabIndex = 31;
            // 
            // cmdGuardarNotaAdicional
            // 
            this.cmdGuardarNotaAdicional.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdGuardarNotaAdicional.Image = global::SistemaTeleventas.Properties.Resources.disk;
            this.cmdGuardarNotaAdicional.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdGuardarNotaAdicional.Location = new System.Drawing.Point(714, 3);
            this.cmdGuardarNotaAdicional.Name = "cmdGuardarNotaAdicional";
            this.cmdGuardarNotaAdicional.Size = new System.Drawing.Size(114, 38);
            this.cmdGuardarNotaAdicional.TabIndex = 35;
            this.cmdGuardarNotaAdicional.Text = "Guardar Nota";
            this.cmdGuardarNotaAdicional.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdGuardarNotaAdicional.UseVisualStyleBackColor = true;
            this.cmdGuardarNotaAdicional.Click += new System.EventHandler(this.cmdGuardarNotaAdicional_Click_1);
            // 
            // txtNotasAdicionales
            // 
            appearance5.BackColor = System.Drawing.Color.White;
            this.txtNotasAdicionales.Appearance = appearance5;
            this.txtNotasAdicionales.BackColor = System.Drawing.Color.White;
            this.txtNotasAdicionales.Location = new System.Drawing.Point(328, 2);
            this.txtNotasAdicionales.Multiline = true;
            this.txtNotasAdicionales.Name = "txtNotasAdicionales";
            this.txtNotasAdicionales.Size = new System.Drawing.Size(380, 39);
            this.txtNotasAdicionales.TabIndex = 32;
            this.txtNotasAdicionales.ValueChanged += new System.EventHandler(this.txtNotasAdicionales_ValueChanged);
            this.txtNotasAdicionales.Click += new System.EventHandler(this.txtNotasAdicionales_Click);
            this.txtNotasAdicionales.MouseMove += new System.Windows.Forms.MouseEventHandler(this.txtNotasAdicionales_MouseMove);
            // 
            // ultraLabel23
            // 
            appearance12.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel23.Appearance = appearance12;
            this.ultraLabel23.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel23.Location = new System.Drawing.Point(249, 4);
            this.ultraLabel23.Name = "ultraLabel23";
            this.ultraLabel23.Size = new System.Drawing.Size(92, 35);
            this.ultraLabel23.TabIndex = 33;
            this.ultraLabel23.Text = "Notas \r\nAdicionales";
            this.ultraLabel23.Click += new System.EventHandler(this.ultraLabel23_Click);
            // 
            // lblMensajesSistema
            // 
            this.lblMensajesSistema.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance38.BackColor = System.Drawing.Color.Transparent;
            appearance38.FontData.BoldAsString = "False";
            appearance38.FontData.SizeInPoints = 8F;
            appearance38.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            appearance38.TextHAlignAsString = "Center";
            appearance38.TextVAlignAsString = "Middle";
            this.lblMensajesSistema.Appearance = appearance38;
            this.lblMensajesSistema.Location = new System.Drawing.Point(803, 5);
            this.lblMensajesSistema.Name = "lblMensajesSistema";
            this.lblMensajesSistema.Size = new System.Drawing.Size(48, 32);
            this.lblMensajesSistema.TabIndex = 31;
            this.lblMensajesSistema.Visible = false;
            this.lblMensajesSistema.Click += new System.EventHandler(this.lblMensajesSistema_Click);
            // 
            // Segundera
            // 
            this.Segundera.Interval = 1000;
            this.Segundera.Tick += new System.EventHandler(this.Segundera_Tick);
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // ultraLabel10
            // 
            appearance30.BackColor = System.Drawing.Color.White;
            appearance30.BackColor2 = System.Drawing.Color.White;
            appearance30.FontData.SizeInPoints = 10F;
            this.ultraLabel10.Appearance = appearance30;
            this.ultraLabel10.Location = new System.Drawing.Point(367, 118);
            this.ultraLabel10.Name = "ultraLabel10";
            this.ultraLabel10.Size = new System.Drawing.Size(122, 16);
            this.ultraLabel10.TabIndex = 32;
            this.ultraLabel10.Text = "Correo electrónico:";
            // 
            // lblCorreoElectronico
            // 
            appearance29.BackColor = System.Drawing.Color.White;
            appearance29.BackColor2 = System.Drawing.Color.White;
            appearance29.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance29.FontData.SizeInPoints = 10F;
            appearance29.TextVAlignAsString = "Middle";
            this.lblCorreoElectronico.Appearance = appearance29;
            this.lblCorreoElectronico.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCorreoElectronico.Location = new System.Drawing.Point(483, 117);
            this.lblCorreoElectronico.Name = "lblCorreoElectronico";
            this.lblCorreoElectronico.Size = new System.Drawing.Size(349, 19);
            this.lblCorreoElectronico.TabIndex = 33;
            // 
            // cmdFormaPago
            // 
            appearance103.Image = global::SistemaTeleventas.Properties.Resources.money_dollar;
            this.cmdFormaPago.Appearance = appearance103;
            this.cmdFormaPago.Enabled = false;
            appearance101.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.cmdFormaPago.HotTrackAppearance = appearance101;
            this.cmdFormaPago.Location = new System.Drawing.Point(838, 306);
            this.cmdFormaPago.Name = "cmdFormaPago";
            this.cmdFormaPago.Size = new System.Drawing.Size(131, 48);
            this.cmdFormaPago.TabIndex = 34;
            this.cmdFormaPago.Text = "Forma de pago y dirección de entrega";
            this.cmdFormaPago.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.cmdFormaPago.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            this.cmdFormaPago.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.cmdFormaPago.Click += new System.EventHandler(this.cmdFormaPago_Click);
            // 
            // ultraLabel14
            // 
            appearance100.FontData.BoldAsString = "False";
            appearance100.FontData.SizeInPoints = 9F;
            this.ultraLabel14.Appearance = appearance100;
            this.ultraLabel14.Location = new System.Drawing.Point(9, 366);
            this.ultraLabel14.Name = "ultraLabel14";
            this.ultraLabel14.Size = new System.Drawing.Size(142, 21);
            this.ultraLabel14.TabIndex = 35;
            this.ultraLabel14.Text = "Forma de Pago:";
            this.ultraLabel14.Click += new System.EventHandler(this.ultraLabel14_Click);
            // 
            // lblFormaPago
            // 
            appearance104.BackColor = System.Drawing.Color.White;
            appearance104.BackColor2 = System.Drawing.Color.White;
            appearance104.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance104.FontData.SizeInPoints = 10F;
            appearance104.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblFormaPago.Appearance = appearance104;
            this.lblFormaPago.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFormaPago.Location = new System.Drawing.Point(166, 364);
            this.lblFormaPago.Name = "lblFormaPago";
            this.lblFormaPago.Size = new System.Drawing.Size(666, 25);
            this.lblFormaPago.TabIndex = 36;
            // 
            // lbllugarEntrega
            // 
            appearance105.BackColor = System.Drawing.Color.White;
            appearance105.BackColor2 = System.Drawing.Color.White;
            appearance105.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance105.FontData.SizeInPoints = 10F;
            appearance105.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.lbllugarEntrega.Appearance = appearance105;
            this.lbllugarEntrega.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbllugarEntrega.Location = new System.Drawing.Point(166, 392);
            this.lbllugarEntrega.Name = "lbllugarEntrega";
            this.lbllugarEntrega.Size = new System.Drawing.Size(666, 36);
            this.lbllugarEntrega.TabIndex = 38;
            // 
            // ultraLabel17
            // 
            appearance106.FontData.BoldAsString = "False";
            appearance106.FontData.SizeInPoints = 9F;
            this.ultraLabel17.Appearance = appearance106;
            this.ultraLabel17.Location = new System.Drawing.Point(9, 399);
            this.ultraLabel17.Name = "ultraLabel17";
            this.ultraLabel17.Size = new System.Drawing.Size(142, 21);
            this.ultraLabel17.TabIndex = 37;
            this.ultraLabel17.Text = "Lugar de entrega:";
            // 
            // ultraLabel16
            // 
            appearance107.FontData.BoldAsString = "False";
            appearance107.FontData.SizeInPoints = 9F;
            this.ultraLabel16.Appearance = appearance107;
            this.ultraLabel16.Location = new System.Drawing.Point(9, 480);
            this.ultraLabel16.Name = "ultraLabel16";
            this.ultraLabel16.Size = new System.Drawing.Size(120, 34);
            this.ultraLabel16.TabIndex = 39;
            this.ultraLabel16.Text = "Recibirá el producto( Delivery ):";
            // 
            // lblContactoRecibiraProducto
            // 
            appearance108.BackColor = System.Drawing.Color.White;
            appearance108.BackColor2 = System.Drawing.Color.White;
            appearance108.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance108.FontData.SizeInPoints = 10F;
            appearance108.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.lblContactoRecibiraProducto.Appearance = appearance108;
            this.lblContactoRecibiraProducto.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblContactoRecibiraProducto.Location = new System.Drawing.Point(166, 482);
            this.lblContactoRecibiraProducto.Name = "lblContactoRecibiraProducto";
            this.lblContactoRecibiraProducto.Size = new System.Drawing.Size(384, 23);
            this.lblContactoRecibiraProducto.TabIndex = 40;
            // 
            // ultraLabel19
            // 
            appearance109.BackColor = System.Drawing.Color.White;
            appearance109.BackColor2 = System.Drawing.Color.White;
            appearance109.FontData.BoldAsString = "False";
            appearance109.FontData.SizeInPoints = 9F;
            this.ultraLabel19.Appearance = appearance109;
            this.ultraLabel19.Location = new System.Drawing.Point(558, 482);
            this.ultraLabel19.Name = "ultraLabel19";
            this.ultraLabel19.Size = new System.Drawing.Size(115, 22);
            this.ultraLabel19.TabIndex = 41;
            this.ultraLabel19.Text = "Telefono contacto:";
            this.ultraLabel19.Click += new System.EventHandler(this.ultraLabel19_Click);
            // 
            // lblTelefonoContactoRecibira
            // 
            appearance110.BackColor = System.Drawing.Color.White;
            appearance110.BackColor2 = System.Drawing.Color.White;
            appearance110.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance110.FontData.SizeInPoints = 10F;
            appearance110.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.lblTelefonoContactoRecibira.Appearance = appearance110;
            this.lblTelefonoContactoRecibira.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTelefonoContactoRecibira.Location = new System.Drawing.Point(679, 482);
            this.lblTelefonoContactoRecibira.Name = "lblTelefonoContactoRecibira";
            this.lblTelefonoContactoRecibira.Size = new System.Drawing.Size(153, 23);
            this.lblTelefonoContactoRecibira.TabIndex = 42;
            // 
            // ultraLabel21
            // 
            appearance111.FontData.BoldAsString = "False";
            appearance111.FontData.SizeInPoints = 9F;
            this.ultraLabel21.Appearance = appearance111;
            this.ultraLabel21.Location = new System.Drawing.Point(9, 515);
            this.ultraLabel21.Name = "ultraLabel21";
            this.ultraLabel21.Size = new System.Drawing.Size(110, 26);
            this.ultraLabel21.TabIndex = 43;
            this.ultraLabel21.Text = "Notas de entrega:";
            // 
            // ultraLabel22
            // 
            appearance113.BackColor = System.Drawing.Color.White;
            appearance113.BackColor2 = System.Drawing.Color.White;
            appearance113.FontData.BoldAsString = "False";
            appearance113.FontData.SizeInPoints = 9F;
            this.ultraLabel22.Appearance = appearance113;
            this.ultraLabel22.Location = new System.Drawing.Point(464, 506);
            this.ultraLabel22.Name = "ultraLabel22";
            this.ultraLabel22.Size = new System.Drawing.Size(110, 35);
            this.ultraLabel22.TabIndex = 44;
            this.ultraLabel22.Text = "Persona que paga:";
            // 
            // lblNotasEntrega
            // 
            appearance114.BackColor = System.Drawing.Color.White;
            appearance114.BackColor2 = System.Drawing.Color.White;
            appearance114.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance114.FontData.SizeInPoints = 10F;
            appearance114.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.lblNotasEntrega.Appearance = appearance114;
            this.lblNotasEntrega.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNotasEntrega.Location = new System.Drawing.Point(166, 506);
            this.lblNotasEntrega.Name = "lblNotasEntrega";
            this.lblNotasEntrega.Size = new System.Drawing.Size(296, 37);
            this.lblNotasEntrega.TabIndex = 45;
            // 
            // lblNotasPago
            // 
            appearance117.BackColor = System.Drawing.Color.White;
            appearance117.BackColor2 = System.Drawing.Color.White;
            appearance117.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance117.FontData.SizeInPoints = 10F;
            appearance117.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.lblNotasPago.Appearance = appearance117;
            this.lblNotasPago.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNotasPago.Location = new System.Drawing.Point(573, 506);
            this.lblNotasPago.Name = "lblNotasPago";
            this.lblNotasPago.Size = new System.Drawing.Size(259, 37);
            this.lblNotasPago.TabIndex = 46;
            // 
            // lblVecesContacto
            // 
            appearance123.BackColor = System.Drawing.Color.White;
            appearance123.FontData.SizeInPoints = 10F;
            appearance123.ForeColor = System.Drawing.Color.Blue;
            this.lblVecesContacto.Appearance = appearance123;
            this.lblVecesContacto.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVecesContacto.Location = new System.Drawing.Point(166, 322);
            this.lblVecesContacto.Name = "lblVecesContacto";
            this.lblVecesContacto.Size = new System.Drawing.Size(239, 38);
            this.lblVecesContacto.TabIndex = 47;
            // 
            // ultraLabel20
            // 
            appearance122.FontData.BoldAsString = "False";
            appearance122.FontData.SizeInPoints = 9F;
            this.ultraLabel20.Appearance = appearance122;
            this.ultraLabel20.Location = new System.Drawing.Point(12, 322);
            this.ultraLabel20.Name = "ultraLabel20";
            this.ultraLabel20.Size = new System.Drawing.Size(151, 21);
            this.ultraLabel20.TabIndex = 48;
            this.ultraLabel20.Text = "Cantidad Tickets:";
            // 
            // grdTelefonos
            // 
            this.grdTelefonos.DataMember = "detalletelefonos";
            this.grdTelefonos.DataSource = this.dsTickets1;
            appearance124.BackColor = System.Drawing.Color.White;
            this.grdTelefonos.DisplayLayout.Appearance = appearance124;
            this.grdTelefonos.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            telefono1.Header.Caption = "Telefono";
            telefono1.Header.VisiblePosition = 0;
            telefono1.Width = 122;
            tipo1.Header.Caption = "Tipo";
            tipo1.Header.VisiblePosition = 1;
            tipo1.Width = 96;
            ultraGridBand4.Columns.AddRange(new object[] {
            telefono1,
            tipo1});
            this.grdTelefonos.DisplayLayout.BandsSerializer.Add(ultraGridBand4);
            this.grdTelefonos.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.grdTelefonos.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.grdTelefonos.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.grdTelefonos.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.grdTelefonos.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.grdTelefonos.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdTelefonos.Location = new System.Drawing.Point(166, 204);
            this.grdTelefonos.Name = "grdTelefonos";
            this.grdTelefonos.Size = new System.Drawing.Size(239, 117);
            this.grdTelefonos.TabIndex = 22;
            this.grdTelefonos.Text = "Telefonos";
            // 
            // dsTickets1
            // 
            this.dsTickets1.DataSetName = "dsTickets";
            this.dsTickets1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // grdDetalleCotizacionFacturas
            // 
            this.grdDetalleCotizacionFacturas.DataMember = "detallecotizaciones";
            this.grdDetalleCotizacionFacturas.DataSource = this.dsTickets1;
            appearance128.BackColor = System.Drawing.Color.White;
            appearance128.BackColor2 = System.Drawing.Color.White;
            this.grdDetalleCotizacionFacturas.DisplayLayout.Appearance = appearance128;
            numerocotizacion1.Header.Caption = "# Documento";
            numerocotizacion1.Header.VisiblePosition = 0;
            numerocotizacion1.Width = 106;
            fechaemision1.Header.Caption = "Fecha";
            fechaemision1.Header.VisiblePosition = 6;
            tipo2.Header.Caption = "Tipo";
            tipo2.Header.VisiblePosition = 1;
            tipo2.Width = 92;
            appearance119.TextHAlignAsString = "Right";
            total1.CellAppearance = appearance119;
            total1.Format = "###,##0.00";
            total1.Header.Caption = "Total";
            total1.Header.VisiblePosition = 2;
            total1.Width = 70;
            appearance121.Image = ((object)(resources.GetObject("appearance15.Image")));
            appearance121.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance121.ImageVAlign = Infragistics.Win.VAlign.Middle;
            ver1.CellAppearance = appearance121;
            appearance120.Image = ((object)(resources.GetObject("appearance58.Image")));
            appearance120.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance120.ImageVAlign = Infragistics.Win.VAlign.Middle;
            ver1.CellButtonAppearance = appearance120;
            ver1.Header.Caption = "Ver";
            ver1.Header.VisiblePosition = 3;
            ver1.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
            ver1.Width = 29;
            tracking1.Header.Caption = "Tracking";
            tracking1.Header.VisiblePosition = 5;
            tracking1.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
            tracking1.Width = 95;
            appearance118.Image = global::SistemaTeleventas.Properties.Resources.application_edit1;
            appearance118.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance118.ImageVAlign = Infragistics.Win.VAlign.Middle;
            editar1.CellAppearance = appearance118;
            appearance125.Image = global::SistemaTeleventas.Properties.Resources.application_edit1;
            appearance125.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance125.ImageVAlign = Infragistics.Win.VAlign.Middle;
            editar1.CellButtonAppearance = appearance125;
            editar1.Header.Caption = "Editar";
            editar1.Header.VisiblePosition = 4;
            editar1.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
            editar1.Width = 30;
            ultraGridBand5.Columns.AddRange(new object[] {
            numerocotizacion1,
            fechaemision1,
            tipo2,
            total1,
            ver1,
            tracking1,
            editar1});
            this.grdDetalleCotizacionFacturas.DisplayLayout.BandsSerializer.Add(ultraGridBand5);
            this.grdDetalleCotizacionFacturas.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.grdDetalleCotizacionFacturas.DisplayLayout.Override.RowSelectorNumberStyle = Infragistics.Win.UltraWinGrid.RowSelectorNumberStyle.RowIndex;
            this.grdDetalleCotizacionFacturas.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdDetalleCotizacionFacturas.Location = new System.Drawing.Point(406, 204);
            this.grdDetalleCotizacionFacturas.Name = "grdDetalleCotizacionFacturas";
            this.grdDetalleCotizacionFacturas.Size = new System.Drawing.Size(426, 158);
            this.grdDetalleCotizacionFacturas.TabIndex = 20;
            this.grdDetalleCotizacionFacturas.Text = "Cotizaciones / Facturas";
            this.grdDetalleCotizacionFacturas.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.grdDetalleCotizacionFacturas_ClickCellButton);
            // 
            // ultraLabel18
            // 
            appearance126.FontData.BoldAsString = "False";
            appearance126.FontData.SizeInPoints = 9F;
            this.ultraLabel18.Appearance = appearance126;
            this.ultraLabel18.Location = new System.Drawing.Point(9, 432);
            this.ultraLabel18.Name = "ultraLabel18";
            this.ultraLabel18.Size = new System.Drawing.Size(142, 21);
            this.ultraLabel18.TabIndex = 49;
            this.ultraLabel18.Text = "Rutero:";
            // 
            // lblRutero
            // 
            appearance127.BackColor = System.Drawing.Color.White;
            appearance127.BackColor2 = System.Drawing.Color.White;
            appearance127.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance127.FontData.SizeInPoints = 10F;
            appearance127.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            appearance127.TextVAlignAsString = "Middle";
            this.lblRutero.Appearance = appearance127;
            this.lblRutero.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRutero.Location = new System.Drawing.Point(166, 431);
            this.lblRutero.Name = "lblRutero";
            this.lblRutero.Size = new System.Drawing.Size(318, 23);
            this.lblRutero.TabIndex = 50;
            // 
            // lblRuta
            // 
            appearance130.BackColor = System.Drawing.Color.White;
            appearance130.BackColor2 = System.Drawing.Color.White;
            appearance130.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance130.FontData.SizeInPoints = 10F;
            appearance130.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            appearance130.TextVAlignAsString = "Middle";
            this.lblRuta.Appearance = appearance130;
            this.lblRuta.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRuta.Location = new System.Drawing.Point(166, 457);
            this.lblRuta.Name = "lblRuta";
            this.lblRuta.Size = new System.Drawing.Size(318, 23);
            this.lblRuta.TabIndex = 51;
            // 
            // ultraLabel24
            // 
            appearance131.FontData.BoldAsString = "False";
            appearance131.FontData.SizeInPoints = 9F;
            this.ultraLabel24.Appearance = appearance131;
            this.ultraLabel24.Location = new System.Drawing.Point(9, 458);
            this.ultraLabel24.Name = "ultraLabel24";
            this.ultraLabel24.Size = new System.Drawing.Size(142, 21);
            this.ultraLabel24.TabIndex = 52;
            this.ultraLabel24.Text = "Ruta:";
            // 
            // imgCanal
            // 
            this.imgCanal.BackColor = System.Drawing.Color.White;
            this.imgCanal.BorderShadowColor = System.Drawing.Color.Empty;
            this.imgCanal.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.imgCanal.Image = ((object)(resources.GetObject("imgCanal.Image")));
            this.imgCanal.Location = new System.Drawing.Point(2, 2);
            this.imgCanal.Name = "imgCanal";
            this.imgCanal.Size = new System.Drawing.Size(158, 86);
            this.imgCanal.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(17, 107);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(38, 13);
            this.label1.TabIndex = 55;
            this.label1.Text = "Iniciar";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(76, 108);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(50, 13);
            this.label2.TabIndex = 56;
            this.label2.Text = "Finalizar";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.rdSaliente);
            this.groupBox1.Controls.Add(this.rdEntrante);
            this.groupBox1.Controls.Add(this.lblDuracionLlamada);
            this.groupBox1.Controls.Add(this.cmdEndCall);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.cmdSendCall);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(836, 362);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(134, 149);
            this.groupBox1.TabIndex = 57;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Control de Llamada";
            // 
            // rdSaliente
            // 
            this.rdSaliente.AutoSize = true;
            this.rdSaliente.BackColor = System.Drawing.Color.Transparent;
            this.rdSaliente.Location = new System.Drawing.Point(74, 20);
            this.rdSaliente.Margin = new System.Windows.Forms.Padding(1);
            this.rdSaliente.Name = "rdSaliente";
            this.rdSaliente.Size = new System.Drawing.Size(66, 17);
            this.rdSaliente.TabIndex = 59;
            this.rdSaliente.Text = "Saliente";
            this.rdSaliente.UseVisualStyleBackColor = false;
            this.rdSaliente.CheckedChanged += new System.EventHandler(this.rdSaliente_CheckedChanged);
            // 
            // rdEntrante
            // 
            this.rdEntrante.AutoSize = true;
            this.rdEntrante.Checked = true;
            this.rdEntrante.Location = new System.Drawing.Point(4, 20);
            this.rdEntrante.Name = "rdEntrante";
            this.rdEntrante.Size = new System.Drawing.Size(69, 17);
            this.rdEntrante.TabIndex = 58;
            this.rdEntrante.TabStop = true;
            this.rdEntrante.Text = "Entrante";
            this.rdEntrante.UseVisualStyleBackColor = true;
            this.rdEntrante.CheckedChanged += new System.EventHandler(this.rdEntrante_CheckedChanged);
            // 
            // lblDuracionLlamada
            // 
            this.lblDuracionLlamada.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDuracionLlamada.Location = new System.Drawing.Point(6, 123);
            this.lblDuracionLlamada.Name = "lblDuracionLlamada";
            this.lblDuracionLlamada.Size = new System.Drawing.Size(122, 23);
            this.lblDuracionLlamada.TabIndex = 57;
            this.lblDuracionLlamada.Text = "00:00:00";
            this.lblDuracionLlamada.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cmdEndCall
            // 
            this.cmdEndCall.FlatAppearance.BorderColor = System.Drawing.Color.Red;
            this.cmdEndCall.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdEndCall.Image = ((System.Drawing.Image)(resources.GetObject("cmdEndCall.Image")));
            this.cmdEndCall.Location = new System.Drawing.Point(70, 49);
            this.cmdEndCall.Name = "cmdEndCall";
            this.cmdEndCall.Size = new System.Drawing.Size(58, 56);
            this.cmdEndCall.TabIndex = 54;
            this.cmdEndCall.UseVisualStyleBackColor = true;
            this.cmdEndCall.Click += new System.EventHandler(this.cmdEndCall_Click);
            // 
            // cmdSendCall
            // 
            this.cmdSendCall.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.cmdSendCall.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdSendCall.Image = ((System.Drawing.Image)(resources.GetObject("cmdSendCall.Image")));
            this.cmdSendCall.Location = new System.Drawing.Point(6, 49);
            this.cmdSendCall.Name = "cmdSendCall";
            this.cmdSendCall.Size = new System.Drawing.Size(58, 56);
            this.cmdSendCall.TabIndex = 53;
            this.cmdSendCall.UseVisualStyleBackColor = true;
            this.cmdSendCall.Click += new System.EventHandler(this.cmdSendCall_Click);
            // 
            // DuracionLlamada
            // 
            this.DuracionLlamada.Tick += new System.EventHandler(this.DuracionLlamada_Tick);
            // 
            // cmdCantidadPuntos
            // 
            appearance132.Image = global::SistemaTeleventas.Properties.Resources.lightning;
            this.cmdCantidadPuntos.Appearance = appearance132;
            appearance133.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.cmdCantidadPuntos.HotTrackAppearance = appearance133;
            this.cmdCantidadPuntos.Location = new System.Drawing.Point(838, 200);
            this.cmdCantidadPuntos.Name = "cmdCantidadPuntos";
            this.cmdCantidadPuntos.Size = new System.Drawing.Size(131, 50);
            this.cmdCantidadPuntos.TabIndex = 58;
            this.cmdCantidadPuntos.Text = "Ver Cantidad de Puntos del Cliente";
            this.cmdCantidadPuntos.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.cmdCantidadPuntos.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            this.cmdCantidadPuntos.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.cmdCantidadPuntos.Click += new System.EventHandler(this.cmdCantidadPuntos_Click);
            // 
            // ultraDockManager1
            // 
            this.ultraDockManager1.CompressUnpinnedTabs = false;
            this.ultraDockManager1.HostControl = this;
            this.ultraDockManager1.AfterPaneButtonClick += new Infragistics.Win.UltraWinDock.PaneButtonEventHandler(this.ultraDockManager1_AfterPaneButtonClick);
            // 
            // _frmVerTicketUnpinnedTabAreaLeft
            // 
            this._frmVerTicketUnpinnedTabAreaLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this._frmVerTicketUnpinnedTabAreaLeft.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._frmVerTicketUnpinnedTabAreaLeft.Location = new System.Drawing.Point(0, 0);
            this._frmVerTicketUnpinnedTabAreaLeft.Name = "_frmVerTicketUnpinnedTabAreaLeft";
            this._frmVerTicketUnpinnedTabAreaLeft.Owner = this.ultraDockManager1;
            this._frmVerTicketUnpinnedTabAreaLeft.Size = new System.Drawing.Size(0, 587);
            this._frmVerTicketUnpinnedTabAreaLeft.TabIndex = 60;
            // 
            // _frmVerTicketUnpinnedTabAreaRight
            // 
            this._frmVerTicketUnpinnedTabAreaRight.Dock = System.Windows.Forms.DockStyle.Right;
            this._frmVerTicketUnpinnedTabAreaRight.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._frmVerTicketUnpinnedTabAreaRight.Location = new System.Drawing.Point(991, 0);
            this._frmVerTicketUnpinnedTabAreaRight.Name = "_frmVerTicketUnpinnedTabAreaRight";
            this._frmVerTicketUnpinnedTabAreaRight.Owner = this.ultraDockManager1;
            this._frmVerTicketUnpinnedTabAreaRight.Size = new System.Drawing.Size(0, 587);
            this._frmVerTicketUnpinnedTabAreaRight.TabIndex = 61;
            // 
            // _frmVerTicketUnpinnedTabAreaTop
            // 
            this._frmVerTicketUnpinnedTabAreaTop.Dock = System.Windows.Forms.DockStyle.Top;
            this._frmVerTicketUnpinnedTabAreaTop.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._frmVerTicketUnpinnedTabAreaTop.Location = new System.Drawing.Point(0, 0);
            this._frmVerTicketUnpinnedTabAreaTop.Name = "_frmVerTicketUnpinnedTabAreaTop";
            this._frmVerTicketUnpinnedTabAreaTop.Owner = this.ultraDockManager1;
            this._frmVerTicketUnpinnedTabAreaTop.Size = new System.Drawing.Size(991, 0);
            this._frmVerTicketUnpinnedTabAreaTop.TabIndex = 62;
            // 
            // _frmVerTicketUnpinnedTabAreaBottom
            // 
            this._frmVerTicketUnpinnedTabAreaBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this._frmVerTicketUnpinnedTabAreaBottom.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._frmVerTicketUnpinnedTabAreaBottom.Location = new System.Drawing.Point(0, 587);
            this._frmVerTicketUnpinnedTabAreaBottom.Name = "_frmVerTicketUnpinnedTabAreaBottom";
            this._frmVerTicketUnpinnedTabAreaBottom.Owner = this.ultraDockManager1;
            this._frmVerTicketUnpinnedTabAreaBottom.Size = new System.Drawing.Size(991, 0);
            this._frmVerTicketUnpinnedTabAreaBottom.TabIndex = 63;
            // 
            // _frmVerTicketAutoHideControl
            // 
            this._frmVerTicketAutoHideControl.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._frmVerTicketAutoHideControl.Location = new System.Drawing.Point(658, 0);
            this._frmVerTicketAutoHideControl.Name = "_frmVerTicketAutoHideControl";
            this._frmVerTicketAutoHideControl.Owner = this.ultraDockManager1;
            this._frmVerTicketAutoHideControl.Size = new System.Drawing.Size(312, 587);
            this._frmVerTicketAutoHideControl.TabIndex = 64;
            // 
            // RecargarDatosRutero
            // 
            this.RecargarDatosRutero.Interval = 30000;
            this.RecargarDatosRutero.Tick += new System.EventHandler(this.RecargarDatosRutero_Tick);
            // 
            // relojNotaAdicional
            // 
            this.relojNotaAdicional.Interval = 250;
            this.relojNotaAdicional.Tick += new System.EventHandler(this.relojNotaAdicional_Tick);
            // 
            // frmVerTicket
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(991, 587);
            this.Controls.Add(this._frmVerTicketAutoHideControl);
            this.Controls.Add(this.cmdCantidadPuntos);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.ultraLabel24);
            this.Controls.Add(this.lblRuta);
            this.Controls.Add(this.lblRutero);
            this.Controls.Add(this.ultraLabel18);
            this.Controls.Add(this.ultraLabel20);
            this.Controls.Add(this.lblVecesContacto);
            this.Controls.Add(this.lblNotasPago);
            this.Controls.Add(this.lblNotasEntrega);
            this.Controls.Add(this.ultraLabel22);
            this.Controls.Add(this.ultraLabel21);
            this.Controls.Add(this.lblTelefonoContactoRecibira);
            this.Controls.Add(this.ultraLabel19);
            this.Controls.Add(this.lblContactoRecibiraProducto);
            this.Controls.Add(this.ultraLabel16);
            this.Controls.Add(this.lbllugarEntrega);
            this.Controls.Add(this.ultraLabel17);
            this.Controls.Add(this.lblFormaPago);
            this.Controls.Add(this.ultraLabel14);
            this.Controls.Add(this.cmdFormaPago);
            this.Controls.Add(this.lblCorreoElectronico);
            this.Controls.Add(this.ultraLabel10);
            this.Controls.Add(this.ultraPanel2);
            this.Controls.Add(this.ultraLabel11);
            this.Controls.Add(this.lblDireccionTaller);
            this.Controls.Add(this.lblNombreTaller);
            this.Controls.Add(this.lblFechaNacimiento);
            this.Controls.Add(this.lblNumeroIdentidad);
            this.Controls.Add(this.lblNombreCliente);
            this.Controls.Add(this.grdTelefonos);
            this.Controls.Add(this.cmdAgregarCotizacion);
            this.Controls.Add(this.grdDetalleCotizacionFacturas);
            this.Controls.Add(this.ultraPanel1);
            this.Controls.Add(this.txtPuntosAcumulados);
            this.Controls.Add(this.cmdActualizarDatosTaller);
            this.Controls.Add(this.cmdActualizarDatosExperto);
            this.Controls.Add(this.txtDireccion);
            this.Controls.Add(this.txtTaller);
            this.Controls.Add(this.txtIdentidad);
            this.Controls.Add(this.txtNombreCliente);
            this.Controls.Add(this.txtNumeroTicket);
            this.Controls.Add(this.ultraLabel5);
            this.Controls.Add(this.ultraLabel4);
            this.Controls.Add(this.ultraLabel3);
            this.Controls.Add(this.ultraLabel2);
            this.Controls.Add(this.imgCanal);
            this.Controls.Add(this.ultraLabel1);
            this.Controls.Add(this.txtFechaNacimiento);
            this.Controls.Add(this.ultraLabel6);
            this.Controls.Add(this.ultraLabel7);
            this.Controls.Add(this._frmVerTicketUnpinnedTabAreaTop);
            this.Controls.Add(this._frmVerTicketUnpinnedTabAreaBottom);
            this.Controls.Add(this._frmVerTicketUnpinnedTabAreaRight);
            this.Controls.Add(this._frmVerTicketUnpinnedTabAreaLeft);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "frmVerTicket";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Detalle de Ticket";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmVerTicket_FormClosing);
            this.Load += new System.EventHandler(this.frmVerTicket_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txtNumeroTicket)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNombreCliente)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIdentidad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTaller)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDireccion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFechaNacimiento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPuntosAcumulados)).EndInit();
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ClientArea.PerformLayout();
            this.ultraPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbEstado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSucursal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTipoEntrega)).EndInit();
            this.ultraPanel2.ClientArea.ResumeLayout(false);
            this.ultraPanel2.ClientArea.PerformLayout();
            this.ultraPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtNotasAdicionales)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdTelefonos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsTickets1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalleCotizacionFacturas)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDockManager1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
