namespace Galnelin.Lealtad
{
    partial class frmResumenDatosClienteLealtad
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
            this.lblNombre = new Infragistics.Win.Misc.UltraLabel();
            this.lblCedula = new Infragistics.Win.Misc.UltraLabel();
            this.lblCelular = new Infragistics.Win.Misc.UltraLabel();
            this.lblCorreo = new Infragistics.Win.Misc.UltraLabel();
            this.lblFechaNacimiento = new Infragistics.Win.Misc.UltraLabel();
            this.lblDireccion = new Infragistics.Win.Misc.UltraLabel();
            this.lblClasificacion = new Infragistics.Win.Misc.UltraLabel();
            this.lblAcumulados = new Infragistics.Win.Misc.UltraLabel();
            this.lblCanjeados = new Infragistics.Win.Misc.UltraLabel();
            this.lblDisponibles = new Infragistics.Win.Misc.UltraLabel();
            this.grdPuntos = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.cmdCerrar = new Infragistics.Win.Misc.UltraButton();
            ((System.ComponentModel.ISupportInitialize)(this.grdPuntos)).BeginInit();
            this.SuspendLayout();
            this.lblNombre.Location = new System.Drawing.Point(12, 12);
            this.lblNombre.Name = "lblNombre";
            this.lblNombre.Size = new System.Drawing.Size(560, 19);
            this.lblNombre.Text = "";
            this.lblCedula.Location = new System.Drawing.Point(12, 34);
            this.lblCedula.Name = "lblCedula";
            this.lblCedula.Size = new System.Drawing.Size(560, 19);
            this.lblCedula.Text = "";
            this.lblCelular.Location = new System.Drawing.Point(12, 56);
            this.lblCelular.Name = "lblCelular";
            this.lblCelular.Size = new System.Drawing.Size(560, 19);
            this.lblCelular.Text = "";
            this.lblCorreo.Location = new System.Drawing.Point(12, 78);
            this.lblCorreo.Name = "lblCorreo";
            this.lblCorreo.Size = new System.Drawing.Size(560, 19);
            this.lblCorreo.Text = "";
            this.lblFechaNacimiento.Location = new System.Drawing.Point(12, 100);
            this.lblFechaNacimiento.Name = "lblFechaNacimiento";
            this.lblFechaNacimiento.Size = new System.Drawing.Size(560, 19);
            this.lblFechaNacimiento.Text = "";
            this.lblDireccion.Location = new System.Drawing.Point(12, 122);
            this.lblDireccion.Name = "lblDireccion";
            this.lblDireccion.Size = new System.Drawing.Size(560, 19);
            this.lblDireccion.Text = "";
            this.lblClasificacion.Location = new System.Drawing.Point(12, 144);
            this.lblClasificacion.Name = "lblClasificacion";
            this.lblClasificacion.Size = new System.Drawing.Size(560, 19);
            this.lblClasificacion.Text = "";
            this.lblAcumulados.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblAcumulados.Location = new System.Drawing.Point(12, 174);
            this.lblAcumulados.Name = "lblAcumulados";
            this.lblAcumulados.Size = new System.Drawing.Size(180, 19);
            this.lblAcumulados.Text = "";
            this.lblCanjeados.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblCanjeados.Location = new System.Drawing.Point(202, 174);
            this.lblCanjeados.Name = "lblCanjeados";
            this.lblCanjeados.Size = new System.Drawing.Size(180, 19);
            this.lblCanjeados.Text = "";
            this.lblDisponibles.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblDisponibles.Location = new System.Drawing.Point(392, 174);
            this.lblDisponibles.Name = "lblDisponibles";
            this.lblDisponibles.Size = new System.Drawing.Size(180, 19);
            this.lblDisponibles.Text = "";
            this.grdPuntos.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.grdPuntos.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.grdPuntos.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            this.grdPuntos.Location = new System.Drawing.Point(12, 202);
            this.grdPuntos.Name = "grdPuntos";
            this.grdPuntos.Size = new System.Drawing.Size(560, 200);
            this.grdPuntos.TabIndex = 10;
            this.cmdCerrar.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.cmdCerrar.Location = new System.Drawing.Point(472, 412);
            this.cmdCerrar.Name = "cmdCerrar";
            this.cmdCerrar.Size = new System.Drawing.Size(100, 30);
            this.cmdCerrar.TabIndex = 11;
            this.cmdCerrar.Text = "Cerrar";
            this.cmdCerrar.Click += new System.EventHandler(this.cmdCerrar_Click);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.ClientSize = new System.Drawing.Size(584, 454);
            this.Controls.Add(this.lblNombre);
            this.Controls.Add(this.lblCedula);
            this.Controls.Add(this.lblCelular);
            this.Controls.Add(this.lblCorreo);
            this.Controls.Add(this.lblFechaNacimiento);
            this.Controls.Add(this.lblDireccion);
            this.Controls.Add(this.lblClasificacion);
            this.Controls.Add(this.lblAcumulados);
            this.Controls.Add(this.lblCanjeados);
            this.Controls.Add(this.lblDisponibles);
            this.Controls.Add(this.grdPuntos);
            this.Controls.Add(this.cmdCerrar);
            this.Name = "frmResumenDatosClienteLealtad";
            this.Text = "Resumen de Cliente Lealtad";
            ((System.ComponentModel.ISupportInitialize)(this.grdPuntos)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Infragistics.Win.Misc.UltraLabel lblNombre;
        private Infragistics.Win.Misc.UltraLabel lblCedula;
        private Infragistics.Win.Misc.UltraLabel lblCelular;
        private Infragistics.Win.Misc.UltraLabel lblCorreo;
        private Infragistics.Win.Misc.UltraLabel lblFechaNacimiento;
        private Infragistics.Win.Misc.UltraLabel lblDireccion;
        private Infragistics.Win.Misc.UltraLabel lblClasificacion;
        private Infragistics.Win.Misc.UltraLabel lblAcumulados;
        private Infragistics.Win.Misc.UltraLabel lblCanjeados;
        private Infragistics.Win.Misc.UltraLabel lblDisponibles;
        private Infragistics.Win.UltraWinGrid.UltraGrid grdPuntos;
        private Infragistics.Win.Misc.UltraButton cmdCerrar;
    }
}
