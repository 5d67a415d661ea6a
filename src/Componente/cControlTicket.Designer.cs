namespace SistemaTeleventas.Componente
{
    partial class cControlTicket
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

        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("data_ticket", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ticketid");
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fecha_creacion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cliente");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("taller");
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("telefono");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("direccion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tiempo_vida_ticket");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("estado");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("concepto");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("abrir");
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(cControlTicket));
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("clasificacion_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("canal_img");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("imagen", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("concatenacion", 1);
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            this.cmdAgregarTicket = new Infragistics.Win.Misc.UltraButton();
            this.rdLlamadasSalientesRutaVirtual = new System.Windows.Forms.RadioButton();
            this.rdLlamadasEntrantesCreadosHoy = new System.Windows.Forms.RadioButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.button2 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.txtParametroBusqueda = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.grdDetalle = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.dsTickets1 = new SistemaTeleventas.Datasets.dsTickets();
            this.rdTicketsDiasAnteriores = new System.Windows.Forms.RadioButton();
            this.cmdTipoLlamada2 = new System.Windows.Forms.Button();
            this.cmdVerTicketsAnteriores = new System.Windows.Forms.Button();
            this.txtBusquedaRapida = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.flyoutPanel1 = new DevExpress.Utils.FlyoutPanel();
            this.flyoutPanelControl1 = new DevExpress.Utils.FlyoutPanelControl();
            this.cSeleccioneCanal1 = new SistemaTeleventas.ContadorCanalEntrante.cSeleccioneCanal();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtParametroBusqueda)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsTickets1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBusquedaRapida)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.flyoutPanel1)).BeginInit();
            this.flyoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.flyoutPanelControl1)).BeginInit();
            this.flyoutPanelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // cmdAgregarTicket
            // 
            appearance9.BackColor = System.Drawing.Color.FromArgb(255, 255, 128);
            this.cmdAgregarTicket.Appearance = appearance9;
            this.cmdAgregarTicket.Location = new System.Drawing.Point(3, 3);
            this.cmdAgregarTicket.Name = "cmdAgregarTicket";
            this.cmdAgregarTicket.Size = new System.Drawing.Size(141, 32);
            this.cmdAgregarTicket.TabIndex = 1;
            this.cmdAgregarTicket.Text = "Nuevo Ticket";
            this.cmdAgregarTicket.UseAppStyling = false;
            this.cmdAgregarTicket.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.cmdAgregarTicket.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.cmdAgregarTicket.Click += new System.EventHandler(this.cmdAgregarTicket_Click);
            // 
            // rdLlamadasSalientesRutaVirtual
            // 
            this.rdLlamadasSalientesRutaVirtual.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rdLlamadasSalientesRutaVirtual.AutoSize = true;
            this.rdLlamadasSalientesRutaVirtual.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdLlamadasSalientesRutaVirtual.Location = new System.Drawing.Point(397, 11);
            this.rdLlamadasSalientesRutaVirtual.Name = "rdLlamadasSalientesRutaVirtual";
            this.rdLlamadasSalientesRutaVirtual.Size = new System.Drawing.Size(223, 17);
            this.rdLlamadasSalientesRutaVirtual.TabIndex = 1;
            this.rdLlamadasSalientesRutaVirtual.Text = "Tickets Llam Salientes Ruta virtual";
            this.rdLlamadasSalientesRutaVirtual.UseVisualStyleBackColor = true;
            this.rdLlamadasSalientesRutaVirtual.Visible = false;
            this.rdLlamadasSalientesRutaVirtual.CheckedChanged += new System.EventHandler(this.rdLlamadasSalientes_CheckedChanged);
            // 
            // rdLlamadasEntrantesCreadosHoy
            // 
            this.rdLlamadasEntrantesCreadosHoy.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rdLlamadasEntrantesCreadosHoy.AutoSize = true;
            this.rdLlamadasEntrantesCreadosHoy.Checked = true;
            this.rdLlamadasEntrantesCreadosHoy.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdLlamadasEntrantesCreadosHoy.Location = new System.Drawing.Point(397, -3);
            this.rdLlamadasEntrantesCreadosHoy.Name = "rdLlamadasEntrantesCreadosHoy";
            this.rdLlamadasEntrantesCreadosHoy.Size = new System.Drawing.Size(217, 17);
            this.rdLlamadasEntrantesCreadosHoy.TabIndex = 0;
            this.rdLlamadasEntrantesCreadosHoy.TabStop = true;
            this.rdLlamadasEntrantesCreadosHoy.Text = "Tickets Llam Ent. Tk Creados hoy";
            this.rdLlamadasEntrantesCreadosHoy.UseVisualStyleBackColor = true;
            this.rdLlamadasEntrantesCreadosHoy.Visible = false;
            this.rdLlamadasEntrantesCreadosHoy.CheckedChanged += new System.EventHandler(this.radioButton2_CheckedChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.button2);
            this.groupBox1.Controls.Add(this.button1);
            this.groupBox1.Controls.Add(this.txtParametroBusqueda);
            this.groupBox1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.groupBox1.Location = new System.Drawing.Point(4, 42);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(789, 50);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Filtro";
            // 
            // button2
            // 
            this.button2.BackColor = System.Drawing.Color.SteelBlue;
            this.button2.FlatAppearance.BorderColor = System.Drawing.Color.SteelBlue;
            this.button2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button2.ForeColor = System.Drawing.Color.White;
            this.button2.Location = new System.Drawing.Point(726, 10);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(59, 35);
            this.button2.TabIndex = 2;
            this.button2.Text = "Limpiar";
            this.button2.UseVisualStyleBackColor = false;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.Color.SteelBlue;
            this.button1.FlatAppearance.BorderColor = System.Drawing.Color.SteelBlue;
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button1.ForeColor = System.Drawing.Color.White;
            this.button1.Location = new System.Drawing.Point(666, 10);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(56, 35);
            this.button1.TabIndex = 1;
            this.button1.Text = "Buscar";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // txtParametroBusqueda
            // 
            this.txtParametroBusqueda.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtParametroBusqueda.Location = new System.Drawing.Point(6, 19);
            this.txtParametroBusqueda.Name = "txtParametroBusqueda";
            this.txtParametroBusqueda.NullText = "Puede filtrar los ticket's cerrados por # de ticket, fecha posteo, nombre cliente, taller, o parte de la dirección...";
            appearance10.FontData.ItalicAsString = "True";
            appearance10.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            appearance10.ImageHAlign = Infragistics.Win.HAlign.Left;
            appearance10.TextHAlignAsString = "Left";
            this.txtParametroBusqueda.NullTextAppearance = appearance10;
            this.txtParametroBusqueda.Size = new System.Drawing.Size(656, 24);
            this.txtParametroBusqueda.TabIndex = 0;
            this.txtParametroBusqueda.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtParametroBusqueda_KeyDown);
            // 
            // grdDetalle
            // 
            this.grdDetalle.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grdDetalle.DataMember = "data_ticket";
            this.grdDetalle.DataSource = this.dsTickets1;
            appearance11.BackColor = System.Drawing.Color.White;
            appearance11.BackColor2 = System.Drawing.Color.White;
            this.grdDetalle.DisplayLayout.Appearance = appearance11;
            this.grdDetalle.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            ultraGridBand1.ColHeadersVisible = false;
            ultraGridColumn1.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance1.FontData.BoldAsString = "True";
            appearance1.FontData.SizeInPoints = 13F;
            ultraGridColumn1.CellAppearance = appearance1;
            ultraGridColumn1.Header.Caption = "#";
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn1.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn1.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(100, 27);
            ultraGridColumn1.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn1.RowLayoutColumnInfo.SpanY = 3;
            ultraGridColumn1.Width = 38;
            ultraGridColumn2.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn2.Header.Caption = "Fecha Creación";
            ultraGridColumn2.Header.VisiblePosition = 2;
            ultraGridColumn2.RowLayoutColumnInfo.OriginX = 2;
            ultraGridColumn2.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn2.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(139, 18);
            ultraGridColumn2.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn2.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn2.Width = 91;
            ultraGridColumn3.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance2.FontData.BoldAsString = "True";
            ultraGridColumn3.CellAppearance = appearance2;
            ultraGridColumn3.Header.Caption = "Cliente";
            ultraGridColumn3.Header.VisiblePosition = 3;
            ultraGridColumn3.RowLayoutColumnInfo.OriginX = 4;
            ultraGridColumn3.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn3.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(392, 18);
            ultraGridColumn3.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn3.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn4.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance3.ForeColor = System.Drawing.Color.Blue;
            ultraGridColumn4.CellAppearance = appearance3;
            ultraGridColumn4.Header.Caption = "Taller";
            ultraGridColumn4.Header.VisiblePosition = 4;
            ultraGridColumn4.RowLayoutColumnInfo.OriginX = 4;
            ultraGridColumn4.RowLayoutColumnInfo.OriginY = 2;
            ultraGridColumn4.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(392, 0);
            ultraGridColumn4.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn4.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn5.Header.VisiblePosition = 6;
            ultraGridColumn5.Hidden = true;
            ultraGridColumn6.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn6.Header.Caption = "Dirección";
            ultraGridColumn6.Header.VisiblePosition = 8;
            ultraGridColumn6.RowLayoutColumnInfo.OriginX = 4;
            ultraGridColumn6.RowLayoutColumnInfo.OriginY = 4;
            ultraGridColumn6.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(392, 0);
            ultraGridColumn6.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn6.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn7.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn7.Header.Caption = "TDV ticket";
            ultraGridColumn7.Header.VisiblePosition = 5;
            ultraGridColumn7.RowLayoutColumnInfo.OriginX = 2;
            ultraGridColumn7.RowLayoutColumnInfo.OriginY = 4;
            ultraGridColumn7.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(139, 0);
            ultraGridColumn7.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn7.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn8.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn8.Header.Caption = "Estado Actual";
            ultraGridColumn8.Header.VisiblePosition = 7;
            ultraGridColumn8.RowLayoutColumnInfo.OriginX = 2;
            ultraGridColumn8.RowLayoutColumnInfo.OriginY = 2;
            ultraGridColumn8.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(139, 0);
            ultraGridColumn8.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn8.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn8.Width = 75;
            ultraGridColumn9.Header.Caption = "Concepto";
            ultraGridColumn9.Header.VisiblePosition = 9;
            ultraGridColumn9.Hidden = true;
            ultraGridColumn9.RowLayoutColumnInfo.OriginX = 8;
            ultraGridColumn9.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn9.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(195, 0);
            ultraGridColumn9.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn9.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn9.Width = 128;
            ultraGridColumn10.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance4.Image = resources.GetObject("appearance4.Image");
            appearance4.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance4.ImageVAlign = Infragistics.Win.VAlign.Middle;
            ultraGridColumn10.CellAppearance = appearance4;
            appearance5.Image = resources.GetObject("appearance5.Image");
            appearance5.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance5.ImageVAlign = Infragistics.Win.VAlign.Middle;
            ultraGridColumn10.CellButtonAppearance = appearance5;
            ultraGridColumn10.Header.Caption = "Abrir";
            ultraGridColumn10.Header.VisiblePosition = 1;
            ultraGridColumn10.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn10.RowLayoutColumnInfo.OriginY = 3;
            ultraGridColumn10.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(100, 27);
            ultraGridColumn10.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn10.RowLayoutColumnInfo.SpanY = 3;
            ultraGridColumn10.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
            ultraGridColumn10.Width = 30;
            ultraGridColumn11.Header.VisiblePosition = 10;
            ultraGridColumn11.Hidden = true;
            ultraGridColumn12.Header.VisiblePosition = 11;
            ultraGridColumn12.RowLayoutColumnInfo.OriginX = 8;
            ultraGridColumn12.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn12.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(59, 54);
            ultraGridColumn12.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn12.RowLayoutColumnInfo.SpanY = 6;
            ultraGridColumn12.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Image;
            ultraGridColumn13.Header.VisiblePosition = 12;
            ultraGridColumn13.RowLayoutColumnInfo.OriginX = 6;
            ultraGridColumn13.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn13.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(102, 54);
            ultraGridColumn13.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn13.RowLayoutColumnInfo.SpanY = 6;
            ultraGridColumn14.Header.VisiblePosition = 13;
            ultraGridColumn14.Hidden = true;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn12,
            ultraGridColumn13,
            ultraGridColumn14});
            ultraGridBand1.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            this.grdDetalle.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.grdDetalle.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.grdDetalle.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.grdDetalle.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.grdDetalle.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            appearance6.BorderColor = System.Drawing.Color.WhiteSmoke;
            this.grdDetalle.DisplayLayout.Override.RowAppearance = appearance6;
            appearance7.BackColor = System.Drawing.Color.White;
            appearance7.BackColor2 = System.Drawing.Color.Silver;
            appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop37;
            this.grdDetalle.DisplayLayout.Override.RowSelectorAppearance = appearance7;
            this.grdDetalle.DisplayLayout.Override.RowSelectorNumberStyle = Infragistics.Win.UltraWinGrid.RowSelectorNumberStyle.ListIndex;
            this.grdDetalle.Location = new System.Drawing.Point(4, 41);
            this.grdDetalle.Name = "grdDetalle";
            this.grdDetalle.Size = new System.Drawing.Size(830, 619);
            this.grdDetalle.TabIndex = 0;
            this.grdDetalle.Text = "Tickets";
            this.grdDetalle.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.grdDetalle_InitializeLayout);
            this.grdDetalle.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.grdDetalle_ClickCellButton);
            this.grdDetalle.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.grdDetalle_DoubleClickRow);
            this.grdDetalle.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.grdDetalle_MouseDoubleClick);
            // 
            // dsTickets1
            // 
            this.dsTickets1.DataSetName = "dsTickets";
            this.dsTickets1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // rdTicketsDiasAnteriores
            // 
            this.rdTicketsDiasAnteriores.AutoSize = true;
            this.rdTicketsDiasAnteriores.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdTicketsDiasAnteriores.Location = new System.Drawing.Point(397, 25);
            this.rdTicketsDiasAnteriores.Name = "rdTicketsDiasAnteriores";
            this.rdTicketsDiasAnteriores.Size = new System.Drawing.Size(157, 17);
            this.rdTicketsDiasAnteriores.TabIndex = 6;
            this.rdTicketsDiasAnteriores.TabStop = true;
            this.rdTicketsDiasAnteriores.Text = "Tickets Dias Anteriores";
            this.rdTicketsDiasAnteriores.UseVisualStyleBackColor = true;
            this.rdTicketsDiasAnteriores.Visible = false;
            this.rdTicketsDiasAnteriores.CheckedChanged += new System.EventHandler(this.rdTicketsDiasAnteriores_CheckedChanged);
            // 
            // cmdTipoLlamada2
            // 
            this.cmdTipoLlamada2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdTipoLlamada2.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmdTipoLlamada2.Image = global::SistemaTeleventas.Properties.Resources.Mobile_icon32px;
            this.cmdTipoLlamada2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdTipoLlamada2.Location = new System.Drawing.Point(611, 1);
            this.cmdTipoLlamada2.Name = "cmdTipoLlamada2";
            this.cmdTipoLlamada2.Size = new System.Drawing.Size(223, 40);
            this.cmdTipoLlamada2.TabIndex = 5;
            this.cmdTipoLlamada2.Text = "Llamadas Entrantes";
            this.cmdTipoLlamada2.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.cmdTipoLlamada2.UseVisualStyleBackColor = true;
            this.cmdTipoLlamada2.Click += new System.EventHandler(this.cmdTipoLlamada2_Click);
            // 
            // cmdVerTicketsAnteriores
            // 
            this.cmdVerTicketsAnteriores.BackColor = System.Drawing.SystemColors.ControlLight;
            this.cmdVerTicketsAnteriores.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdVerTicketsAnteriores.Image = ((System.Drawing.Image)(resources.GetObject("cmdVerTicketsAnteriores.Image")));
            this.cmdVerTicketsAnteriores.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdVerTicketsAnteriores.Location = new System.Drawing.Point(147, 3);
            this.cmdVerTicketsAnteriores.Name = "cmdVerTicketsAnteriores";
            this.cmdVerTicketsAnteriores.Size = new System.Drawing.Size(121, 32);
            this.cmdVerTicketsAnteriores.TabIndex = 2;
            this.cmdVerTicketsAnteriores.Text = "Ver Anteriores";
            this.cmdVerTicketsAnteriores.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cmdVerTicketsAnteriores.UseVisualStyleBackColor = false;
            this.cmdVerTicketsAnteriores.Click += new System.EventHandler(this.cmdVerTicketsAnteriores_Click);
            // 
            // txtBusquedaRapida
            // 
            this.txtBusquedaRapida.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtBusquedaRapida.Location = new System.Drawing.Point(274, 11);
            this.txtBusquedaRapida.Name = "txtBusquedaRapida";
            this.txtBusquedaRapida.NullText = "Búsqueda Rápida";
            appearance8.FontData.BoldAsString = "False";
            appearance8.FontData.ItalicAsString = "True";
            appearance8.FontData.SizeInPoints = 11F;
            appearance8.ForeColor = System.Drawing.Color.Gray;
            this.txtBusquedaRapida.NullTextAppearance = appearance8;
            this.txtBusquedaRapida.Size = new System.Drawing.Size(331, 24);
            this.txtBusquedaRapida.TabIndex = 7;
            this.txtBusquedaRapida.ValueChanged += new System.EventHandler(this.txtBusquedaRapida_ValueChanged);
            // 
            // flyoutPanel1
            // 
            this.flyoutPanel1.AnimationRate = 1;
            this.flyoutPanel1.Controls.Add(this.flyoutPanelControl1);
            this.flyoutPanel1.Location = new System.Drawing.Point(123, 186);
            this.flyoutPanel1.Name = "flyoutPanel1";
            this.flyoutPanel1.Options.AnchorType = DevExpress.Utils.Win.PopupToolWindowAnchor.Center;
            this.flyoutPanel1.Options.CloseOnOuterClick = true;
            this.flyoutPanel1.Size = new System.Drawing.Size(626, 348);
            this.flyoutPanel1.TabIndex = 8;
            // 
            // flyoutPanelControl1
            // 
            this.flyoutPanelControl1.Controls.Add(this.cSeleccioneCanal1);
            this.flyoutPanelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flyoutPanelControl1.FlyoutPanel = this.flyoutPanel1;
            this.flyoutPanelControl1.Location = new System.Drawing.Point(0, 0);
            this.flyoutPanelControl1.Name = "flyoutPanelControl1";
            this.flyoutPanelControl1.Size = new System.Drawing.Size(626, 348);
            this.flyoutPanelControl1.TabIndex = 0;
            // 
            // cSeleccioneCanal1
            // 
            this.cSeleccioneCanal1.BackColor = System.Drawing.Color.White;
            this.cSeleccioneCanal1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cSeleccioneCanal1.Location = new System.Drawing.Point(2, 2);
            this.cSeleccioneCanal1.Name = "cSeleccioneCanal1";
            this.cSeleccioneCanal1.Size = new System.Drawing.Size(622, 344);
            this.cSeleccioneCanal1.TabIndex = 0;
            this.cSeleccioneCanal1.OnItemSeleccionado += new System.EventHandler(this.cSeleccioneCanal1_OnItemSeleccionado);
            this.cSeleccioneCanal1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cSeleccioneCanal1_KeyDown);
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            // 
            // cControlTicket
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.flyoutPanel1);
            this.Controls.Add(this.txtBusquedaRapida);
            this.Controls.Add(this.cmdTipoLlamada2);
            this.Controls.Add(this.grdDetalle);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.cmdAgregarTicket);
            this.Controls.Add(this.cmdVerTicketsAnteriores);
            this.Controls.Add(this.rdLlamadasEntrantesCreadosHoy);
            this.Controls.Add(this.rdLlamadasSalientesRutaVirtual);
            this.Controls.Add(this.rdTicketsDiasAnteriores);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "cControlTicket";
            this.Size = new System.Drawing.Size(838, 687);
            this.Load += new System.EventHandler(this.cControlTicket_Load);
            this.SizeChanged += new System.EventHandler(this.cControlTicket_SizeChanged);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtParametroBusqueda)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsTickets1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBusquedaRapida)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.flyoutPanel1)).EndInit();
            this.flyoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.flyoutPanelControl1)).EndInit();
            this.flyoutPanelControl1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private Infragistics.Win.UltraWinGrid.UltraGrid grdDetalle;
        private Infragistics.Win.Misc.UltraButton cmdAgregarTicket;
        private SistemaTeleventas.Datasets.dsTickets dsTickets1;
        private System.Windows.Forms.RadioButton rdLlamadasSalientesRutaVirtual;
        private System.Windows.Forms.RadioButton rdLlamadasEntrantesCreadosHoy;
        private System.Windows.Forms.Button cmdVerTicketsAnteriores;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button button1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtParametroBusqueda;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button cmdTipoLlamada2;
        private System.Windows.Forms.RadioButton rdTicketsDiasAnteriores;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtBusquedaRapida;
        private DevExpress.Utils.FlyoutPanel flyoutPanel1;
        private DevExpress.Utils.FlyoutPanelControl flyoutPanelControl1;
        private SistemaTeleventas.ContadorCanalEntrante.cSeleccioneCanal cSeleccioneCanal1;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
    }
}
