namespace Galnelin.Core.Tracking
{
    partial class frmTrackingFacturaReq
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
            this.lblTicket = new Infragistics.Win.Misc.UltraLabel();
            this.lblEstado = new Infragistics.Win.Misc.UltraLabel();
            this.lblEntrega = new Infragistics.Win.Misc.UltraLabel();
            this.lblCreado = new Infragistics.Win.Misc.UltraLabel();
            this.lblAbierto = new Infragistics.Win.Misc.UltraLabel();
            this.lblCerrado = new Infragistics.Win.Misc.UltraLabel();
            this.lblDireccion = new Infragistics.Win.Misc.UltraLabel();
            this.grdDocumentos = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.cmdCerrar = new Infragistics.Win.Misc.UltraButton();
            ((System.ComponentModel.ISupportInitialize)(this.grdDocumentos)).BeginInit();
            this.SuspendLayout();
            this.lblTicket.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTicket.Location = new System.Drawing.Point(12, 12);
            this.lblTicket.Name = "lblTicket";
            this.lblTicket.Size = new System.Drawing.Size(300, 19);
            this.lblTicket.Text = "Ticket";
            this.lblEstado.Location = new System.Drawing.Point(12, 40);
            this.lblEstado.Name = "lblEstado";
            this.lblEstado.Size = new System.Drawing.Size(280, 19);
            this.lblEstado.Text = "";
            this.lblEntrega.Location = new System.Drawing.Point(300, 40);
            this.lblEntrega.Name = "lblEntrega";
            this.lblEntrega.Size = new System.Drawing.Size(332, 19);
            this.lblEntrega.Text = "";
            this.lblCreado.Location = new System.Drawing.Point(12, 62);
            this.lblCreado.Name = "lblCreado";
            this.lblCreado.Size = new System.Drawing.Size(280, 19);
            this.lblCreado.Text = "";
            this.lblAbierto.Location = new System.Drawing.Point(300, 62);
            this.lblAbierto.Name = "lblAbierto";
            this.lblAbierto.Size = new System.Drawing.Size(332, 19);
            this.lblAbierto.Text = "";
            this.lblCerrado.Location = new System.Drawing.Point(12, 84);
            this.lblCerrado.Name = "lblCerrado";
            this.lblCerrado.Size = new System.Drawing.Size(280, 19);
            this.lblCerrado.Text = "";
            this.lblDireccion.Location = new System.Drawing.Point(300, 84);
            this.lblDireccion.Name = "lblDireccion";
            this.lblDireccion.Size = new System.Drawing.Size(332, 19);
            this.lblDireccion.Text = "";
            this.grdDocumentos.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.grdDocumentos.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.grdDocumentos.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            this.grdDocumentos.Location = new System.Drawing.Point(12, 114);
            this.grdDocumentos.Name = "grdDocumentos";
            this.grdDocumentos.Size = new System.Drawing.Size(620, 220);
            this.grdDocumentos.TabIndex = 7;
            this.cmdCerrar.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.cmdCerrar.Location = new System.Drawing.Point(532, 344);
            this.cmdCerrar.Name = "cmdCerrar";
            this.cmdCerrar.Size = new System.Drawing.Size(100, 30);
            this.cmdCerrar.TabIndex = 8;
            this.cmdCerrar.Text = "Cerrar";
            this.cmdCerrar.Click += new System.EventHandler(this.cmdCerrar_Click);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.ClientSize = new System.Drawing.Size(644, 386);
            this.Controls.Add(this.lblTicket);
            this.Controls.Add(this.lblEstado);
            this.Controls.Add(this.lblEntrega);
            this.Controls.Add(this.lblCreado);
            this.Controls.Add(this.lblAbierto);
            this.Controls.Add(this.lblCerrado);
            this.Controls.Add(this.lblDireccion);
            this.Controls.Add(this.grdDocumentos);
            this.Controls.Add(this.cmdCerrar);
            this.Name = "frmTrackingFacturaReq";
            this.Text = "Seguimiento de Documentos del Ticket";
            ((System.ComponentModel.ISupportInitialize)(this.grdDocumentos)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Infragistics.Win.Misc.UltraLabel lblTicket;
        private Infragistics.Win.Misc.UltraLabel lblEstado;
        private Infragistics.Win.Misc.UltraLabel lblEntrega;
        private Infragistics.Win.Misc.UltraLabel lblCreado;
        private Infragistics.Win.Misc.UltraLabel lblAbierto;
        private Infragistics.Win.Misc.UltraLabel lblCerrado;
        private Infragistics.Win.Misc.UltraLabel lblDireccion;
        private Infragistics.Win.UltraWinGrid.UltraGrid grdDocumentos;
        private Infragistics.Win.Misc.UltraButton cmdCerrar;
    }
}
