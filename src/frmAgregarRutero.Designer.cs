namespace SistemaTeleventas
{
    partial class frmAgregarRutero
    {
        private System.ComponentModel.IContainer components = null;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtNombreRutero;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit txtTelefono;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtCodigoEmpleado;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkHabilitado;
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
            this.txtNombreRutero = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtTelefono = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.txtCodigoEmpleado = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.chkHabilitado = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.cmdGuardar = new Infragistics.Win.Misc.UltraButton();
            this.cmdCancelar = new Infragistics.Win.Misc.UltraButton();
            ((System.ComponentModel.ISupportInitialize)(this.txtNombreRutero)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodigoEmpleado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkHabilitado)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(12, 18);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(110, 20);
            this.ultraLabel1.Text = "Nombre:";
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Location = new System.Drawing.Point(12, 48);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(110, 20);
            this.ultraLabel2.Text = "Teléfono:";
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Location = new System.Drawing.Point(12, 78);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(110, 20);
            this.ultraLabel3.Text = "Código Empleado:";
            // 
            // txtNombreRutero
            // 
            this.txtNombreRutero.Location = new System.Drawing.Point(128, 15);
            this.txtNombreRutero.Name = "txtNombreRutero";
            this.txtNombreRutero.Size = new System.Drawing.Size(260, 21);
            this.txtNombreRutero.TabIndex = 0;
            // 
            // txtTelefono
            // 
            this.txtTelefono.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.String;
            this.txtTelefono.InputMask = "(+999)9999-9999";
            this.txtTelefono.Location = new System.Drawing.Point(128, 45);
            this.txtTelefono.Name = "txtTelefono";
            this.txtTelefono.Size = new System.Drawing.Size(120, 21);
            this.txtTelefono.TabIndex = 1;
            // 
            // txtCodigoEmpleado
            // 
            this.txtCodigoEmpleado.Location = new System.Drawing.Point(128, 75);
            this.txtCodigoEmpleado.Name = "txtCodigoEmpleado";
            this.txtCodigoEmpleado.Size = new System.Drawing.Size(120, 21);
            this.txtCodigoEmpleado.TabIndex = 2;
            // 
            // chkHabilitado
            // 
            this.chkHabilitado.Checked = true;
            this.chkHabilitado.Location = new System.Drawing.Point(128, 104);
            this.chkHabilitado.Name = "chkHabilitado";
            this.chkHabilitado.Size = new System.Drawing.Size(120, 20);
            this.chkHabilitado.TabIndex = 3;
            this.chkHabilitado.Text = "Habilitado";
            // 
            // cmdGuardar
            // 
            this.cmdGuardar.Location = new System.Drawing.Point(128, 136);
            this.cmdGuardar.Name = "cmdGuardar";
            this.cmdGuardar.Size = new System.Drawing.Size(125, 32);
            this.cmdGuardar.TabIndex = 4;
            this.cmdGuardar.Text = "Guardar";
            this.cmdGuardar.Click += new System.EventHandler(this.cmdGuardar_Click);
            // 
            // cmdCancelar
            // 
            this.cmdCancelar.Location = new System.Drawing.Point(263, 136);
            this.cmdCancelar.Name = "cmdCancelar";
            this.cmdCancelar.Size = new System.Drawing.Size(125, 32);
            this.cmdCancelar.TabIndex = 5;
            this.cmdCancelar.Text = "Cancelar";
            this.cmdCancelar.Click += new System.EventHandler(this.cmdCancelar_Click);
            // 
            // frmAgregarRutero
            // 
            this.ClientSize = new System.Drawing.Size(404, 182);
            this.Controls.Add(this.ultraLabel1);
            this.Controls.Add(this.ultraLabel2);
            this.Controls.Add(this.ultraLabel3);
            this.Controls.Add(this.txtNombreRutero);
            this.Controls.Add(this.txtTelefono);
            this.Controls.Add(this.txtCodigoEmpleado);
            this.Controls.Add(this.chkHabilitado);
            this.Controls.Add(this.cmdGuardar);
            this.Controls.Add(this.cmdCancelar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAgregarRutero";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Agregar Rutero";
            ((System.ComponentModel.ISupportInitialize)(this.txtNombreRutero)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodigoEmpleado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkHabilitado)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
