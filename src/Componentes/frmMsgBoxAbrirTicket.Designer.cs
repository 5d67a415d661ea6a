namespace SistemaTeleventas.Componentes
{
    partial class frmMsgBoxAbrirTicket
    {
        private System.ComponentModel.IContainer components = null;
        private Infragistics.Win.Misc.UltraLabel lblMensaje;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkIniciarLlamada;
        private Infragistics.Win.Misc.UltraButton cmdSi;
        private Infragistics.Win.Misc.UltraButton cmdNo;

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
            this.lblMensaje = new Infragistics.Win.Misc.UltraLabel();
            this.chkIniciarLlamada = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.cmdSi = new Infragistics.Win.Misc.UltraButton();
            this.cmdNo = new Infragistics.Win.Misc.UltraButton();
            ((System.ComponentModel.ISupportInitialize)(this.chkIniciarLlamada)).BeginInit();
            this.SuspendLayout();
            // 
            // lblMensaje
            // 
            this.lblMensaje.Location = new System.Drawing.Point(12, 12);
            this.lblMensaje.Name = "lblMensaje";
            this.lblMensaje.Size = new System.Drawing.Size(400, 90);
            this.lblMensaje.TabIndex = 0;
            // 
            // chkIniciarLlamada
            // 
            this.chkIniciarLlamada.Checked = true;
            this.chkIniciarLlamada.Location = new System.Drawing.Point(12, 108);
            this.chkIniciarLlamada.Name = "chkIniciarLlamada";
            this.chkIniciarLlamada.Size = new System.Drawing.Size(300, 22);
            this.chkIniciarLlamada.TabIndex = 1;
            this.chkIniciarLlamada.Text = "Iniciar la llamada de seguimiento";
            // 
            // cmdSi
            // 
            this.cmdSi.Location = new System.Drawing.Point(212, 140);
            this.cmdSi.Name = "cmdSi";
            this.cmdSi.Size = new System.Drawing.Size(96, 30);
            this.cmdSi.TabIndex = 2;
            this.cmdSi.Text = "Abrir ticket";
            this.cmdSi.Click += new System.EventHandler(this.cmdSi_Click);
            // 
            // cmdNo
            // 
            this.cmdNo.Location = new System.Drawing.Point(316, 140);
            this.cmdNo.Name = "cmdNo";
            this.cmdNo.Size = new System.Drawing.Size(96, 30);
            this.cmdNo.TabIndex = 3;
            this.cmdNo.Text = "No";
            this.cmdNo.Click += new System.EventHandler(this.cmdNo_Click);
            // 
            // frmMsgBoxAbrirTicket
            // 
            this.ClientSize = new System.Drawing.Size(424, 182);
            this.Controls.Add(this.lblMensaje);
            this.Controls.Add(this.chkIniciarLlamada);
            this.Controls.Add(this.cmdSi);
            this.Controls.Add(this.cmdNo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmMsgBoxAbrirTicket";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Ticket con seguimiento sugerido";
            ((System.ComponentModel.ISupportInitialize)(this.chkIniciarLlamada)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
