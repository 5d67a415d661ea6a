namespace SistemaLealtad.Formas
{
    partial class frmDetectarCoordenadasEnMapav2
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
            this.lblTaller = new Infragistics.Win.Misc.UltraLabel();
            this.lblLatitud = new Infragistics.Win.Misc.UltraLabel();
            this.lblLongitud = new Infragistics.Win.Misc.UltraLabel();
            this.picMapa = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.cmdAceptar = new Infragistics.Win.Misc.UltraButton();
            this.SuspendLayout();
            this.lblTaller.Location = new System.Drawing.Point(12, 12);
            this.lblTaller.Name = "lblTaller";
            this.lblTaller.Size = new System.Drawing.Size(400, 19);
            this.lblTaller.Text = "";
            this.lblLatitud.Location = new System.Drawing.Point(12, 36);
            this.lblLatitud.Name = "lblLatitud";
            this.lblLatitud.Size = new System.Drawing.Size(195, 19);
            this.lblLatitud.Text = "Latitud:";
            this.lblLongitud.Location = new System.Drawing.Point(217, 36);
            this.lblLongitud.Name = "lblLongitud";
            this.lblLongitud.Size = new System.Drawing.Size(195, 19);
            this.lblLongitud.Text = "Longitud:";
            this.picMapa.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.picMapa.Location = new System.Drawing.Point(12, 62);
            this.picMapa.Name = "picMapa";
            this.picMapa.Size = new System.Drawing.Size(400, 300);
            this.picMapa.TabIndex = 3;
            this.cmdAceptar.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.cmdAceptar.Location = new System.Drawing.Point(312, 372);
            this.cmdAceptar.Name = "cmdAceptar";
            this.cmdAceptar.Size = new System.Drawing.Size(100, 30);
            this.cmdAceptar.TabIndex = 4;
            this.cmdAceptar.Text = "Aceptar";
            this.AcceptButton = this.cmdAceptar;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.ClientSize = new System.Drawing.Size(424, 414);
            this.Controls.Add(this.lblTaller);
            this.Controls.Add(this.lblLatitud);
            this.Controls.Add(this.lblLongitud);
            this.Controls.Add(this.picMapa);
            this.Controls.Add(this.cmdAceptar);
            this.Name = "frmDetectarCoordenadasEnMapav2";
            this.Text = "Ubicación en el Mapa";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Infragistics.Win.Misc.UltraLabel lblTaller;
        private Infragistics.Win.Misc.UltraLabel lblLatitud;
        private Infragistics.Win.Misc.UltraLabel lblLongitud;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox picMapa;
        private Infragistics.Win.Misc.UltraButton cmdAceptar;
    }
}
