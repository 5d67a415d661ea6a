namespace SistemaTeleventas
{
    partial class frmTicketsAbiertosActualmente
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand4 = new Infragistics.Win.UltraWinGrid.UltraGridBand("tickets_abiertos_cliente", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ticket", -1, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Descending, false);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cliente");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cod_vendedor");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nombre");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fecha");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("abrir", 0);
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTicketsAbiertosActualmente));
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("documentos", 1);
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("total_cotizado", 2);
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("total_facturado", 3);
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            this.grDetalles = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.dsTickets1 = new SistemaTeleventas.Datasets.dsTickets();
            this.lblLeyenda = new Infragistics.Win.Misc.UltraLabel();
            this.button1 = new System.Windows.Forms.Button();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.lblNombreCliente = new Infragistics.Win.Misc.UltraLabel();
            ((System.ComponentModel.ISupportInitialize)(this.grDetalles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsTickets1)).BeginInit();
            this.SuspendLayout();
            // 
            // grDetalles
            // 
            this.grDetalles.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grDetalles.DataMember = "tickets_abiertos_cliente";
            this.grDetalles.DataSource = this.dsTickets1;
            appearance11.BackColor = System.Drawing.Color.White;
            appearance11.BackColor2 = System.Drawing.SystemColors.Control;
            appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance11.ImageBackground = global::SistemaTeleventas.Properties.Resources.Tickets_icon__1_;
            this.grDetalles.DisplayLayout.Appearance = appearance11;
            this.grDetalles.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            ultraGridBand4.ColHeaderLines = 2;
            ultraGridColumn19.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn19.Header.Caption = "# Ticket";
            ultraGridColumn19.Header.VisiblePosition = 0;
            ultraGridColumn19.Width = 68;
            ultraGridColumn20.Header.Caption = "Cliente";
            ultraGridColumn20.Header.VisiblePosition = 1;
            ultraGridColumn20.Hidden = true;
            ultraGridColumn20.Width = 173;
            ultraGridColumn21.Header.Caption = "Cod. Vend.";
            ultraGridColumn21.Header.VisiblePosition = 2;
            ultraGridColumn21.Hidden = true;
            ultraGridColumn21.Width = 64;
            ultraGridColumn22.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn22.Header.Caption = "Vendedor";
            ultraGridColumn22.Header.VisiblePosition = 3;
            ultraGridColumn22.Width = 159;
            ultraGridColumn23.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn23.Header.Caption = "Fecha Creado";
            ultraGridColumn23.Header.VisiblePosition = 4;
            ultraGridColumn23.Width = 115;
            ultraGridColumn24.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance12.Image = ((object)(resources.GetObject("appearance9.Image")));
            appearance12.ImageHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn24.CellAppearance = appearance12;
            appearance13.Image = ((object)(resources.GetObject("appearance10.Image")));
            appearance13.ImageHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn24.CellButtonAppearance = appearance13;
            ultraGridColumn24.Header.Caption = "Abrir";
            ultraGridColumn24.Header.VisiblePosition = 8;
            ultraGridColumn24.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
            ultraGridColumn24.Width = 51;
            ultraGridColumn25.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance14.Image = ((object)(resources.GetObject("appearance11.Image")));
            appearance14.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance14.ImageVAlign = Infragistics.Win.VAlign.Middle;
            ultraGridColumn25.CellAppearance = appearance14;
            appearance15.Image = ((object)(resources.GetObject("appearance12.Image")));
            appearance15.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance15.ImageVAlign = Infragistics.Win.VAlign.Middle;
            ultraGridColumn25.CellButtonAppearance = appearance15;
            ultraGridColumn25.Header.Caption = "Documentos";
            ultraGridColumn25.Header.VisiblePosition = 7;
            ultraGridColumn25.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
            ultraGridColumn25.Width = 75;
            appearance16.TextHAlignAsString = "Right";
            appearance16.TextVAlignAsString = "Middle";
            ultraGridColumn26.CellAppearance = appearance16;
            ultraGridColumn26.DataType = typeof(decimal);
            ultraGridColumn26.Format = "###,##0.00";
            ultraGridColumn26.Header.Caption = "Total Cotizado";
            ultraGridColumn26.Header.VisiblePosition = 5;
            ultraGridColumn26.Width = 94;
            appearance17.TextHAlignAsString = "Right";
            appearance17.TextVAlignAsString = "Middle";
            ultraGridColumn27.CellAppearance = appearance17;
            ultraGridColumn27.DataType = typeof(decimal);
            ultraGridColumn27.Format = "###,##0.00";
            ultraGridColumn27.Header.Caption = "Total Facturado";
            ultraGridColumn27.Header.VisiblePosition = 6;
            ultraGridColumn27.Width = 98;
            ultraGridBand4.Columns.AddRange(new object[] {
            ultraGridColumn19,
            ultraGridColumn20,
            ultraGridColumn21,
            ultraGridColumn22,
            ultraGridColumn23,
            ultraGridColumn24,
            ultraGridColumn25,
            ultraGridColumn26,
            ultraGridColumn27});
            ultraGridBand4.GroupHeaderLines = 2;
            ultraGridBand4.Header.FixOnRight = Infragistics.Win.DefaultableBoolean.True;
            ultraGridBand4.Header.TextOrientation = new Infragistics.Win.TextOrientationInfo(0, Infragistics.Win.TextFlowDirection.Horizontal);
            ultraGridBand4.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            appearance18.TextHAlignAsString = "Center";
            appearance18.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            appearance18.TextVAlignAsString = "Bottom";
            ultraGridBand4.Override.HeaderAppearance = appearance18;
            ultraGridBand4.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
            this.grDetalles.DisplayLayout.BandsSerializer.Add(ultraGridBand4);
            this.grDetalles.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
            this.grDetalles.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grDetalles.Location = new System.Drawing.Point(0, 63);
            this.grDetalles.Name = "grDetalles";
            this.grDetalles.Size = new System.Drawing.Size(681, 189);
            this.grDetalles.TabIndex = 1;
            this.grDetalles.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.grDetalles_ClickCellButton);
            // 
            // dsTickets1
            // 
            this.dsTickets1.DataSetName = "dsTickets";
            this.dsTickets1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // lblLeyenda
            // 
            appearance19.FontData.SizeInPoints = 13F;
            appearance19.TextHAlignAsString = "Center";
            this.lblLeyenda.Appearance = appearance19;
            this.lblLeyenda.Location = new System.Drawing.Point(0, 9);
            this.lblLeyenda.Name = "lblLeyenda";
            this.lblLeyenda.Size = new System.Drawing.Size(681, 23);
            this.lblLeyenda.TabIndex = 2;
            this.lblLeyenda.Text = "Tickets Abiertos vinculados a este cliente...";
            // 
            // button1
            // 
            this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button1.BackColor = System.Drawing.Color.Moccasin;
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button1.Location = new System.Drawing.Point(310, 254);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(370, 34);
            this.button1.TabIndex = 3;
            this.button1.Text = "Ignorar Ticket´s Abiertos y Crear un Nuevo Ticket";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel1.Location = new System.Drawing.Point(21, 37);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(61, 27);
            this.ultraLabel1.TabIndex = 4;
            this.ultraLabel1.Text = "Cliente:";
            // 
            // lblNombreCliente
            // 
            this.lblNombreCliente.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNombreCliente.Location = new System.Drawing.Point(78, 37);
            this.lblNombreCliente.Name = "lblNombreCliente";
            this.lblNombreCliente.Size = new System.Drawing.Size(393, 27);
            this.lblNombreCliente.TabIndex = 5;
            // 
            // frmTicketsAbiertosActualmente
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(681, 289);
            this.ControlBox = false;
            this.Controls.Add(this.grDetalles);
            this.Controls.Add(this.lblNombreCliente);
            this.Controls.Add(this.ultraLabel1);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.lblLeyenda);
            this.Name = "frmTicketsAbiertosActualmente";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Tickets Abiertos Actualmente";
            ((System.ComponentModel.ISupportInitialize)(this.grDetalles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsTickets1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.UltraWinGrid.UltraGrid grDetalles;
        private SistemaTeleventas.Datasets.dsTickets dsTickets1;
        private Infragistics.Win.Misc.UltraLabel lblLeyenda;
        private System.Windows.Forms.Button button1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel lblNombreCliente;
    }
}
