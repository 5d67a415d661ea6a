namespace SistemaTeleventas
{
    partial class frmEstadisticasPorFechas
    {
        private System.ComponentModel.IContainer components = null;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.UltraWinSchedule.UltraCalendarCombo dtpDesde;
        private Infragistics.Win.UltraWinSchedule.UltraCalendarCombo dtpHasta;
        private Infragistics.Win.Misc.UltraButton cmdConsultar;
        protected Infragistics.Win.UltraWinGrid.UltraGrid grdEstadisticas;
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
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.dtpDesde = new Infragistics.Win.UltraWinSchedule.UltraCalendarCombo();
            this.dtpHasta = new Infragistics.Win.UltraWinSchedule.UltraCalendarCombo();
            this.cmdConsultar = new Infragistics.Win.Misc.UltraButton();
            this.grdEstadisticas = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.cmdCerrar = new Infragistics.Win.Misc.UltraButton();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDesde)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpHasta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdEstadisticas)).BeginInit();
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
            // cmdConsultar
            // 
            this.cmdConsultar.Location = new System.Drawing.Point(388, 9);
            this.cmdConsultar.Name = "cmdConsultar";
            this.cmdConsultar.Size = new System.Drawing.Size(110, 28);
            this.cmdConsultar.TabIndex = 2;
            this.cmdConsultar.Text = "Consultar";
            this.cmdConsultar.Click += new System.EventHandler(this.cmdConsultar_Click);
            // 
            // grdEstadisticas
            // 
            this.grdEstadisticas.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.grdEstadisticas.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.grdEstadisticas.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.grdEstadisticas.Location = new System.Drawing.Point(12, 46);
            this.grdEstadisticas.Name = "grdEstadisticas";
            this.grdEstadisticas.Size = new System.Drawing.Size(960, 430);
            this.grdEstadisticas.TabIndex = 3;
            this.grdEstadisticas.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.grdEstadisticas_InitializeLayout);
            // 
            // cmdCerrar
            // 
            this.cmdCerrar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdCerrar.Location = new System.Drawing.Point(872, 486);
            this.cmdCerrar.Name = "cmdCerrar";
            this.cmdCerrar.Size = new System.Drawing.Size(100, 32);
            this.cmdCerrar.TabIndex = 4;
            this.cmdCerrar.Text = "Cerrar";
            this.cmdCerrar.Click += new System.EventHandler(this.cmdCerrar_Click);
            // 
            // frmEstadisticasPorFechas
            // 
            this.ClientSize = new System.Drawing.Size(984, 530);
            this.Controls.Add(this.ultraLabel1);
            this.Controls.Add(this.dtpDesde);
            this.Controls.Add(this.ultraLabel2);
            this.Controls.Add(this.dtpHasta);
            this.Controls.Add(this.cmdConsultar);
            this.Controls.Add(this.grdEstadisticas);
            this.Controls.Add(this.cmdCerrar);
            this.Name = "frmEstadisticasPorFechas";
            ((System.ComponentModel.ISupportInitialize)(this.dtpDesde)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpHasta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdEstadisticas)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
