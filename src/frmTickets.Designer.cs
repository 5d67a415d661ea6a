namespace SistemaTeleventas
{
    partial class frmTickets
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTickets));
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("recordatorios", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fecha_hora");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ticketid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("mensaje");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cerrar");
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("recordatorioid");
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("EstadisticasUsuario", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("propiedad");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("valor");
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            this.cmdCerrar = new Infragistics.Win.Misc.UltraButton();
            this.cmdLockScreen = new Infragistics.Win.Misc.UltraButton();
            this.cmdRefrescar = new Infragistics.Win.Misc.UltraButton();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.PanelArriba = new Infragistics.Win.Misc.UltraPanel();
            this.cContadorCanalCollection1 = new SistemaTeleventas.ContadorCanalEntrante.cContadorCanalCollection();
            this.ultraPanel3 = new Infragistics.Win.Misc.UltraPanel();
            this.ultraPanel4 = new Infragistics.Win.Misc.UltraPanel();
            this.Contenedor_de_grids = new Infragistics.Win.Misc.UltraTilePanel();
            this.RutaVirtual = new Infragistics.Win.Misc.UltraTile();
            this.cControlTicket1 = new SistemaTeleventas.Componente.cControlTicket();
            this.TicketsAsignados = new Infragistics.Win.Misc.UltraTile();
            this.cControlTicket2 = new SistemaTeleventas.Componente.cControlTicket();
            this.GridStandar = new Infragistics.Win.Misc.UltraTile();
            this.cControlTicket3 = new SistemaTeleventas.Componente.cControlTicket();
            this.imgBackup = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.imgEmpleado = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.ultraTile4 = new Infragistics.Win.Misc.UltraTile();
            this.TimerContadorBloqueoTiempo = new System.Windows.Forms.Timer(this.components);
            this.ultraToolTipManager1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            this.ultraTile5 = new Infragistics.Win.Misc.UltraTile();
            this.mensaje_balloon = new System.Windows.Forms.NotifyIcon(this.components);
            this.grdRecordatorios = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.dsTickets1 = new SistemaTeleventas.Datasets.dsTickets();
            this.grdInfo = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraGrid1 = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.TimerRefreshAutomatic = new System.Windows.Forms.Timer(this.components);
            this.ultraDockManager1 = new Infragistics.Win.UltraWinDock.UltraDockManager(this.components);
            this._frmTicketsAutoHideControl = new Infragistics.Win.UltraWinDock.AutoHideControl();
            this._frmTicketsUnpinnedTabAreaRight = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._frmTicketsUnpinnedTabAreaBottom = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._frmTicketsUnpinnedTabAreaTop = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._frmTicketsUnpinnedTabAreaLeft = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this.PanelArriba.ClientArea.SuspendLayout();
            this.PanelArriba.SuspendLayout();
            this.ultraPanel3.ClientArea.SuspendLayout();
            this.ultraPanel3.SuspendLayout();
            this.ultraPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Contenedor_de_grids)).BeginInit();
            this.Contenedor_de_grids.SuspendLayout();
            this.RutaVirtual.SuspendLayout();
            this.TicketsAsignados.SuspendLayout();
            this.GridStandar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdRecordatorios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsTickets1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDockManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // cmdCerrar
            // 
            this.cmdCerrar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance1.BackColor = System.Drawing.Color.White;
            appearance1.BackColor2 = System.Drawing.Color.White;
            appearance1.Image = global::SistemaTeleventas.Properties.Resources.door_out;
            this.cmdCerrar.Appearance = appearance1;
            this.cmdCerrar.Location = new System.Drawing.Point(929, 6);
            this.cmdCerrar.Name = "cmdCerrar";
            this.cmdCerrar.Size = new System.Drawing.Size(69, 63);
            this.cmdCerrar.TabIndex = 8;
            this.cmdCerrar.Text = "Cerrar";
            this.cmdCerrar.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.cmdCerrar.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.cmdCerrar.Click += new System.EventHandler(this.cmdCerrar_Click);
            // 
            // cmdLockScreen
            // 
            this.cmdLockScreen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance2.BackColor = System.Drawing.Color.White;
            appearance2.BackColor2 = System.Drawing.Color.White;
            appearance2.Image = global::SistemaTeleventas.Properties.Resources._lock;
            this.cmdLockScreen.Appearance = appearance2;
            this.cmdLockScreen.Location = new System.Drawing.Point(831, 6);
            this.cmdLockScreen.Name = "cmdLockScreen";
            this.cmdLockScreen.Size = new System.Drawing.Size(97, 35);
            this.cmdLockScreen.TabIndex = 9;
            this.cmdLockScreen.Text = "Bloquear Sistema";
            this.cmdLockScreen.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.cmdLockScreen.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.cmdLockScreen.Click += new System.EventHandler(this.cmdBloquearPantalla_Click);
            // 
            // cmdRefrescar
            // 
            this.cmdRefrescar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance3.BackColor = System.Drawing.Color.White;
            appearance3.BackColor2 = System.Drawing.Color.White;
            appearance3.Image = global::SistemaTeleventas.Properties.Resources.arrow_refresh;
            this.cmdRefrescar.Appearance = appearance3;
            this.cmdRefrescar.Location = new System.Drawing.Point(831, 43);
            this.cmdRefrescar.Name = "cmdRefrescar";
            this.cmdRefrescar.Size = new System.Drawing.Size(97, 26);
            this.cmdRefrescar.TabIndex = 10;
            this.cmdRefrescar.Text = "Recargar";
            this.cmdRefrescar.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.cmdRefrescar.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.cmdRefrescar.Click += new System.EventHandler(this.ultraButton3_Click);
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            // 
            // PanelArriba
            // 
            this.PanelArriba.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance4.BackColor = System.Drawing.Color.White;
            appearance4.BackColor2 = System.Drawing.Color.White;
            this.PanelArriba.Appearance = appearance4;
            // 
            // PanelArriba.ClientArea
            // 
            this.PanelArriba.ClientArea.Controls.Add(this.cContadorCanalCollection1);
            this.PanelArriba.ClientArea.Controls.Add(this.cmdCerrar);
            this.PanelArriba.ClientArea.Controls.Add(this.cmdLockScreen);
            this.PanelArriba.ClientArea.Controls.Add(this.cmdRefrescar);
            this.PanelArriba.Location = new System.Drawing.Point(3, 6);
            this.PanelArriba.Name = "PanelArriba";
            this.PanelArriba.Size = new System.Drawing.Size(1003, 76);
            this.PanelArriba.TabIndex = 14;
            // 
            // cContadorCanalCollection1
            // 
            this.cContadorCanalCollection1.Dock = System.Windows.Forms.DockStyle.Left;
            this.cContadorCanalCollection1.Location = new System.Drawing.Point(0, 0);
            this.cContadorCanalCollection1.Name = "cContadorCanalCollection1";
            this.cContadorCanalCollection1.Size = new System.Drawing.Size(825, 76);
            this.cContadorCanalCollection1.TabIndex = 11;
            this.cContadorCanalCollection1.OnClicItemCanal += new System.EventHandler(this.cContadorCanalCollection1_OnClicItemCanal);
            // 
            // ultraPanel3
            // 
            this.ultraPanel3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance5.BackColor = System.Drawing.Color.White;
            appearance5.BackColor2 = System.Drawing.Color.Gainsboro;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalWithGlassLeft50;
            this.ultraPanel3.Appearance = appearance5;
            // 
            // ultraPanel3.ClientArea
            // 
            this.ultraPanel3.ClientArea.Controls.Add(this.ultraPanel4);
            this.ultraPanel3.Location = new System.Drawing.Point(450, 6);
            this.ultraPanel3.Name = "ultraPanel3";
            this.ultraPanel3.Size = new System.Drawing.Size(41, 41);
            this.ultraPanel3.TabIndex = 16;
            this.ultraPanel3.Visible = false;
            // 
            // ultraPanel4
            // 
            this.ultraPanel4.Location = new System.Drawing.Point(768, 0);
            this.ultraPanel4.Name = "ultraPanel4";
            this.ultraPanel4.Size = new System.Drawing.Size(240, 41);
            this.ultraPanel4.TabIndex = 15;
            // 
            // Contenedor_de_grids
            // 
            this.Contenedor_de_grids.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance6.BackColor = System.Drawing.Color.White;
            this.Contenedor_de_grids.Appearance = appearance6;
            this.Contenedor_de_grids.LargeTilePosition = Infragistics.Win.Misc.LargeTilePosition.Bottom;
            this.Contenedor_de_grids.Location = new System.Drawing.Point(196, 88);
            this.Contenedor_de_grids.Name = "Contenedor_de_grids";
            this.Contenedor_de_grids.NormalModeDimensions = new System.Drawing.Size(2, 2);
            this.Contenedor_de_grids.Size = new System.Drawing.Size(810, 374);
            this.Contenedor_de_grids.TabIndex = 17;
            this.Contenedor_de_grids.Tiles.Add(this.RutaVirtual);
            this.Contenedor_de_grids.Tiles.Add(this.TicketsAsignados);
            this.Contenedor_de_grids.Tiles.Add(this.GridStandar);
            appearance7.FontData.BoldAsString = "False";
            appearance7.FontData.ItalicAsString = "False";
            appearance7.FontData.SizeInPoints = 10F;
            this.Contenedor_de_grids.TileSettings.HeaderAppearance = appearance7;
            // 
            // RutaVirtual
            // 
            this.RutaVirtual.Caption = "Ruta Virtual ( Llamadas Asignadas ) ";
            this.RutaVirtual.Control = this.cControlTicket1;
            this.RutaVirtual.Controls.Add(this.cControlTicket1);
            this.RutaVirtual.Name = "RutaVirtual";
            this.RutaVirtual.PositionInNormalMode = new System.Drawing.Point(0, 0);
            appearance8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.RutaVirtual.Settings.Appearance = appearance8;
            this.RutaVirtual.TabIndex = 0;
            this.RutaVirtual.Visible = false;
            // 
            // cControlTicket1
            // 
            this.cControlTicket1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cControlTicket1.AutoSize = true;
            this.cControlTicket1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.cControlTicket1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.cControlTicket1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cControlTicket1.Location = new System.Drawing.Point(0, 18);
            this.cControlTicket1.Name = "cControlTicket1";
            this.cControlTicket1.Opcion_Entrega = Galnelin.Core.Televentas.TeleventasTools.Opcion_Entrega.Ruta;
            this.cControlTicket1.Size = new System.Drawing.Size(390, 149);
            this.cControlTicket1.TabIndex = 11;
            this.cControlTicket1.Tipo_Llamada = Galnelin.Core.Televentas.TeleventasTools.Tipo_Llamada.Saliente;
            this.cControlTicket1.TipoTicket = Galnelin.Core.Televentas.TeleventasTools.Tipo_Ticket.RutaVirtual;
            this.cControlTicket1.User_Actual = null;
            this.cControlTicket1.Vendedor = null;
            this.cControlTicket1.OnTrabajandoEnTicket += new System.EventHandler(this.cControlTicket1_OnTrabajandoEnTicket);
            this.cControlTicket1.OnTermineTrabajaTicket += new System.EventHandler(this.cControlTicket1_OnTermineTrabajaTicket);
            // 
            // TicketsAsignados
            // 
            this.TicketsAsignados.Caption = "Rutero";
            this.TicketsAsignados.Control = this.cControlTicket2;
            this.TicketsAsignados.Controls.Add(this.cControlTicket2);
            this.TicketsAsignados.Name = "TicketsAsignados";
            this.TicketsAsignados.PositionInNormalMode = new System.Drawing.Point(1, 0);
            appearance9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.TicketsAsignados.Settings.Appearance = appearance9;
            this.TicketsAsignados.TabIndex = 1;
            this.TicketsAsignados.Visible = false;
            // 
            // cControlTicket2
            // 
            this.cControlTicket2.AutoSize = true;
            this.cControlTicket2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.cControlTicket2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.cControlTicket2.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cControlTicket2.Location = new System.Drawing.Point(0, 18);
            this.cControlTicket2.Name = "cControlTicket2";
            this.cControlTicket2.Opcion_Entrega = Galnelin.Core.Televentas.TeleventasTools.Opcion_Entrega.Ruta;
            this.cControlTicket2.Size = new System.Drawing.Size(390, 149);
            this.cControlTicket2.TabIndex = 12;
            this.cControlTicket2.Tipo_Llamada = Galnelin.Core.Televentas.TeleventasTools.Tipo_Llamada.Entrante;
            this.cControlTicket2.TipoTicket = Galnelin.Core.Televentas.TeleventasTools.Tipo_Ticket.Interno;
            this.cControlTicket2.User_Actual = null;
            this.cControlTicket2.Vendedor = null;
            this.cControlTicket2.OnTrabajandoEnTicket += new System.EventHandler(this.cControlTicket1_OnTrabajandoEnTicket);
            this.cControlTicket2.OnTermineTrabajaTicket += new System.EventHandler(this.cControlTicket1_OnTermineTrabajaTicket);
            this.cControlTicket2.OnNuevoTicketCreado += new System.EventHandler(this.cControlTicket2_OnNuevoTicketCreado);
            // 
            // GridStandar
            // 
            this.GridStandar.Caption = "Llamadas Externas";
            this.GridStandar.Control = this.cControlTicket3;
            this.GridStandar.Controls.Add(this.cControlTicket3);
            this.GridStandar.IndexInLargeTileCollection = 0;
            this.GridStandar.Name = "GridStandar";
            this.GridStandar.PositionInNormalMode = new System.Drawing.Point(0, 1);
            appearance10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.GridStandar.Settings.Appearance = appearance10;
            this.GridStandar.State = Infragistics.Win.Misc.TileState.Large;
            this.GridStandar.TabIndex = 2;
            // 
            // cControlTicket3
            // 
            this.cControlTicket3.AutoSize = true;
            this.cControlTicket3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.cControlTicket3.BackColor = System.Drawing.Color.White;
            this.cControlTicket3.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cControlTicket3.Location = new System.Drawing.Point(0, 18);
            this.cControlTicket3.Name = "cControlTicket3";
            this.cControlTicket3.Opcion_Entrega = Galnelin.Core.Televentas.TeleventasTools.Opcion_Entrega.Todas;
            this.cControlTicket3.Size = new System.Drawing.Size(790, 149);
            this.cControlTicket3.TabIndex = 13;
            this.cControlTicket3.Tipo_Llamada = Galnelin.Core.Televentas.TeleventasTools.Tipo_Llamada.Entrante;
            this.cControlTicket3.TipoTicket = Galnelin.Core.Televentas.TeleventasTools.Tipo_Ticket.Externas;
            this.cControlTicket3.User_Actual = null;
            this.cControlTicket3.Vendedor = null;
            this.cControlTicket3.OnTrabajandoEnTicket += new System.EventHandler(this.cControlTicket1_OnTrabajandoEnTicket);
            this.cControlTicket3.OnTermineTrabajaTicket += new System.EventHandler(this.cControlTicket1_OnTermineTrabajaTicket);
            this.cControlTicket3.OnNuevoTicketCreado += new System.EventHandler(this.cControlTicket3_OnNuevoTicketCreado);
            this.cControlTicket3.Load += new System.EventHandler(this.cControlTicket3_Load);
            // 
            // imgBackup
            // 
            appearance11.Image = global::SistemaTeleventas.Properties.Resources.call_center_user_4192;
            this.imgBackup.Appearance = appearance11;
            this.imgBackup.BackColor = System.Drawing.Color.White;
            this.imgBackup.BorderShadowColor = System.Drawing.Color.Empty;
            this.imgBackup.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.imgBackup.Image = ((object)(resources.GetObject("imgBackup.Image")));
            this.imgBackup.Location = new System.Drawing.Point(12, 122);
            this.imgBackup.Name = "imgBackup";
            this.imgBackup.Size = new System.Drawing.Size(56, 53);
            this.imgBackup.TabIndex = 18;
            this.imgBackup.Visible = false;
            // 
            // imgEmpleado
            // 
            appearance12.Image = global::SistemaTeleventas.Properties.Resources.call_center_user_4192;
            this.imgEmpleado.Appearance = appearance12;
            this.imgEmpleado.BackColor = System.Drawing.Color.White;
            this.imgEmpleado.BorderShadowColor = System.Drawing.Color.Empty;
            this.imgEmpleado.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.imgEmpleado.Image = ((object)(resources.GetObject("imgEmpleado.Image")));
            this.imgEmpleado.Location = new System.Drawing.Point(3, 88);
            this.imgEmpleado.Name = "imgEmpleado";
            this.imgEmpleado.Size = new System.Drawing.Size(191, 183);
            this.imgEmpleado.TabIndex = 2;
            // 
            // ultraTile4
            // 
            this.ultraTile4.Name = "ultraTile4";
            this.ultraTile4.TabIndex = 0;
            // 
            // TimerContadorBloqueoTiempo
            // 
            this.TimerContadorBloqueoTiempo.Interval = 1800000;
            this.TimerContadorBloqueoTiempo.Tick += new System.EventHandler(this.TimerContadorBloqueoTiempo_Tick);
            // 
            // ultraToolTipManager1
            // 
            this.ultraToolTipManager1.ContainingControl = this;
            // 
            // ultraTile5
            // 
            this.ultraTile5.Name = "ultraTile5";
            this.ultraTile5.TabIndex = 0;
            // 
            // mensaje_balloon
            // 
            this.mensaje_balloon.Visible = true;
            // 
            // grdRecordatorios
            // 
            this.grdRecordatorios.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grdRecordatorios.DataMember = "recordatorios";
            this.grdRecordatorios.DataSource = this.dsTickets1;
            appearance13.BackColor = System.Drawing.Color.White;
            appearance13.BackColor2 = System.Drawing.Color.White;
            this.grdRecordatorios.DisplayLayout.Appearance = appearance13;
            this.grdRecordatorios.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            ultraGridColumn1.Header.Caption = "Fecha y Hora";
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Width = 142;
            ultraGridColumn2.Header.Caption = "Ticket";
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Width = 87;
            ultraGridColumn3.Header.Caption = "Mensaje";
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Width = 511;
            appearance14.Image = global::SistemaTeleventas.Properties.Resources.cancel;
            appearance14.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance14.ImageVAlign = Infragistics.Win.VAlign.Middle;
            ultraGridColumn4.CellAppearance = appearance14;
            appearance15.Image = global::SistemaTeleventas.Properties.Resources.cancel;
            appearance15.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance15.ImageVAlign = Infragistics.Win.VAlign.Middle;
            ultraGridColumn4.CellButtonAppearance = appearance15;
            ultraGridColumn4.Header.Caption = "Cerrar";
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
            ultraGridColumn4.Width = 49;
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn5.Hidden = true;
            ultraGridColumn5.Width = 165;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5});
            this.grdRecordatorios.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.grdRecordatorios.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.grdRecordatorios.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.True;
            this.grdRecordatorios.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.grdRecordatorios.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.grdRecordatorios.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.grdRecordatorios.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdRecordatorios.Location = new System.Drawing.Point(196, 468);
            this.grdRecordatorios.Name = "grdRecordatorios";
            this.grdRecordatorios.Size = new System.Drawing.Size(810, 100);
            this.grdRecordatorios.TabIndex = 19;
            this.grdRecordatorios.AfterCellActivate += new System.EventHandler(this.grdRecordatorios_AfterCellActivate);
            this.grdRecordatorios.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.grdRecordatorios_InitializeLayout);
            this.grdRecordatorios.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.grdRecordatorios_InitializeRow);
            this.grdRecordatorios.AfterRowActivate += new System.EventHandler(this.grdRecordatorios_AfterRowActivate);
            this.grdRecordatorios.AfterRowInsert += new Infragistics.Win.UltraWinGrid.RowEventHandler(this.grdRecordatorios_AfterRowInsert);
            this.grdRecordatorios.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.grdRecordatorios_ClickCellButton);
            this.grdRecordatorios.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.grdRecordatorios_ClickCell);
            this.grdRecordatorios.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.grdRecordatorios_DoubleClickRow);
            this.grdRecordatorios.InitializeRowsCollection += new Infragistics.Win.UltraWinGrid.InitializeRowsCollectionEventHandler(this.grdRecordatorios_InitializeRowsCollection);
            // 
            // dsTickets1
            // 
            this.dsTickets1.DataSetName = "dsTickets";
            this.dsTickets1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // grdInfo
            // 
            this.grdInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.grdInfo.DataMember = "EstadisticasUsuario";
            this.grdInfo.DataSource = this.dsTickets1;
            appearance16.BackColor = System.Drawing.Color.White;
            this.grdInfo.DisplayLayout.Appearance = appearance16;
            this.grdInfo.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            ultraGridColumn6.Header.VisiblePosition = 0;
            ultraGridColumn6.RowLayoutColumnInfo.LabelPosition = Infragistics.Win.UltraWinGrid.LabelPosition.None;
            ultraGridColumn6.Width = 92;
            ultraGridColumn7.Header.VisiblePosition = 1;
            ultraGridColumn7.RowLayoutColumnInfo.LabelPosition = Infragistics.Win.UltraWinGrid.LabelPosition.None;
            ultraGridColumn7.Width = 78;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn6,
            ultraGridColumn7});
            ultraGridBand2.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            this.grdInfo.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.grdInfo.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.grdInfo.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.grdInfo.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.grdInfo.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            appearance17.BorderColor = System.Drawing.Color.WhiteSmoke;
            this.grdInfo.DisplayLayout.Override.RowAppearance = appearance17;
            this.grdInfo.Location = new System.Drawing.Point(3, 277);
            this.grdInfo.Name = "grdInfo";
            this.grdInfo.Size = new System.Drawing.Size(191, 291);
            this.grdInfo.TabIndex = 3;
            this.grdInfo.Text = "Resumén de Usuario";
            // 
            // ultraGrid1
            // 
            this.ultraGrid1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            appearance18.BackColor = System.Drawing.Color.White;
            appearance18.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            appearance18.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ultraGrid1.DisplayLayout.Appearance = appearance18;
            this.ultraGrid1.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            this.ultraGrid1.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ultraGrid1.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ultraGrid1.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.ultraGrid1.Location = new System.Drawing.Point(12, 205);
            this.ultraGrid1.Name = "ultraGrid1";
            this.ultraGrid1.Size = new System.Drawing.Size(202, 324);
            this.ultraGrid1.TabIndex = 3;
            this.ultraGrid1.Text = "Info";
            // 
            // TimerRefreshAutomatic
            // 
            this.TimerRefreshAutomatic.Interval = 600000;
            this.TimerRefreshAutomatic.Tick += new System.EventHandler(this.TimerRefreshAutomatic_Tick);
            // 
            // ultraDockManager1
            // 
            this.ultraDockManager1.CompressUnpinnedTabs = false;
            this.ultraDockManager1.DefaultPaneSettings.AllowClose = Infragistics.Win.DefaultableBoolean.True;
            this.ultraDockManager1.HostControl = this;
            this.ultraDockManager1.BeforeToggleDockState += new Infragistics.Win.UltraWinDock.CancelablePaneEventHandler(this.ultraDockManager1_BeforeToggleDockState);
            this.ultraDockManager1.AfterToggleDockState += new Infragistics.Win.UltraWinDock.PaneEventHandler(this.ultraDockManager1_AfterToggleDockState);
            this.ultraDockManager1.AfterPaneButtonClick += new Infragistics.Win.UltraWinDock.PaneButtonEventHandler(this.ultraDockManager1_AfterPaneButtonClick);
            this.ultraDockManager1.AfterSplitterDrag += new Infragistics.Win.UltraWinDock.PanesEventHandler(this.ultraDockManager1_AfterSplitterDrag);
            this.ultraDockManager1.BeforeDockChange += new Infragistics.Win.UltraWinDock.BeforeDockChangeEventHandler(this.ultraDockManager1_BeforeDockChange);
            // 
            // _frmTicketsAutoHideControl
            // 
            this._frmTicketsAutoHideControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._frmTicketsAutoHideControl.Location = new System.Drawing.Point(701, 0);
            this._frmTicketsAutoHideControl.Name = "_frmTicketsAutoHideControl";
            this._frmTicketsAutoHideControl.Owner = this.ultraDockManager1;
            this._frmTicketsAutoHideControl.Size = new System.Drawing.Size(304, 622);
            this._frmTicketsAutoHideControl.TabIndex = 24;
            // 
            // _frmTicketsUnpinnedTabAreaRight
            // 
            this._frmTicketsUnpinnedTabAreaRight.Dock = System.Windows.Forms.DockStyle.Right;
            this._frmTicketsUnpinnedTabAreaRight.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._frmTicketsUnpinnedTabAreaRight.Location = new System.Drawing.Point(1008, 0);
            this._frmTicketsUnpinnedTabAreaRight.Name = "_frmTicketsUnpinnedTabAreaRight";
            this._frmTicketsUnpinnedTabAreaRight.Owner = this.ultraDockManager1;
            this._frmTicketsUnpinnedTabAreaRight.Size = new System.Drawing.Size(0, 570);
            this._frmTicketsUnpinnedTabAreaRight.TabIndex = 21;
            // 
            // _frmTicketsUnpinnedTabAreaBottom
            // 
            this._frmTicketsUnpinnedTabAreaBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this._frmTicketsUnpinnedTabAreaBottom.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._frmTicketsUnpinnedTabAreaBottom.Location = new System.Drawing.Point(0, 570);
            this._frmTicketsUnpinnedTabAreaBottom.Name = "_frmTicketsUnpinnedTabAreaBottom";
            this._frmTicketsUnpinnedTabAreaBottom.Owner = this.ultraDockManager1;
            this._frmTicketsUnpinnedTabAreaBottom.Size = new System.Drawing.Size(1008, 0);
            this._frmTicketsUnpinnedTabAreaBottom.TabIndex = 23;
            // 
            // _frmTicketsUnpinnedTabAreaTop
            // 
            this._frmTicketsUnpinnedTabAreaTop.Dock = System.Windows.Forms.DockStyle.Top;
            this._frmTicketsUnpinnedTabAreaTop.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._frmTicketsUnpinnedTabAreaTop.Location = new System.Drawing.Point(0, 0);
            this._frmTicketsUnpinnedTabAreaTop.Name = "_frmTicketsUnpinnedTabAreaTop";
            this._frmTicketsUnpinnedTabAreaTop.Owner = this.ultraDockManager1;
            this._frmTicketsUnpinnedTabAreaTop.Size = new System.Drawing.Size(1008, 0);
            this._frmTicketsUnpinnedTabAreaTop.TabIndex = 22;
            // 
            // _frmTicketsUnpinnedTabAreaLeft
            // 
            this._frmTicketsUnpinnedTabAreaLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this._frmTicketsUnpinnedTabAreaLeft.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._frmTicketsUnpinnedTabAreaLeft.Location = new System.Drawing.Point(0, 0);
            this._frmTicketsUnpinnedTabAreaLeft.Name = "_frmTicketsUnpinnedTabAreaLeft";
            this._frmTicketsUnpinnedTabAreaLeft.Owner = this.ultraDockManager1;
            this._frmTicketsUnpinnedTabAreaLeft.Size = new System.Drawing.Size(0, 570);
            this._frmTicketsUnpinnedTabAreaLeft.TabIndex = 20;
            // 
            // frmTickets
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1008, 570);
            this.Controls.Add(this._frmTicketsAutoHideControl);
            this.Controls.Add(this.grdRecordatorios);
            this.Controls.Add(this.imgBackup);
            this.Controls.Add(this.Contenedor_de_grids);
            this.Controls.Add(this.PanelArriba);
            this.Controls.Add(this.grdInfo);
            this.Controls.Add(this.imgEmpleado);
            this.Controls.Add(this.ultraPanel3);
            this.Controls.Add(this._frmTicketsUnpinnedTabAreaTop);
            this.Controls.Add(this._frmTicketsUnpinnedTabAreaBottom);
            this.Controls.Add(this._frmTicketsUnpinnedTabAreaRight);
            this.Controls.Add(this._frmTicketsUnpinnedTabAreaLeft);
            this.Name = "frmTickets";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CALL CENTER GALNELIN REPUESTOS";
            this.Activated += new System.EventHandler(this.frmTickets_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmTickets_FormClosing);
            this.Load += new System.EventHandler(this.frmTicketcs_Load);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.frmTickets_MouseMove);
            this.PanelArriba.ClientArea.ResumeLayout(false);
            this.PanelArriba.ResumeLayout(false);
            this.ultraPanel3.ClientArea.ResumeLayout(false);
            this.ultraPanel3.ResumeLayout(false);
            this.ultraPanel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Contenedor_de_grids)).EndInit();
            this.Contenedor_de_grids.ResumeLayout(false);
            this.RutaVirtual.ResumeLayout(false);
            this.RutaVirtual.PerformLayout();
            this.TicketsAsignados.ResumeLayout(false);
            this.TicketsAsignados.PerformLayout();
            this.GridStandar.ResumeLayout(false);
            this.GridStandar.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdRecordatorios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsTickets1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDockManager1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.UltraWinEditors.UltraPictureBox imgEmpleado;
        private Infragistics.Win.UltraWinGrid.UltraGrid grdInfo;
        private Infragistics.Win.Misc.UltraButton cmdCerrar;
        private Infragistics.Win.Misc.UltraButton cmdLockScreen;
        private Infragistics.Win.Misc.UltraButton cmdRefrescar;
        private SistemaTeleventas.Componente.cControlTicket cControlTicket1;
        private SistemaTeleventas.Componente.cControlTicket cControlTicket2;
        private SistemaTeleventas.Componente.cControlTicket cControlTicket3;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private Infragistics.Win.Misc.UltraPanel PanelArriba;
        private Infragistics.Win.Misc.UltraPanel ultraPanel3;
        private Infragistics.Win.Misc.UltraPanel ultraPanel4;
        private Infragistics.Win.Misc.UltraTilePanel Contenedor_de_grids;
        private Infragistics.Win.Misc.UltraTile RutaVirtual;
        private Infragistics.Win.Misc.UltraTile TicketsAsignados;
        private Infragistics.Win.Misc.UltraTile GridStandar;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox imgBackup;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid1;
        private Infragistics.Win.Misc.UltraTile ultraTile4;
        private System.Windows.Forms.Timer TimerContadorBloqueoTiempo;
        private Infragistics.Win.UltraWinToolTip.UltraToolTipManager ultraToolTipManager1;
        private Infragistics.Win.Misc.UltraTile ultraTile5;
        private System.Windows.Forms.NotifyIcon mensaje_balloon;
        private Infragistics.Win.UltraWinGrid.UltraGrid grdRecordatorios;
        private System.Windows.Forms.Timer TimerRefreshAutomatic;
        private SistemaTeleventas.Datasets.dsTickets dsTickets1;
        private Infragistics.Win.UltraWinDock.AutoHideControl _frmTicketsAutoHideControl;
        private Infragistics.Win.UltraWinDock.UltraDockManager ultraDockManager1;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _frmTicketsUnpinnedTabAreaTop;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _frmTicketsUnpinnedTabAreaBottom;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _frmTicketsUnpinnedTabAreaRight;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _frmTicketsUnpinnedTabAreaLeft;
        private SistemaTeleventas.ContadorCanalEntrante.cContadorCanalCollection cContadorCanalCollection1;
    }
}
