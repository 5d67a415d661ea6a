namespace SistemaLealtad.Formas
{
    partial class frmMantenimientoTaller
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
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.txtNombre = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.txtDireccion = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.txtEspecialidad = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.txtTelefono = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.txtLatitud = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.txtLongitud = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.cmdGuardar = new Infragistics.Win.Misc.UltraButton();
            this.cmdCancelar = new Infragistics.Win.Misc.UltraButton();
            this.SuspendLayout();
            this.lblTaller.Location = new System.Drawing.Point(12, 12);
            this.lblTaller.Name = "lblTaller";
            this.lblTaller.Size = new System.Drawing.Size(420, 19);
            this.lblTaller.Text = "Taller:";
            this.ultraLabel1.Location = new System.Drawing.Point(12, 43);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(140, 19);
            this.ultraLabel1.Text = "Nombre:";
            this.txtNombre.Location = new System.Drawing.Point(156, 40);
            this.txtNombre.Name = "txtNombre";
            this.txtNombre.Size = new System.Drawing.Size(260, 21);
            this.txtNombre.TabIndex = 2;
            this.ultraLabel2.Location = new System.Drawing.Point(12, 71);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(140, 19);
            this.ultraLabel2.Text = "Dirección:";
            this.txtDireccion.Location = new System.Drawing.Point(156, 68);
            this.txtDireccion.Name = "txtDireccion";
            this.txtDireccion.Size = new System.Drawing.Size(260, 21);
            this.txtDireccion.TabIndex = 4;
            this.ultraLabel3.Location = new System.Drawing.Point(12, 99);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(140, 19);
            this.ultraLabel3.Text = "Especialidad:";
            this.txtEspecialidad.Location = new System.Drawing.Point(156, 96);
            this.txtEspecialidad.Name = "txtEspecialidad";
            this.txtEspecialidad.Size = new System.Drawing.Size(260, 21);
            this.txtEspecialidad.TabIndex = 6;
            this.ultraLabel4.Location = new System.Drawing.Point(12, 127);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(140, 19);
            this.ultraLabel4.Text = "Teléfono:";
            this.txtTelefono.Location = new System.Drawing.Point(156, 124);
            this.txtTelefono.Name = "txtTelefono";
            this.txtTelefono.Size = new System.Drawing.Size(260, 21);
            this.txtTelefono.TabIndex = 8;
            this.ultraLabel5.Location = new System.Drawing.Point(12, 155);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(140, 19);
            this.ultraLabel5.Text = "Latitud:";
            this.txtLatitud.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.txtLatitud.Nullable = true;
            this.txtLatitud.Location = new System.Drawing.Point(156, 152);
            this.txtLatitud.Name = "txtLatitud";
            this.txtLatitud.Size = new System.Drawing.Size(140, 21);
            this.txtLatitud.TabIndex = 10;
            this.ultraLabel6.Location = new System.Drawing.Point(12, 183);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(140, 19);
            this.ultraLabel6.Text = "Longitud:";
            this.txtLongitud.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.txtLongitud.Nullable = true;
            this.txtLongitud.Location = new System.Drawing.Point(156, 180);
            this.txtLongitud.Name = "txtLongitud";
            this.txtLongitud.Size = new System.Drawing.Size(140, 21);
            this.txtLongitud.TabIndex = 12;
            this.cmdGuardar.Location = new System.Drawing.Point(212, 220);
            this.cmdGuardar.Name = "cmdGuardar";
            this.cmdGuardar.Size = new System.Drawing.Size(100, 30);
            this.cmdGuardar.TabIndex = 13;
            this.cmdGuardar.Text = "Guardar";
            this.cmdGuardar.Click += new System.EventHandler(this.cmdGuardar_Click);
            this.cmdCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancelar.Location = new System.Drawing.Point(318, 220);
            this.cmdCancelar.Name = "cmdCancelar";
            this.cmdCancelar.Size = new System.Drawing.Size(100, 30);
            this.cmdCancelar.TabIndex = 14;
            this.cmdCancelar.Text = "Cancelar";
            this.CancelButton = this.cmdCancelar;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ClientSize = new System.Drawing.Size(440, 264);
            this.Controls.Add(this.lblTaller);
            this.Controls.Add(this.ultraLabel1);
            this.Controls.Add(this.txtNombre);
            this.Controls.Add(this.ultraLabel2);
            this.Controls.Add(this.txtDireccion);
            this.Controls.Add(this.ultraLabel3);
            this.Controls.Add(this.txtEspecialidad);
            this.Controls.Add(this.ultraLabel4);
            this.Controls.Add(this.txtTelefono);
            this.Controls.Add(this.ultraLabel5);
            this.Controls.Add(this.txtLatitud);
            this.Controls.Add(this.ultraLabel6);
            this.Controls.Add(this.txtLongitud);
            this.Controls.Add(this.cmdGuardar);
            this.Controls.Add(this.cmdCancelar);
            this.Name = "frmMantenimientoTaller";
            this.Text = "Mantenimiento de Taller";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Infragistics.Win.Misc.UltraLabel lblTaller;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtNombre;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtDireccion;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtEspecialidad;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtTelefono;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor txtLatitud;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor txtLongitud;
        private Infragistics.Win.Misc.UltraButton cmdGuardar;
        private Infragistics.Win.Misc.UltraButton cmdCancelar;
    }
}
