namespace SistemaTeleventas
{
    partial class frmDatosBasicos
    {
        private System.ComponentModel.IContainer components = null;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        public Infragistics.Win.UltraWinEditors.UltraTextEditor txtNombreContacto;
        public Infragistics.Win.UltraWinEditors.UltraTextEditor txtCorreo;
        public Infragistics.Win.UltraWinEditors.UltraTextEditor txtDireccion;
        public Infragistics.Win.UltraWinEditors.UltraTextEditor txtIdentidad;
        public Infragistics.Win.UltraWinEditors.UltraTextEditor txtNombreTaller;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtTelefono;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtExtension;
        private System.Windows.Forms.ComboBox cmbTipoTelefono;
        private Infragistics.Win.Misc.UltraButton cmdAgregarTelefono;
        private Infragistics.Win.UltraWinGrid.UltraGrid grdTelefonos;
        private Infragistics.Win.Misc.UltraButton cmdAceptar;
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
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.txtNombreContacto = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtCorreo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtDireccion = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtIdentidad = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtNombreTaller = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtTelefono = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtExtension = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.cmbTipoTelefono = new System.Windows.Forms.ComboBox();
            this.cmdAgregarTelefono = new Infragistics.Win.Misc.UltraButton();
            this.grdTelefonos = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.cmdAceptar = new Infragistics.Win.Misc.UltraButton();
            this.cmdCancelar = new Infragistics.Win.Misc.UltraButton();
            ((System.ComponentModel.ISupportInitialize)(this.grdTelefonos)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Text = "Nombre del cliente:";
            this.ultraLabel1.Location = new System.Drawing.Point(12, 15);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(150, 20);
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Text = "Correo:";
            this.ultraLabel2.Location = new System.Drawing.Point(12, 43);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(150, 20);
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Text = "Dirección:";
            this.ultraLabel3.Location = new System.Drawing.Point(12, 71);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(150, 20);
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.Text = "Identidad:";
            this.ultraLabel4.Location = new System.Drawing.Point(12, 99);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(150, 20);
            // 
            // ultraLabel5
            // 
            this.ultraLabel5.Text = "Taller:";
            this.ultraLabel5.Location = new System.Drawing.Point(12, 127);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(150, 20);
            // 
            // ultraLabel6
            // 
            this.ultraLabel6.Text = "Teléfono / ext. / tipo:";
            this.ultraLabel6.Location = new System.Drawing.Point(12, 163);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(150, 20);
            // 
            // txtNombreContacto
            // 
            this.txtNombreContacto.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNombreContacto.Location = new System.Drawing.Point(168, 12);
            this.txtNombreContacto.Name = "txtNombreContacto";
            this.txtNombreContacto.Size = new System.Drawing.Size(360, 21);
            // 
            // txtCorreo
            // 
            this.txtCorreo.Location = new System.Drawing.Point(168, 40);
            this.txtCorreo.Name = "txtCorreo";
            this.txtCorreo.Size = new System.Drawing.Size(360, 21);
            // 
            // txtDireccion
            // 
            this.txtDireccion.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDireccion.Location = new System.Drawing.Point(168, 68);
            this.txtDireccion.Name = "txtDireccion";
            this.txtDireccion.Size = new System.Drawing.Size(360, 21);
            // 
            // txtIdentidad
            // 
            this.txtIdentidad.Location = new System.Drawing.Point(168, 96);
            this.txtIdentidad.Name = "txtIdentidad";
            this.txtIdentidad.Size = new System.Drawing.Size(360, 21);
            // 
            // txtNombreTaller
            // 
            this.txtNombreTaller.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNombreTaller.Location = new System.Drawing.Point(168, 124);
            this.txtNombreTaller.Name = "txtNombreTaller";
            this.txtNombreTaller.Size = new System.Drawing.Size(360, 21);
            // 
            // txtTelefono
            // 
            this.txtTelefono.Location = new System.Drawing.Point(168, 160);
            this.txtTelefono.Name = "txtTelefono";
            this.txtTelefono.Size = new System.Drawing.Size(140, 21);
            // 
            // txtExtension
            // 
            this.txtExtension.Location = new System.Drawing.Point(314, 160);
            this.txtExtension.Name = "txtExtension";
            this.txtExtension.Size = new System.Drawing.Size(60, 21);
            // 
            // cmbTipoTelefono
            // 
            this.cmbTipoTelefono.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTipoTelefono.Items.AddRange(new object[] { "Celular", "Fijo", "Oficina" });
            this.cmbTipoTelefono.SelectedIndex = 0;
            this.cmbTipoTelefono.Location = new System.Drawing.Point(380, 160);
            this.cmbTipoTelefono.Name = "cmbTipoTelefono";
            this.cmbTipoTelefono.Size = new System.Drawing.Size(90, 21);
            // 
            // cmdAgregarTelefono
            // 
            this.cmdAgregarTelefono.Text = "+";
            this.cmdAgregarTelefono.Click += new System.EventHandler(this.cmdAgregarTelefono_Click);
            this.cmdAgregarTelefono.Location = new System.Drawing.Point(476, 157);
            this.cmdAgregarTelefono.Name = "cmdAgregarTelefono";
            this.cmdAgregarTelefono.Size = new System.Drawing.Size(52, 27);
            // 
            // grdTelefonos
            // 
            this.grdTelefonos.Location = new System.Drawing.Point(168, 190);
            this.grdTelefonos.Name = "grdTelefonos";
            this.grdTelefonos.Size = new System.Drawing.Size(360, 110);
            // 
            // cmdAceptar
            // 
            this.cmdAceptar.Text = "Aceptar";
            this.cmdAceptar.Click += new System.EventHandler(this.cmdAceptar_Click);
            this.cmdAceptar.Location = new System.Drawing.Point(320, 312);
            this.cmdAceptar.Name = "cmdAceptar";
            this.cmdAceptar.Size = new System.Drawing.Size(100, 30);
            // 
            // cmdCancelar
            // 
            this.cmdCancelar.Text = "Cancelar";
            this.cmdCancelar.Click += new System.EventHandler(this.cmdCancelar_Click);
            this.cmdCancelar.Location = new System.Drawing.Point(428, 312);
            this.cmdCancelar.Name = "cmdCancelar";
            this.cmdCancelar.Size = new System.Drawing.Size(100, 30);
            // 
            // frmDatosBasicos
            // 
            this.ClientSize = new System.Drawing.Size(544, 354);
            this.Controls.Add(this.ultraLabel1);
            this.Controls.Add(this.ultraLabel2);
            this.Controls.Add(this.ultraLabel3);
            this.Controls.Add(this.ultraLabel4);
            this.Controls.Add(this.ultraLabel5);
            this.Controls.Add(this.ultraLabel6);
            this.Controls.Add(this.txtNombreContacto);
            this.Controls.Add(this.txtCorreo);
            this.Controls.Add(this.txtDireccion);
            this.Controls.Add(this.txtIdentidad);
            this.Controls.Add(this.txtNombreTaller);
            this.Controls.Add(this.txtTelefono);
            this.Controls.Add(this.txtExtension);
            this.Controls.Add(this.cmbTipoTelefono);
            this.Controls.Add(this.cmdAgregarTelefono);
            this.Controls.Add(this.grdTelefonos);
            this.Controls.Add(this.cmdAceptar);
            this.Controls.Add(this.cmdCancelar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmDatosBasicos";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Datos básicos del cliente no registrado";
            ((System.ComponentModel.ISupportInitialize)(this.grdTelefonos)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
