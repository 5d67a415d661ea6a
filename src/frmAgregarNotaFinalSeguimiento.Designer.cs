namespace SistemaTeleventas
{
    partial class frmAgregarNotaFinalSeguimiento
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
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("motivoid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAgregarNotaFinalSeguimiento));
            this.cmdGuardar = new Infragistics.Win.Misc.UltraButton();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.cmbEstados = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.txtRecordatorio = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.lblEstado = new Infragistics.Win.Misc.UltraLabel();
            this.lblNumeroTicket = new Infragistics.Win.Misc.UltraLabel();
            this.lblFechayHoraTicketCreado = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraPictureBox1 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbEstados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRecordatorio)).BeginInit();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // cmdGuardar
            // 
            this.cmdGuardar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            appearance1.Image = global::SistemaTeleventas.Properties.Resources.disk;
            this.cmdGuardar.Appearance = appearance1;
            this.cmdGuardar.Location = new System.Drawing.Point(417, 109);
            this.cmdGuardar.Name = "cmdGuardar";
            this.cmdGuardar.Size = new System.Drawing.Size(169, 37);
            this.cmdGuardar.TabIndex = 1;
            this.cmdGuardar.Text = "Guardar";
            this.cmdGuardar.Click += new System.EventHandler(this.cmdGuardar_Click);
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Controls.Add(this.cmbEstados);
            this.ultraGroupBox1.Controls.Add(this.txtRecordatorio);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel3);
            this.ultraGroupBox1.Location = new System.Drawing.Point(103, 1);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(488, 102);
            this.ultraGroupBox1.TabIndex = 0;
            this.ultraGroupBox1.Text = "Favor anote respuesta del cliente para este seguimiento";
            // 
            // cmbEstados
            // 
            this.cmbEstados.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbEstados.CheckedListSettings.CheckStateMember = "";
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn2.Header.Caption = "Descripcion Motivo";
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(414, 0);
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2});
            ultraGridBand1.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            this.cmbEstados.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.cmbEstados.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cmbEstados.Location = new System.Drawing.Point(57, 26);
            this.cmbEstados.Name = "cmbEstados";
            this.cmbEstados.NullText = "( Elija un motivo para cerrar este seguimiento )";
            this.cmbEstados.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            this.cmbEstados.Size = new System.Drawing.Size(420, 22);
            this.cmbEstados.TabIndex = 0;
            // 
            // txtRecordatorio
            // 
            this.txtRecordatorio.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtRecordatorio.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtRecordatorio.Location = new System.Drawing.Point(57, 53);
            this.txtRecordatorio.Multiline = true;
            this.txtRecordatorio.Name = "txtRecordatorio";
            this.txtRecordatorio.NullText = "( Favor anote la respuesta del cliente )";
            appearance2.FontData.BoldAsString = "True";
            appearance2.FontData.ItalicAsString = "True";
            appearance2.FontData.SizeInPoints = 11F;
            appearance2.ForeColor = System.Drawing.Color.Red;
            this.txtRecordatorio.NullTextAppearance = appearance2;
            this.txtRecordatorio.Size = new System.Drawing.Size(420, 43);
            this.txtRecordatorio.TabIndex = 1;
            this.txtRecordatorio.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtRecordatorio_KeyDown);
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Location = new System.Drawing.Point(6, 30);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(41, 19);
            this.ultraLabel3.TabIndex = 4;
            this.ultraLabel3.Text = "Notas:";
            // 
            // ultraPanel1
            // 
            this.ultraPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            appearance3.BackColor = System.Drawing.Color.White;
            appearance3.BackColor2 = System.Drawing.Color.Gainsboro;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop37;
            this.ultraPanel1.Appearance = appearance3;
            // 
            // ultraPanel1.ClientArea
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.lblEstado);
            this.ultraPanel1.ClientArea.Controls.Add(this.lblNumeroTicket);
            this.ultraPanel1.ClientArea.Controls.Add(this.lblFechayHoraTicketCreado);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel9);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel8);
            this.ultraPanel1.Location = new System.Drawing.Point(49, 258);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(95, 10);
            this.ultraPanel1.TabIndex = 24;
            this.ultraPanel1.Visible = false;
            // 
            // lblEstado
            // 
            appearance4.BackColor = System.Drawing.Color.Transparent;
            appearance4.FontData.BoldAsString = "True";
            appearance4.FontData.SizeInPoints = 11F;
            this.lblEstado.Appearance = appearance4;
            this.lblEstado.Location = new System.Drawing.Point(11, 59);
            this.lblEstado.Name = "lblEstado";
            this.lblEstado.Size = new System.Drawing.Size(273, 18);
            this.lblEstado.TabIndex = 21;
            this.lblEstado.Text = "Nuevo";
            // 
            // lblNumeroTicket
            // 
            appearance5.BackColor = System.Drawing.Color.Transparent;
            appearance5.FontData.BoldAsString = "True";
            appearance5.FontData.SizeInPoints = 20F;
            this.lblNumeroTicket.Appearance = appearance5;
            this.lblNumeroTicket.Location = new System.Drawing.Point(119, 5);
            this.lblNumeroTicket.Name = "lblNumeroTicket";
            this.lblNumeroTicket.Size = new System.Drawing.Size(185, 29);
            this.lblNumeroTicket.TabIndex = 23;
            this.lblNumeroTicket.Text = "99999";
            // 
            // lblFechayHoraTicketCreado
            // 
            appearance6.BackColor = System.Drawing.Color.Transparent;
            appearance6.FontData.BoldAsString = "True";
            appearance6.FontData.SizeInPoints = 11F;
            this.lblFechayHoraTicketCreado.Appearance = appearance6;
            this.lblFechayHoraTicketCreado.Location = new System.Drawing.Point(87, 38);
            this.lblFechayHoraTicketCreado.Name = "lblFechayHoraTicketCreado";
            this.lblFechayHoraTicketCreado.Size = new System.Drawing.Size(209, 18);
            this.lblFechayHoraTicketCreado.TabIndex = 22;
            this.lblFechayHoraTicketCreado.Text = "01/01/2013 05:30:12 p.m.";
            // 
            // ultraLabel9
            // 
            appearance7.BackColor = System.Drawing.Color.Transparent;
            appearance7.FontData.SizeInPoints = 11F;
            this.ultraLabel9.Appearance = appearance7;
            this.ultraLabel9.Location = new System.Drawing.Point(11, 37);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(117, 18);
            this.ultraLabel9.TabIndex = 19;
            this.ultraLabel9.Text = "Creado el:";
            // 
            // ultraLabel8
            // 
            appearance8.BackColor = System.Drawing.Color.Transparent;
            appearance8.FontData.SizeInPoints = 20F;
            this.ultraLabel8.Appearance = appearance8;
            this.ultraLabel8.Location = new System.Drawing.Point(6, 4);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(117, 34);
            this.ultraLabel8.TabIndex = 18;
            this.ultraLabel8.Text = "Ticket #:";
            // 
            // ultraPictureBox1
            // 
            this.ultraPictureBox1.BackColor = System.Drawing.Color.White;
            this.ultraPictureBox1.BorderShadowColor = System.Drawing.Color.Empty;
            this.ultraPictureBox1.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded4Thick;
            this.ultraPictureBox1.Image = resources.GetObject("ultraPictureBox1.Image");
            this.ultraPictureBox1.Location = new System.Drawing.Point(1, 1);
            this.ultraPictureBox1.Name = "ultraPictureBox1";
            this.ultraPictureBox1.Size = new System.Drawing.Size(96, 102);
            this.ultraPictureBox1.TabIndex = 27;
            // 
            // frmAgregarNotaFinalSeguimiento
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(598, 154);
            this.ControlBox = false;
            this.Controls.Add(this.cmdGuardar);
            this.Controls.Add(this.ultraGroupBox1);
            this.Controls.Add(this.ultraPictureBox1);
            this.Controls.Add(this.ultraPanel1);
            this.Name = "frmAgregarNotaFinalSeguimiento";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Respuesta de parte del cliente...";
            this.Load += new System.EventHandler(this.frmAgregarNotaFinalSeguimiento_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbEstados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRecordatorio)).EndInit();
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private Infragistics.Win.Misc.UltraButton cmdGuardar;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtRecordatorio;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox ultraPictureBox1;
        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private Infragistics.Win.Misc.UltraLabel lblEstado;
        private Infragistics.Win.Misc.UltraLabel lblNumeroTicket;
        private Infragistics.Win.Misc.UltraLabel lblFechayHoraTicketCreado;
        private Infragistics.Win.Misc.UltraLabel ultraLabel9;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private Infragistics.Win.UltraWinGrid.UltraCombo cmbEstados;
    }
}
