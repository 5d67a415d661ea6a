namespace SistemaTeleventas
{
    partial class frmEditarRuta
    {
        private System.ComponentModel.IContainer components = null;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel lblEstado;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtRutaID;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtDescripcion;
        private Infragistics.Win.UltraWinGrid.UltraCombo cbxRutero;
        private Infragistics.Win.Misc.UltraButton cmdEditarRutero;
        private Infragistics.Win.Misc.UltraButton cmdGuardar;
        private Infragistics.Win.Misc.UltraButton cmdCancelar;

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
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.lblEstado = new Infragistics.Win.Misc.UltraLabel();
            this.txtRutaID = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtDescripcion = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.cbxRutero = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.cmdEditarRutero = new Infragistics.Win.Misc.UltraButton();
            this.cmdGuardar = new Infragistics.Win.Misc.UltraButton();
            this.cmdCancelar = new Infragistics.Win.Misc.UltraButton();
            ((System.ComponentModel.ISupportInitialize)(this.txtRutaID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescripcion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxRutero)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(12, 18);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(90, 20);
            this.ultraLabel1.Text = "Ruta:";
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Location = new System.Drawing.Point(12, 50);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(90, 20);
            this.ultraLabel2.Text = "Descripción:";
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Location = new System.Drawing.Point(12, 82);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(90, 20);
            this.ultraLabel3.Text = "Rutero:";
            // 
            // txtRutaID
            // 
            this.txtRutaID.Location = new System.Drawing.Point(108, 15);
            this.txtRutaID.Name = "txtRutaID";
            this.txtRutaID.ReadOnly = true;
            this.txtRutaID.Size = new System.Drawing.Size(80, 21);
            this.txtRutaID.TabStop = false;
            // 
            // txtDescripcion
            // 
            this.txtDescripcion.Location = new System.Drawing.Point(108, 47);
            this.txtDescripcion.Name = "txtDescripcion";
            this.txtDescripcion.Size = new System.Drawing.Size(300, 21);
            this.txtDescripcion.TabIndex = 0;
            // 
            // cbxRutero
            // 
            this.cbxRutero.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cbxRutero.Location = new System.Drawing.Point(108, 79);
            this.cbxRutero.Name = "cbxRutero";
            this.cbxRutero.NullText = "Seleccione un rutero";
            this.cbxRutero.Size = new System.Drawing.Size(300, 22);
            this.cbxRutero.TabIndex = 1;
            // 
            // cmdEditarRutero
            // 
            this.cmdEditarRutero.Location = new System.Drawing.Point(414, 76);
            this.cmdEditarRutero.Name = "cmdEditarRutero";
            this.cmdEditarRutero.Size = new System.Drawing.Size(110, 28);
            this.cmdEditarRutero.TabIndex = 2;
            this.cmdEditarRutero.Text = "Editar Rutero";
            this.cmdEditarRutero.Click += new System.EventHandler(this.cmdEditarRutero_Click);
            // 
            // lblEstado
            // 
            this.lblEstado.ForeColor = System.Drawing.Color.DarkRed;
            this.lblEstado.Location = new System.Drawing.Point(12, 112);
            this.lblEstado.Name = "lblEstado";
            this.lblEstado.Size = new System.Drawing.Size(512, 20);
            // 
            // cmdGuardar
            // 
            this.cmdGuardar.Location = new System.Drawing.Point(108, 138);
            this.cmdGuardar.Name = "cmdGuardar";
            this.cmdGuardar.Size = new System.Drawing.Size(145, 32);
            this.cmdGuardar.TabIndex = 3;
            this.cmdGuardar.Text = "Guardar";
            this.cmdGuardar.Click += new System.EventHandler(this.cmdGuardar_Click);
            // 
            // cmdCancelar
            // 
            this.cmdCancelar.Location = new System.Drawing.Point(263, 138);
            this.cmdCancelar.Name = "cmdCancelar";
            this.cmdCancelar.Size = new System.Drawing.Size(145, 32);
            this.cmdCancelar.TabIndex = 4;
            this.cmdCancelar.Text = "Cancelar";
            this.cmdCancelar.Click += new System.EventHandler(this.cmdCancelar_Click);
            // 
            // frmEditarRuta
            // 
            this.ClientSize = new System.Drawing.Size(536, 184);
            this.Controls.Add(this.ultraLabel1);
            this.Controls.Add(this.ultraLabel2);
            this.Controls.Add(this.ultraLabel3);
            this.Controls.Add(this.txtRutaID);
            this.Controls.Add(this.txtDescripcion);
            this.Controls.Add(this.cbxRutero);
            this.Controls.Add(this.cmdEditarRutero);
            this.Controls.Add(this.lblEstado);
            this.Controls.Add(this.cmdGuardar);
            this.Controls.Add(this.cmdCancelar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmEditarRuta";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Editar Ruta";
            this.Shown += new System.EventHandler(this.frmEditarRuta_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.txtRutaID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescripcion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxRutero)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
