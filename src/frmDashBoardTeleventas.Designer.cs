namespace SistemaTeleventas
{
    partial class frmDashBoardTeleventas
    {
        private System.ComponentModel.IContainer components = null;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.UltraWinSchedule.UltraCalendarCombo dtpDesde;
        private Infragistics.Win.UltraWinSchedule.UltraCalendarCombo dtpHasta;
        private Infragistics.Win.Misc.UltraButton cmdActualizar;
        private Infragistics.Win.Misc.UltraLabel lblTotalTickets;
        private Infragistics.Win.Misc.UltraLabel lblAbiertos;
        private Infragistics.Win.Misc.UltraLabel lblCerrados;
        private Infragistics.Win.Misc.UltraLabel lblSinContacto;
        private Infragistics.Win.Misc.UltraLabel lblCotizado;
        private Infragistics.Win.Misc.UltraLabel lblFacturado;
        private Infragistics.Win.UltraWinGrid.UltraGrid grdEstados;
        private Infragistics.Win.Misc.UltraButton cmdCerrar;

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
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.dtpDesde = new Infragistics.Win.UltraWinSchedule.UltraCalendarCombo();
            this.dtpHasta = new Infragistics.Win.UltraWinSchedule.UltraCalendarCombo();
            this.cmdActualizar = new Infragistics.Win.Misc.UltraButton();
            this.lblTotalTickets = new Infragistics.Win.Misc.UltraLabel();
            this.lblAbiertos = new Infragistics.Win.Misc.UltraLabel();
            this.lblCerrados = new Infragistics.Win.Misc.UltraLabel();
            this.lblSinContacto = new Infragistics.Win.Misc.UltraLabel();
            this.lblCotizado = new Infragistics.Win.Misc.UltraLabel();
            this.lblFacturado = new Infragistics.Win.Misc.UltraLabel();
            this.grdEstados = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.cmdCerrar = new Infragistics.Win.Misc.UltraButton();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDesde)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpHasta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdEstados)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(12, 16);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(50, 20);
            this.ultraLabel1.Text = "Desde:";
            // 
            // dtpDesde
            // 
            this.dtpDesde.Location = new System.Drawing.Point(64, 13);
            this.dtpDesde.Name = "dtpDesde";
            this.dtpDesde.Size = new System.Drawing.Size(120, 21);
            this.dtpDesde.TabIndex = 0;
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Location = new System.Drawing.Point(200, 16);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(50, 20);
            this.ultraLabel2.Text = "Hasta:";
            // 
            // dtpHasta
            // 
            this.dtpHasta.Location = new System.Drawing.Point(252, 13);
            this.dtpHasta.Name = "dtpHasta";
            this.dtpHasta.Size = new System.Drawing.Size(120, 21);
            this.dtpHasta.TabIndex = 1;
            // 
            // cmdActualizar
            // 
            this.cmdActualizar.Location = new System.Drawing.Point(388, 9);
            this.cmdActualizar.Name = "cmdActualizar";
            this.cmdActualizar.Size = new System.Drawing.Size(110, 28);
            this.cmdActualizar.TabIndex = 2;
            this.cmdActualizar.Text = "Actualizar";
            this.cmdActualizar.Click += new System.EventHandler(this.cmdActualizar_Click);
            // 
            // lblTotalTickets
            // 
            appearance1.BackColor = System.Drawing.Color.LightSteelBlue;
            appearance1.TextHAlign = Infragistics.Win.HAlign.Center;
            appearance1.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.lblTotalTickets.Appearance = appearance1;
            this.lblTotalTickets.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.lblTotalTickets.Location = new System.Drawing.Point(12, 48);
            this.lblTotalTickets.Name = "lblTotalTickets";
            this.lblTotalTickets.Size = new System.Drawing.Size(150, 56);
            // 
            // lblAbiertos
            // 
            appearance2.BackColor = System.Drawing.Color.LightSteelBlue;
            appearance2.TextHAlign = Infragistics.Win.HAlign.Center;
            appearance2.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.lblAbiertos.Appearance = appearance2;
            this.lblAbiertos.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.lblAbiertos.Location = new System.Drawing.Point(172, 48);
            this.lblAbiertos.Name = "lblAbiertos";
            this.lblAbiertos.Size = new System.Drawing.Size(150, 56);
            // 
            // lblCerrados
            // 
            appearance3.BackColor = System.Drawing.Color.LightSteelBlue;
            appearance3.TextHAlign = Infragistics.Win.HAlign.Center;
            appearance3.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.lblCerrados.Appearance = appearance3;
            this.lblCerrados.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.lblCerrados.Location = new System.Drawing.Point(332, 48);
            this.lblCerrados.Name = "lblCerrados";
            this.lblCerrados.Size = new System.Drawing.Size(150, 56);
            // 
            // lblSinContacto
            // 
            appearance4.BackColor = System.Drawing.Color.LightSteelBlue;
            appearance4.TextHAlign = Infragistics.Win.HAlign.Center;
            appearance4.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.lblSinContacto.Appearance = appearance4;
            this.lblSinContacto.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.lblSinContacto.Location = new System.Drawing.Point(492, 48);
            this.lblSinContacto.Name = "lblSinContacto";
            this.lblSinContacto.Size = new System.Drawing.Size(150, 56);
            // 
            // lblCotizado
            // 
            appearance5.BackColor = System.Drawing.Color.LightSteelBlue;
            appearance5.TextHAlign = Infragistics.Win.HAlign.Center;
            appearance5.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.lblCotizado.Appearance = appearance5;
            this.lblCotizado.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.lblCotizado.Location = new System.Drawing.Point(652, 48);
            this.lblCotizado.Name = "lblCotizado";
            this.lblCotizado.Size = new System.Drawing.Size(150, 56);
            // 
            // lblFacturado
            // 
            appearance6.BackColor = System.Drawing.Color.LightSteelBlue;
            appearance6.TextHAlign = Infragistics.Win.HAlign.Center;
            appearance6.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.lblFacturado.Appearance = appearance6;
            this.lblFacturado.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.lblFacturado.Location = new System.Drawing.Point(812, 48);
            this.lblFacturado.Name = "lblFacturado";
            this.lblFacturado.Size = new System.Drawing.Size(150, 56);
            // 
            // grdEstados
            // 
            this.grdEstados.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.grdEstados.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.grdEstados.Location = new System.Drawing.Point(12, 116);
            this.grdEstados.Name = "grdEstados";
            this.grdEstados.Size = new System.Drawing.Size(950, 330);
            this.grdEstados.TabIndex = 3;
            this.grdEstados.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.grdEstados_InitializeLayout);
            // 
            // cmdCerrar
            // 
            this.cmdCerrar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdCerrar.Location = new System.Drawing.Point(862, 456);
            this.cmdCerrar.Name = "cmdCerrar";
            this.cmdCerrar.Size = new System.Drawing.Size(100, 32);
            this.cmdCerrar.TabIndex = 4;
            this.cmdCerrar.Text = "Cerrar";
            this.cmdCerrar.Click += new System.EventHandler(this.cmdCerrar_Click);
            // 
            // frmDashBoardTeleventas
            // 
            this.ClientSize = new System.Drawing.Size(974, 500);
            this.Controls.Add(this.ultraLabel1);
            this.Controls.Add(this.dtpDesde);
            this.Controls.Add(this.ultraLabel2);
            this.Controls.Add(this.dtpHasta);
            this.Controls.Add(this.cmdActualizar);
            this.Controls.Add(this.lblTotalTickets);
            this.Controls.Add(this.lblAbiertos);
            this.Controls.Add(this.lblCerrados);
            this.Controls.Add(this.lblSinContacto);
            this.Controls.Add(this.lblCotizado);
            this.Controls.Add(this.lblFacturado);
            this.Controls.Add(this.grdEstados);
            this.Controls.Add(this.cmdCerrar);
            this.Name = "frmDashBoardTeleventas";
            this.Text = "Tablero de Televentas";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmDashBoardTeleventas_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.dtpDesde)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpHasta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdEstados)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
