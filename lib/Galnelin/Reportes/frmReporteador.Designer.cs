namespace Galnelin.Reportes
{
    partial class frmReporteador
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
            this.txtDocumento = new System.Windows.Forms.TextBox();
            this.lblPaginas = new Infragistics.Win.Misc.UltraLabel();
            this.lblImpresora = new Infragistics.Win.Misc.UltraLabel();
            this.cmdImprimir = new Infragistics.Win.Misc.UltraButton();
            this.cmdCerrar = new Infragistics.Win.Misc.UltraButton();
            this.SuspendLayout();
            this.txtDocumento.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtDocumento.BackColor = System.Drawing.Color.White;
            this.txtDocumento.Font = new System.Drawing.Font("Courier New", 9F);
            this.txtDocumento.Multiline = true;
            this.txtDocumento.ReadOnly = true;
            this.txtDocumento.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtDocumento.WordWrap = false;
            this.txtDocumento.Location = new System.Drawing.Point(12, 12);
            this.txtDocumento.Name = "txtDocumento";
            this.txtDocumento.Size = new System.Drawing.Size(660, 480);
            this.txtDocumento.TabIndex = 0;
            this.lblPaginas.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.lblPaginas.Location = new System.Drawing.Point(12, 506);
            this.lblPaginas.Name = "lblPaginas";
            this.lblPaginas.Size = new System.Drawing.Size(120, 19);
            this.lblPaginas.Text = "";
            this.lblImpresora.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.lblImpresora.Location = new System.Drawing.Point(140, 506);
            this.lblImpresora.Name = "lblImpresora";
            this.lblImpresora.Size = new System.Drawing.Size(320, 19);
            this.lblImpresora.Text = "";
            this.cmdImprimir.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.cmdImprimir.Location = new System.Drawing.Point(466, 500);
            this.cmdImprimir.Name = "cmdImprimir";
            this.cmdImprimir.Size = new System.Drawing.Size(100, 30);
            this.cmdImprimir.TabIndex = 3;
            this.cmdImprimir.Text = "Imprimir";
            this.cmdImprimir.Click += new System.EventHandler(this.cmdImprimir_Click);
            this.cmdCerrar.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.cmdCerrar.Location = new System.Drawing.Point(572, 500);
            this.cmdCerrar.Name = "cmdCerrar";
            this.cmdCerrar.Size = new System.Drawing.Size(100, 30);
            this.cmdCerrar.TabIndex = 4;
            this.cmdCerrar.Text = "Cerrar";
            this.cmdCerrar.Click += new System.EventHandler(this.cmdCerrar_Click);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.ClientSize = new System.Drawing.Size(684, 542);
            this.Controls.Add(this.txtDocumento);
            this.Controls.Add(this.lblPaginas);
            this.Controls.Add(this.lblImpresora);
            this.Controls.Add(this.cmdImprimir);
            this.Controls.Add(this.cmdCerrar);
            this.Name = "frmReporteador";
            this.Text = "Vista Previa del Reporte";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TextBox txtDocumento;
        private Infragistics.Win.Misc.UltraLabel lblPaginas;
        private Infragistics.Win.Misc.UltraLabel lblImpresora;
        private Infragistics.Win.Misc.UltraButton cmdImprimir;
        private Infragistics.Win.Misc.UltraButton cmdCerrar;
    }
}
