namespace SistemaTeleventas
{
    partial class frmPantallaAdmonTeleventas
    {
        // The control fields, components and Dispose(bool) are in frmPantallaAdmonTeleventas.cs and .MonitorYTareas.cs;
        // button6 (customers that could not be contacted) has no field there.
        private System.Windows.Forms.Button button6;

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("departamentos", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("id");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("ciudades", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("id");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("sectores", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("id");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand4 = new Infragistics.Win.UltraWinGrid.UltraGridBand("barriocolonia", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("id");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand5 = new Infragistics.Win.UltraWinGrid.UltraGridBand("televendedoresnombre", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigovendedor");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand6 = new Infragistics.Win.UltraWinGrid.UltraGridBand("clientes_por_direccion1", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("concatenacion");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand7 = new Infragistics.Win.UltraWinGrid.UltraGridBand("televendedoresnombre", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigovendedor");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand8 = new Infragistics.Win.UltraWinGrid.UltraGridBand("televendedoresnombre", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigovendedor");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand9 = new Infragistics.Win.UltraWinGrid.UltraGridBand("estadostickets", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("estadoid");
            this.rutas1 = new SistemaTeleventas.Datasets.Rutas();
            this.rutas2 = new SistemaTeleventas.Datasets.Rutas();
            this.dsCuentasContables1 = new Galnelin.CuentasxCobrar.DataSets.dsCuentasContables();
            this.dsEstadoCuentaClientesCredito1 = new Galnelin.CuentasxCobrar.DataSets.dsEstadoCuentaClientesCredito();
            this.ultraToolTipManager1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            this.Trabajador_CargaInformacion = new System.ComponentModel.BackgroundWorker();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabAsignarTrabajo = new System.Windows.Forms.TabPage();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.cbxfecha = new Infragistics.Win.UltraWinSchedule.UltraCalendarCombo();
            this.cmdActivaDesactivarCallCenterAsesores = new Infragistics.Win.Misc.UltraButton();
            this.ultraButton10 = new Infragistics.Win.Misc.UltraButton();
            this.grdAsesores = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraButton9 = new Infragistics.Win.Misc.UltraButton();
            this.button1 = new System.Windows.Forms.Button();
            this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.grdClientesAsesor = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.cbxDepto = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.cbxCiudad = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.cbxSector = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.cbxBarrioColonia = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraButton12 = new Infragistics.Win.Misc.UltraButton();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabel12 = new Infragistics.Win.Misc.UltraLabel();
            this.cbxTelevendedor = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.chkClientes = new System.Windows.Forms.CheckBox();
            this.ultraLabel14 = new Infragistics.Win.Misc.UltraLabel();
            this.txtFiltroDinamico = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.cmdCargarDatos = new Infragistics.Win.Misc.UltraButton();
            this.grClientesAsignacion = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.cmbSeleccioneVendedor = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.cmdAgregarClientesSeleccionadosRutaVirtual = new Infragistics.Win.Misc.UltraButton();
            this.cmdBorrarClientesListaSeleccionada = new Infragistics.Win.Misc.UltraButton();
            this.tabRutas = new System.Windows.Forms.TabPage();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.chkMostrarRutasInactivas = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.grRutas = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraButton3 = new Infragistics.Win.Misc.UltraButton();
            this.ultraButton2 = new Infragistics.Win.Misc.UltraButton();
            this.ultraButton4 = new Infragistics.Win.Misc.UltraButton();
            this.cmdAgregarRutero = new Infragistics.Win.Misc.UltraButton();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.chkSeleccionarTodosLosClienteEnRuta = new System.Windows.Forms.CheckBox();
            this.grClientesEnRuta = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraButton5 = new Infragistics.Win.Misc.UltraButton();
            this.ultraButton6 = new Infragistics.Win.Misc.UltraButton();
            this.ultraButton7 = new Infragistics.Win.Misc.UltraButton();
            this.ultraButton8 = new Infragistics.Win.Misc.UltraButton();
            this.ultraButton13 = new Infragistics.Win.Misc.UltraButton();
            this.cmdAsignarTareas = new System.Windows.Forms.Button();
            this.cmdDespostearTareas = new System.Windows.Forms.Button();
            this.ultraButton11 = new Infragistics.Win.Misc.UltraButton();
            this.tabSeguimientoTickets = new System.Windows.Forms.TabPage();
            this.ultraGroupBox3 = new Infragistics.Win.Misc.UltraGroupBox();
            this.rdFechaSimple = new System.Windows.Forms.RadioButton();
            this.cbxFechaSimple = new Infragistics.Win.UltraWinSchedule.UltraCalendarCombo();
            this.rdFechaCompuesta = new System.Windows.Forms.RadioButton();
            this.cbxFechaCompuesta1 = new Infragistics.Win.UltraWinSchedule.UltraCalendarCombo();
            this.ultraLabel15 = new Infragistics.Win.Misc.UltraLabel();
            this.cbxFechaCompuesta2 = new Infragistics.Win.UltraWinSchedule.UltraCalendarCombo();
            this.ultraGroupBox4 = new Infragistics.Win.Misc.UltraGroupBox();
            this.chkVendedores = new System.Windows.Forms.CheckBox();
            this.ultraLabel13 = new Infragistics.Win.Misc.UltraLabel();
            this.cbxVendedor = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.chkEstados = new System.Windows.Forms.CheckBox();
            this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            this.cbxEstados = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.tabControl2 = new System.Windows.Forms.TabControl();
            this.DetalleTickets = new System.Windows.Forms.TabPage();
            this.grDetalleTicketsSeguimiento = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraLabel16 = new Infragistics.Win.Misc.UltraLabel();
            this.lblCantidadResumen = new Infragistics.Win.Misc.UltraLabel();
            this.Resumen = new System.Windows.Forms.TabPage();
            this.grMonitorTickets = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.grDetalleSeguimientoAvanzado = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.tabEstadisticas = new System.Windows.Forms.TabPage();
            this.tabEstadisticasAdministrativas = new System.Windows.Forms.TabPage();
            this.ultraLabel23 = new Infragistics.Win.Misc.UltraLabel();
            this.button2 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.button4 = new System.Windows.Forms.Button();
            this.button5 = new System.Windows.Forms.Button();
            this.button6 = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.rutas1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rutas2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsCuentasContables1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsEstadoCuentaClientesCredito1)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabAsignarTrabajo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbxfecha)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdAsesores)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdClientesAsesor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbxDepto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxCiudad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxSector)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxBarrioColonia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbxTelevendedor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFiltroDinamico)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grClientesAsignacion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSeleccioneVendedor)).BeginInit();
            this.tabRutas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkMostrarRutasInactivas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grRutas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grClientesEnRuta)).BeginInit();
            this.tabSeguimientoTickets.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).BeginInit();
            this.ultraGroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbxFechaSimple)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxFechaCompuesta1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxFechaCompuesta2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).BeginInit();
            this.ultraGroupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbxVendedor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxEstados)).BeginInit();
            this.tabControl2.SuspendLayout();
            this.DetalleTickets.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grDetalleTicketsSeguimiento)).BeginInit();
            this.Resumen.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grMonitorTickets)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grDetalleSeguimientoAvanzado)).BeginInit();
            this.tabEstadisticas.SuspendLayout();
            this.tabEstadisticasAdministrativas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();

            this.rutas1.DataSetName = "Rutas";
            this.rutas1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;

            this.rutas2.DataSetName = "Rutas";
            this.rutas2.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;

            this.dsCuentasContables1.DataSetName = "dsCuentasContables";
            this.dsCuentasContables1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;

            this.dsEstadoCuentaClientesCredito1.DataSetName = "dsEstadoCuentaClientesCredito";
            this.dsEstadoCuentaClientesCredito1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;

            this.ultraToolTipManager1.ContainingControl = this;

            this.Trabajador_CargaInformacion.DoWork += new System.ComponentModel.DoWorkEventHandler(this.Trabajador_CargaInformacion_DoWork);
            this.Trabajador_CargaInformacion.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.Trabajador_CargaInformacion_RunWorkerCompleted);

            this.tabControl1.Controls.Add(this.tabAsignarTrabajo);
            this.tabControl1.Controls.Add(this.tabRutas);
            this.tabControl1.Controls.Add(this.tabSeguimientoTickets);
            this.tabControl1.Controls.Add(this.tabEstadisticas);
            this.tabControl1.Controls.Add(this.tabEstadisticasAdministrativas);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.Size = new System.Drawing.Size(1280, 770);

            this.tabAsignarTrabajo.Controls.Add(this.ultraLabel9);
            this.tabAsignarTrabajo.Controls.Add(this.cbxfecha);
            this.tabAsignarTrabajo.Controls.Add(this.cmdActivaDesactivarCallCenterAsesores);
            this.tabAsignarTrabajo.Controls.Add(this.ultraButton10);
            this.tabAsignarTrabajo.Controls.Add(this.grdAsesores);
            this.tabAsignarTrabajo.Controls.Add(this.ultraButton9);
            this.tabAsignarTrabajo.Controls.Add(this.button1);
            this.tabAsignarTrabajo.Controls.Add(this.ultraLabel10);
            this.tabAsignarTrabajo.Controls.Add(this.grdClientesAsesor);
            this.tabAsignarTrabajo.Controls.Add(this.ultraGroupBox1);
            this.tabAsignarTrabajo.Controls.Add(this.ultraGroupBox2);
            this.tabAsignarTrabajo.Controls.Add(this.chkClientes);
            this.tabAsignarTrabajo.Controls.Add(this.ultraLabel14);
            this.tabAsignarTrabajo.Controls.Add(this.txtFiltroDinamico);
            this.tabAsignarTrabajo.Controls.Add(this.cmdCargarDatos);
            this.tabAsignarTrabajo.Controls.Add(this.grClientesAsignacion);
            this.tabAsignarTrabajo.Controls.Add(this.cmbSeleccioneVendedor);
            this.tabAsignarTrabajo.Controls.Add(this.cmdAgregarClientesSeleccionadosRutaVirtual);
            this.tabAsignarTrabajo.Controls.Add(this.cmdBorrarClientesListaSeleccionada);
            this.tabAsignarTrabajo.Name = "tabAsignarTrabajo";
            this.tabAsignarTrabajo.Size = new System.Drawing.Size(1272, 744);
            this.tabAsignarTrabajo.Text = "Asignar trabajo";

            this.ultraLabel9.Bounds = new System.Drawing.Rectangle(8, 10, 110, 20);
            this.ultraLabel9.Text = "Fecha de trabajo:";

            this.cbxfecha.Bounds = new System.Drawing.Rectangle(120, 8, 120, 21);
            this.cbxfecha.ValueChanged += new System.EventHandler(this.cbxfecha_ValueChanged);

            this.cmdActivaDesactivarCallCenterAsesores.Bounds = new System.Drawing.Rectangle(250, 6, 200, 25);
            this.cmdActivaDesactivarCallCenterAsesores.Text = "Asesores del Call Center";
            this.cmdActivaDesactivarCallCenterAsesores.Click += new System.EventHandler(this.cmdActivaDesactivarCallCenterAsesores_Click);

            this.ultraButton10.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.ultraButton10.Bounds = new System.Drawing.Rectangle(1170, 6, 90, 25);
            this.ultraButton10.Text = "Cerrar";
            this.ultraButton10.Click += new System.EventHandler(this.ultraButton10_Click);

            this.grdAsesores.DataMember = "tickets_vendedor_cantidad";
            this.grdAsesores.DataSource = this.rutas1;
            this.grdAsesores.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.grdAsesores.Bounds = new System.Drawing.Rectangle(8, 40, 400, 300);
            this.grdAsesores.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.ultraGrid3_ClickCell);
            this.grdAsesores.CellChange += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ultraGrid3_CellChange_1);

            this.ultraButton9.Bounds = new System.Drawing.Rectangle(8, 346, 195, 25);
            this.ultraButton9.Text = "Transferir tickets";
            this.ultraButton9.Click += new System.EventHandler(this.ultraButton9_Click);

            this.button1.Bounds = new System.Drawing.Rectangle(213, 346, 195, 25);
            this.button1.Text = "Asignación avanzada";
            this.button1.Click += new System.EventHandler(this.button1_Click);

            this.ultraLabel10.Bounds = new System.Drawing.Rectangle(8, 378, 400, 20);
            this.ultraLabel10.Text = "Lista de llamadas del asesor:";

            this.grdClientesAsesor.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.grdClientesAsesor.DataMember = "lista_llamadas";
            this.grdClientesAsesor.DataSource = this.rutas1;
            this.grdClientesAsesor.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.grdClientesAsesor.Bounds = new System.Drawing.Rectangle(8, 400, 400, 336);

            this.ultraGroupBox1.Controls.Add(this.ultraLabel6);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel3);
            this.ultraGroupBox1.Controls.Add(this.cbxDepto);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel4);
            this.ultraGroupBox1.Controls.Add(this.cbxCiudad);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel8);
            this.ultraGroupBox1.Controls.Add(this.cbxSector);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel5);
            this.ultraGroupBox1.Controls.Add(this.cbxBarrioColonia);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel7);
            this.ultraGroupBox1.Controls.Add(this.ultraButton12);
            this.ultraGroupBox1.Bounds = new System.Drawing.Rectangle(420, 36, 620, 106);
            this.ultraGroupBox1.Text = "Filtro geográfico de clientes";
            this.ultraGroupBox1.Click += new System.EventHandler(this.ultraGroupBox1_Click);

            this.ultraLabel6.Bounds = new System.Drawing.Rectangle(10, 18, 420, 18);
            this.ultraLabel6.Text = "Elija departamento, ciudad, sector y barrio o colonia:";

            this.ultraLabel3.Bounds = new System.Drawing.Rectangle(10, 44, 90, 20);
            this.ultraLabel3.Text = "Departamento:";

            this.cbxDepto.DataMember = "departamentos";
            this.cbxDepto.DataSource = this.rutas1;
            ultraGridColumn1.Hidden = true;
            ultraGridBand1.Columns.AddRange(new object[] { ultraGridColumn1 });
            this.cbxDepto.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.cbxDepto.DisplayMember = "nombre";
            this.cbxDepto.Bounds = new System.Drawing.Rectangle(100, 42, 150, 22);
            this.cbxDepto.ValueMember = "id";
            this.cbxDepto.ValueChanged += new System.EventHandler(this.cbxDepto_ValueChanged);

            this.ultraLabel4.Bounds = new System.Drawing.Rectangle(265, 44, 90, 20);
            this.ultraLabel4.Text = "Ciudad:";

            this.cbxCiudad.DataMember = "ciudades";
            this.cbxCiudad.DataSource = this.rutas1;
            ultraGridColumn2.Hidden = true;
            ultraGridBand2.Columns.AddRange(new object[] { ultraGridColumn2 });
            this.cbxCiudad.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.cbxCiudad.DisplayMember = "nombre";
            this.cbxCiudad.Bounds = new System.Drawing.Rectangle(355, 42, 150, 22);
            this.cbxCiudad.ValueMember = "id";
            this.cbxCiudad.ValueChanged += new System.EventHandler(this.cbxCiudad_ValueChanged);

            this.ultraLabel8.Bounds = new System.Drawing.Rectangle(10, 74, 90, 20);
            this.ultraLabel8.Text = "Sector:";

            this.cbxSector.DataMember = "sectores";
            this.cbxSector.DataSource = this.rutas1;
            ultraGridColumn3.Hidden = true;
            ultraGridBand3.Columns.AddRange(new object[] { ultraGridColumn3 });
            this.cbxSector.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            this.cbxSector.DisplayMember = "nombre";
            this.cbxSector.Bounds = new System.Drawing.Rectangle(100, 72, 150, 22);
            this.cbxSector.ValueMember = "id";
            this.cbxSector.ValueChanged += new System.EventHandler(this.ultraCombo1_ValueChanged);

            this.ultraLabel5.Bounds = new System.Drawing.Rectangle(265, 74, 90, 20);
            this.ultraLabel5.Text = "Barrio/Colonia:";

            this.cbxBarrioColonia.DataMember = "barriocolonia";
            this.cbxBarrioColonia.DataSource = this.rutas1;
            ultraGridColumn4.Hidden = true;
            ultraGridBand4.Columns.AddRange(new object[] { ultraGridColumn4 });
            this.cbxBarrioColonia.DisplayLayout.BandsSerializer.Add(ultraGridBand4);
            this.cbxBarrioColonia.DisplayMember = "nombre";
            this.cbxBarrioColonia.Bounds = new System.Drawing.Rectangle(355, 72, 150, 22);
            this.cbxBarrioColonia.ValueMember = "id";
            this.cbxBarrioColonia.ValueChanged += new System.EventHandler(this.cbxBarrioColonia_ValueChanged);

            this.ultraLabel7.Bounds = new System.Drawing.Rectangle(515, 18, 95, 18);
            this.ultraLabel7.Text = "Filtro:";
            this.ultraLabel7.Click += new System.EventHandler(this.ultraLabel7_Click);

            this.ultraButton12.Bounds = new System.Drawing.Rectangle(515, 40, 95, 25);
            this.ultraButton12.Text = "Limpiar filtro";
            this.ultraButton12.Click += new System.EventHandler(this.ultraButton12_Click);

            this.ultraGroupBox2.Controls.Add(this.ultraLabel12);
            this.ultraGroupBox2.Controls.Add(this.cbxTelevendedor);
            this.ultraGroupBox2.Controls.Add(this.ultraButton1);
            this.ultraGroupBox2.Bounds = new System.Drawing.Rectangle(1050, 36, 210, 106);
            this.ultraGroupBox2.Text = "Crear tickets para un asesor";

            this.ultraLabel12.Bounds = new System.Drawing.Rectangle(10, 20, 190, 18);
            this.ultraLabel12.Text = "Asesor:";
            this.ultraLabel12.Click += new System.EventHandler(this.ultraLabel12_Click);

            this.cbxTelevendedor.DataMember = "televendedoresnombre";
            this.cbxTelevendedor.DataSource = this.rutas1;
            ultraGridColumn5.Hidden = true;
            ultraGridBand5.Columns.AddRange(new object[] { ultraGridColumn5 });
            this.cbxTelevendedor.DisplayLayout.BandsSerializer.Add(ultraGridBand5);
            this.cbxTelevendedor.DisplayMember = "nombre";
            this.cbxTelevendedor.Bounds = new System.Drawing.Rectangle(10, 42, 190, 22);
            this.cbxTelevendedor.ValueMember = "codigovendedor";

            this.ultraButton1.Bounds = new System.Drawing.Rectangle(10, 72, 190, 25);
            this.ultraButton1.Text = "Crear tickets";
            this.ultraButton1.Click += new System.EventHandler(this.ultraButton1_Click);

            this.chkClientes.Bounds = new System.Drawing.Rectangle(420, 150, 140, 20);
            this.chkClientes.Text = "Seleccionar todos";
            this.chkClientes.CheckedChanged += new System.EventHandler(this.chkClientes_CheckedChanged);

            this.ultraLabel14.Bounds = new System.Drawing.Rectangle(570, 152, 50, 20);
            this.ultraLabel14.Text = "Buscar:";

            this.txtFiltroDinamico.Bounds = new System.Drawing.Rectangle(625, 150, 355, 21);
            this.txtFiltroDinamico.ValueChanged += new System.EventHandler(this.ultraTextEditor1_ValueChanged);

            this.cmdCargarDatos.Bounds = new System.Drawing.Rectangle(990, 148, 130, 25);
            this.cmdCargarDatos.Text = "Cargar clientes";
            this.cmdCargarDatos.Click += new System.EventHandler(this.cmdCargarDatos_Click);

            this.grClientesAsignacion.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.grClientesAsignacion.DataMember = "clientes_por_direccion1";
            this.grClientesAsignacion.DataSource = this.rutas1;
            ultraGridColumn6.Hidden = true;
            ultraGridBand6.Columns.AddRange(new object[] { ultraGridColumn6 });
            this.grClientesAsignacion.DisplayLayout.BandsSerializer.Add(ultraGridBand6);
            this.grClientesAsignacion.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.grClientesAsignacion.Bounds = new System.Drawing.Rectangle(420, 178, 840, 518);

            this.cmbSeleccioneVendedor.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.cmbSeleccioneVendedor.DataMember = "televendedoresnombre";
            this.cmbSeleccioneVendedor.DataSource = this.rutas1;
            ultraGridColumn7.Hidden = true;
            ultraGridBand7.Columns.AddRange(new object[] { ultraGridColumn7 });
            this.cmbSeleccioneVendedor.DisplayLayout.BandsSerializer.Add(ultraGridBand7);
            this.cmbSeleccioneVendedor.DisplayMember = "nombre";
            this.cmbSeleccioneVendedor.Bounds = new System.Drawing.Rectangle(420, 708, 250, 22);
            this.cmbSeleccioneVendedor.ValueMember = "codigovendedor";

            this.cmdAgregarClientesSeleccionadosRutaVirtual.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.cmdAgregarClientesSeleccionadosRutaVirtual.Bounds = new System.Drawing.Rectangle(680, 706, 280, 25);
            this.cmdAgregarClientesSeleccionadosRutaVirtual.Text = "Agregar seleccionados a la ruta virtual del asesor";
            this.cmdAgregarClientesSeleccionadosRutaVirtual.Click += new System.EventHandler(this.ultraButton14_Click_1);

            this.cmdBorrarClientesListaSeleccionada.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.cmdBorrarClientesListaSeleccionada.Bounds = new System.Drawing.Rectangle(970, 706, 290, 25);
            this.cmdBorrarClientesListaSeleccionada.Text = "Quitar clientes seleccionados de la lista del asesor";
            this.cmdBorrarClientesListaSeleccionada.Click += new System.EventHandler(this.cmdBorrarClientesListaSeleccionada_Click);

            this.tabRutas.Controls.Add(this.ultraLabel1);
            this.tabRutas.Controls.Add(this.chkMostrarRutasInactivas);
            this.tabRutas.Controls.Add(this.grRutas);
            this.tabRutas.Controls.Add(this.ultraButton3);
            this.tabRutas.Controls.Add(this.ultraButton2);
            this.tabRutas.Controls.Add(this.ultraButton4);
            this.tabRutas.Controls.Add(this.cmdAgregarRutero);
            this.tabRutas.Controls.Add(this.ultraLabel2);
            this.tabRutas.Controls.Add(this.chkSeleccionarTodosLosClienteEnRuta);
            this.tabRutas.Controls.Add(this.grClientesEnRuta);
            this.tabRutas.Controls.Add(this.ultraButton5);
            this.tabRutas.Controls.Add(this.ultraButton6);
            this.tabRutas.Controls.Add(this.ultraButton7);
            this.tabRutas.Controls.Add(this.ultraButton8);
            this.tabRutas.Controls.Add(this.ultraButton13);
            this.tabRutas.Controls.Add(this.cmdAsignarTareas);
            this.tabRutas.Controls.Add(this.cmdDespostearTareas);
            this.tabRutas.Controls.Add(this.ultraButton11);
            this.tabRutas.Name = "tabRutas";
            this.tabRutas.Size = new System.Drawing.Size(1272, 744);
            this.tabRutas.Text = "Rutas";

            this.ultraLabel1.Bounds = new System.Drawing.Rectangle(8, 10, 200, 20);
            this.ultraLabel1.Text = "Rutas";

            this.chkMostrarRutasInactivas.Bounds = new System.Drawing.Rectangle(220, 8, 200, 20);
            this.chkMostrarRutasInactivas.Text = "Mostrar rutas inactivas";
            this.chkMostrarRutasInactivas.CheckedChanged += new System.EventHandler(this.chkMostrarRutasInactivas_CheckedChanged);

            this.grRutas.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.grRutas.DataMember = "Rutas";
            this.grRutas.DataSource = this.rutas1;
            this.grRutas.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.grRutas.Bounds = new System.Drawing.Rectangle(8, 34, 420, 630);
            this.grRutas.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.grRutas_ClickCell);

            this.ultraButton3.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.ultraButton3.Bounds = new System.Drawing.Rectangle(8, 672, 100, 25);
            this.ultraButton3.Text = "Agregar ruta";
            this.ultraButton3.Click += new System.EventHandler(this.ultraButton3_Click);

            this.ultraButton2.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.ultraButton2.Bounds = new System.Drawing.Rectangle(113, 672, 100, 25);
            this.ultraButton2.Text = "Editar ruta";
            this.ultraButton2.Click += new System.EventHandler(this.ultraButton2_Click);

            this.ultraButton4.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.ultraButton4.Bounds = new System.Drawing.Rectangle(218, 672, 100, 25);
            this.ultraButton4.Text = "Eliminar rutas";
            this.ultraButton4.Click += new System.EventHandler(this.ultraButton4_Click);

            this.cmdAgregarRutero.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.cmdAgregarRutero.Bounds = new System.Drawing.Rectangle(323, 672, 105, 25);
            this.cmdAgregarRutero.Text = "Agregar rutero";
            this.cmdAgregarRutero.Click += new System.EventHandler(this.cmdAgregarRutero_Click);

            this.ultraLabel2.Bounds = new System.Drawing.Rectangle(440, 10, 300, 20);
            this.ultraLabel2.Text = "Clientes en la ruta";

            this.chkSeleccionarTodosLosClienteEnRuta.Bounds = new System.Drawing.Rectangle(760, 8, 220, 20);
            this.chkSeleccionarTodosLosClienteEnRuta.Text = "Marcar todos los clientes";
            this.chkSeleccionarTodosLosClienteEnRuta.CheckedChanged += new System.EventHandler(this.chkSeleccionarTodosLosClienteEnRuta_CheckedChanged);

            this.grClientesEnRuta.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.grClientesEnRuta.DataMember = "ClientesRuta";
            this.grClientesEnRuta.DataSource = this.rutas2;
            this.grClientesEnRuta.Bounds = new System.Drawing.Rectangle(440, 34, 820, 630);
            this.grClientesEnRuta.CellChange += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.grClientesEnRuta_CellChange);
            this.grClientesEnRuta.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.grClientesEnRuta_ClickCell);

            this.ultraButton5.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.ultraButton5.Bounds = new System.Drawing.Rectangle(440, 672, 120, 25);
            this.ultraButton5.Text = "Agregar clientes";
            this.ultraButton5.Click += new System.EventHandler(this.ultraButton5_Click);

            this.ultraButton6.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.ultraButton6.Bounds = new System.Drawing.Rectangle(565, 672, 120, 25);
            this.ultraButton6.Text = "Quitar clientes";
            this.ultraButton6.Click += new System.EventHandler(this.ultraButton6_Click);

            this.ultraButton7.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.ultraButton7.Bounds = new System.Drawing.Rectangle(690, 672, 80, 25);
            this.ultraButton7.Text = "Subir";
            this.ultraButton7.Click += new System.EventHandler(this.ultraButton7_Click);

            this.ultraButton8.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.ultraButton8.Bounds = new System.Drawing.Rectangle(775, 672, 80, 25);
            this.ultraButton8.Text = "Bajar";
            this.ultraButton8.Click += new System.EventHandler(this.ultraButton8_Click);

            this.ultraButton13.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.ultraButton13.Bounds = new System.Drawing.Rectangle(860, 672, 120, 25);
            this.ultraButton13.Text = "Imprimir listado";
            this.ultraButton13.Click += new System.EventHandler(this.ultraButton13_Click_1);

            this.cmdAsignarTareas.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.cmdAsignarTareas.Bounds = new System.Drawing.Rectangle(985, 672, 135, 25);
            this.cmdAsignarTareas.Text = "Postear tareas de visita";
            this.cmdAsignarTareas.Click += new System.EventHandler(this.cmdAsignarTareas_Click);

            this.cmdDespostearTareas.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.cmdDespostearTareas.Bounds = new System.Drawing.Rectangle(1125, 672, 135, 25);
            this.cmdDespostearTareas.Text = "Despostear tareas";
            this.cmdDespostearTareas.Click += new System.EventHandler(this.cmdDespostearTareas_Click);

            this.ultraButton11.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.ultraButton11.Bounds = new System.Drawing.Rectangle(1170, 706, 90, 25);
            this.ultraButton11.Text = "Cerrar";
            this.ultraButton11.Click += new System.EventHandler(this.ultraButton11_Click);

            this.tabSeguimientoTickets.Controls.Add(this.ultraGroupBox3);
            this.tabSeguimientoTickets.Controls.Add(this.ultraGroupBox4);
            this.tabSeguimientoTickets.Controls.Add(this.tabControl2);
            this.tabSeguimientoTickets.Name = "tabSeguimientoTickets";
            this.tabSeguimientoTickets.Size = new System.Drawing.Size(1272, 744);
            this.tabSeguimientoTickets.Text = "Seguimiento de tickets";
            this.tabSeguimientoTickets.Click += new System.EventHandler(this.tabSeguimientoTickets_Click);

            this.ultraGroupBox3.Controls.Add(this.rdFechaSimple);
            this.ultraGroupBox3.Controls.Add(this.cbxFechaSimple);
            this.ultraGroupBox3.Controls.Add(this.rdFechaCompuesta);
            this.ultraGroupBox3.Controls.Add(this.cbxFechaCompuesta1);
            this.ultraGroupBox3.Controls.Add(this.ultraLabel15);
            this.ultraGroupBox3.Controls.Add(this.cbxFechaCompuesta2);
            this.ultraGroupBox3.Bounds = new System.Drawing.Rectangle(8, 6, 420, 82);
            this.ultraGroupBox3.Text = "Fecha";

            this.rdFechaSimple.Checked = true;
            this.rdFechaSimple.Bounds = new System.Drawing.Rectangle(10, 22, 80, 20);
            this.rdFechaSimple.Text = "Fecha:";
            this.rdFechaSimple.CheckedChanged += new System.EventHandler(this.rdFechaSimple_CheckedChanged);

            this.cbxFechaSimple.Bounds = new System.Drawing.Rectangle(95, 21, 130, 21);
            this.cbxFechaSimple.ValueChanged += new System.EventHandler(this.cbxFechaSimple_ValueChanged);

            this.rdFechaCompuesta.Bounds = new System.Drawing.Rectangle(10, 50, 80, 20);
            this.rdFechaCompuesta.Text = "Entre:";
            this.rdFechaCompuesta.CheckedChanged += new System.EventHandler(this.rdFechaCompuesta_CheckedChanged);

            this.cbxFechaCompuesta1.Enabled = false;
            this.cbxFechaCompuesta1.Bounds = new System.Drawing.Rectangle(95, 49, 130, 21);
            this.cbxFechaCompuesta1.ValueChanged += new System.EventHandler(this.cbxFechaCompuesta1_ValueChanged);

            this.ultraLabel15.Bounds = new System.Drawing.Rectangle(235, 52, 30, 20);
            this.ultraLabel15.Text = "y";

            this.cbxFechaCompuesta2.Enabled = false;
            this.cbxFechaCompuesta2.Bounds = new System.Drawing.Rectangle(270, 49, 130, 21);
            this.cbxFechaCompuesta2.ValueChanged += new System.EventHandler(this.cbxFechaCompuesta2_ValueChanged);

            this.ultraGroupBox4.Controls.Add(this.chkVendedores);
            this.ultraGroupBox4.Controls.Add(this.ultraLabel13);
            this.ultraGroupBox4.Controls.Add(this.cbxVendedor);
            this.ultraGroupBox4.Controls.Add(this.chkEstados);
            this.ultraGroupBox4.Controls.Add(this.ultraLabel11);
            this.ultraGroupBox4.Controls.Add(this.cbxEstados);
            this.ultraGroupBox4.Bounds = new System.Drawing.Rectangle(436, 6, 520, 82);
            this.ultraGroupBox4.Text = "Asesor y estado";

            this.chkVendedores.Bounds = new System.Drawing.Rectangle(10, 22, 150, 20);
            this.chkVendedores.Text = "Todos los asesores";
            this.chkVendedores.CheckedChanged += new System.EventHandler(this.chkVendedores_CheckedChanged_1);

            this.ultraLabel13.Bounds = new System.Drawing.Rectangle(170, 24, 60, 20);
            this.ultraLabel13.Text = "Asesor:";

            this.cbxVendedor.DataMember = "televendedoresnombre";
            this.cbxVendedor.DataSource = this.rutas1;
            ultraGridColumn8.Hidden = true;
            ultraGridBand8.Columns.AddRange(new object[] { ultraGridColumn8 });
            this.cbxVendedor.DisplayLayout.BandsSerializer.Add(ultraGridBand8);
            this.cbxVendedor.DisplayMember = "nombre";
            this.cbxVendedor.Bounds = new System.Drawing.Rectangle(235, 21, 270, 22);
            this.cbxVendedor.ValueMember = "codigovendedor";
            this.cbxVendedor.ValueChanged += new System.EventHandler(this.cbxVendedor_ValueChanged_1);

            this.chkEstados.Bounds = new System.Drawing.Rectangle(10, 50, 150, 20);
            this.chkEstados.Text = "Todos los estados";
            this.chkEstados.CheckedChanged += new System.EventHandler(this.chkEstados_CheckedChanged);

            this.ultraLabel11.Bounds = new System.Drawing.Rectangle(170, 52, 60, 20);
            this.ultraLabel11.Text = "Estado:";

            this.cbxEstados.DataMember = "estadostickets";
            this.cbxEstados.DataSource = this.rutas1;
            ultraGridColumn9.Hidden = true;
            ultraGridBand9.Columns.AddRange(new object[] { ultraGridColumn9 });
            this.cbxEstados.DisplayLayout.BandsSerializer.Add(ultraGridBand9);
            this.cbxEstados.DisplayMember = "descripcion";
            this.cbxEstados.Bounds = new System.Drawing.Rectangle(235, 49, 270, 22);
            this.cbxEstados.ValueMember = "estadoid";
            this.cbxEstados.ValueChanged += new System.EventHandler(this.cbxEstados_ValueChanged_1);

            this.tabControl2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.tabControl2.Controls.Add(this.DetalleTickets);
            this.tabControl2.Controls.Add(this.Resumen);
            this.tabControl2.Name = "tabControl2";
            this.tabControl2.Location = new System.Drawing.Point(8, 94);
            this.tabControl2.Size = new System.Drawing.Size(1256, 642);
            this.tabControl2.SelectedIndexChanged += new System.EventHandler(this.tabControl2_SelectedIndexChanged);

            this.DetalleTickets.Controls.Add(this.grDetalleTicketsSeguimiento);
            this.DetalleTickets.Controls.Add(this.ultraLabel16);
            this.DetalleTickets.Controls.Add(this.lblCantidadResumen);
            this.DetalleTickets.Name = "DetalleTickets";
            this.DetalleTickets.Size = new System.Drawing.Size(1248, 616);
            this.DetalleTickets.Text = "Detalle de tickets";

            this.grDetalleTicketsSeguimiento.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.grDetalleTicketsSeguimiento.DataMember = "seguimiento";
            this.grDetalleTicketsSeguimiento.DataSource = this.rutas1;
            this.grDetalleTicketsSeguimiento.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.grDetalleTicketsSeguimiento.Bounds = new System.Drawing.Rectangle(6, 6, 1236, 576);
            this.grDetalleTicketsSeguimiento.DoubleClickCell += new Infragistics.Win.UltraWinGrid.DoubleClickCellEventHandler(this.grDetalleTicketsSeguimiento_DoubleClickCell);

            this.ultraLabel16.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.ultraLabel16.Bounds = new System.Drawing.Rectangle(6, 590, 130, 20);
            this.ultraLabel16.Text = "Cantidad de tickets:";

            this.lblCantidadResumen.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.lblCantidadResumen.Bounds = new System.Drawing.Rectangle(140, 590, 100, 20);
            this.lblCantidadResumen.Text = "0";

            this.Resumen.Controls.Add(this.grMonitorTickets);
            this.Resumen.Controls.Add(this.grDetalleSeguimientoAvanzado);
            this.Resumen.Name = "Resumen";
            this.Resumen.Size = new System.Drawing.Size(1248, 616);
            this.Resumen.Text = "Monitor";

            this.grMonitorTickets.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.grMonitorTickets.DataMember = "monitortickets";
            this.grMonitorTickets.DataSource = this.rutas1;
            this.grMonitorTickets.Bounds = new System.Drawing.Rectangle(6, 6, 1236, 280);
            this.grMonitorTickets.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.grMonitorTickets_ClickCell_1);

            this.grDetalleSeguimientoAvanzado.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.grDetalleSeguimientoAvanzado.DataMember = "seguimiento_avanzado";
            this.grDetalleSeguimientoAvanzado.DataSource = this.rutas1;
            this.grDetalleSeguimientoAvanzado.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.grDetalleSeguimientoAvanzado.Bounds = new System.Drawing.Rectangle(6, 292, 1236, 318);
            this.grDetalleSeguimientoAvanzado.DoubleClickCell += new Infragistics.Win.UltraWinGrid.DoubleClickCellEventHandler(this.grDetalleSeguimientoAvanzado_DoubleClickCell);

            this.tabEstadisticas.Name = "tabEstadisticas";
            this.tabEstadisticas.Size = new System.Drawing.Size(1272, 744);
            this.tabEstadisticas.Text = "Estadísticas";

            this.tabEstadisticasAdministrativas.Controls.Add(this.ultraLabel23);
            this.tabEstadisticasAdministrativas.Controls.Add(this.button2);
            this.tabEstadisticasAdministrativas.Controls.Add(this.button3);
            this.tabEstadisticasAdministrativas.Controls.Add(this.button4);
            this.tabEstadisticasAdministrativas.Controls.Add(this.button5);
            this.tabEstadisticasAdministrativas.Controls.Add(this.button6);
            this.tabEstadisticasAdministrativas.Controls.Add(this.pictureBox1);
            this.tabEstadisticasAdministrativas.Name = "tabEstadisticasAdministrativas";
            this.tabEstadisticasAdministrativas.Size = new System.Drawing.Size(1272, 744);
            this.tabEstadisticasAdministrativas.Text = "Estadísticas administrativas";

            this.ultraLabel23.Bounds = new System.Drawing.Rectangle(20, 16, 400, 24);
            this.ultraLabel23.Text = "Estadísticas administrativas de televentas";

            this.button2.Bounds = new System.Drawing.Rectangle(20, 50, 260, 30);
            this.button2.Text = "Tickets por televendedor";
            this.button2.Click += new System.EventHandler(this.button2_Click_1);

            this.button3.Bounds = new System.Drawing.Rectangle(20, 90, 260, 30);
            this.button3.Text = "Tablero de televentas";
            this.button3.Click += new System.EventHandler(this.button3_Click);

            this.button4.Bounds = new System.Drawing.Rectangle(20, 130, 260, 30);
            this.button4.Text = "Estadísticas de ruteros";
            this.button4.Click += new System.EventHandler(this.button4_Click);

            this.button5.Bounds = new System.Drawing.Rectangle(20, 170, 260, 30);
            this.button5.Text = "Bitácora de búsquedas";
            this.button5.Click += new System.EventHandler(this.button5_Click);

            this.button6.Bounds = new System.Drawing.Rectangle(20, 210, 260, 30);
            this.button6.Text = "Clientes que no se pudieron contactar";
            this.button6.Click += new System.EventHandler(this.button6_Click);

            this.pictureBox1.Bounds = new System.Drawing.Rectangle(300, 50, 190, 190);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1280, 770);
            this.Controls.Add(this.tabControl1);
            this.Name = "frmPantallaAdmonTeleventas";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Administración de Televentas";
            this.Load += new System.EventHandler(this.frmPantallaAdmonTeleventas_Load);
            ((System.ComponentModel.ISupportInitialize)(this.rutas1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rutas2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsCuentasContables1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsEstadoCuentaClientesCredito1)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabAsignarTrabajo.ResumeLayout(false);
            this.tabAsignarTrabajo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbxfecha)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdAsesores)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdClientesAsesor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cbxDepto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxCiudad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxSector)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxBarrioColonia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cbxTelevendedor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFiltroDinamico)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grClientesAsignacion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSeleccioneVendedor)).EndInit();
            this.tabRutas.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkMostrarRutasInactivas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grRutas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grClientesEnRuta)).EndInit();
            this.tabSeguimientoTickets.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).EndInit();
            this.ultraGroupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cbxFechaSimple)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxFechaCompuesta1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxFechaCompuesta2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).EndInit();
            this.ultraGroupBox4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cbxVendedor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxEstados)).EndInit();
            this.tabControl2.ResumeLayout(false);
            this.DetalleTickets.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grDetalleTicketsSeguimiento)).EndInit();
            this.Resumen.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grMonitorTickets)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grDetalleSeguimientoAvanzado)).EndInit();
            this.tabEstadisticas.ResumeLayout(false);
            this.tabEstadisticasAdministrativas.ResumeLayout(false);
            this.tabEstadisticasAdministrativas.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
