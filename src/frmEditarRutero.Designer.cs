namespace SistemaTeleventas
{
    partial class frmEditarRutero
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
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEditarRutero));
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            this.ultraPictureBox1 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.cmdGuardar = new Infragistics.Win.Misc.UltraButton();
            this.cmdCancelar = new Infragistics.Win.Misc.UltraButton();
            this.txtRuteroID = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtNombreRutero = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtTelefono = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.txtCodigoEmpleado = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.opHabilitado = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            ((System.ComponentModel.ISupportInitialize)(this.txtRuteroID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNombreRutero)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodigoEmpleado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.opHabilitado)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraPictureBox1
            // 
            appearance1.BackColor = System.Drawing.Color.White;
            appearance1.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ultraPictureBox1.Appearance = appearance1;
            this.ultraPictureBox1.BorderShadowColor = System.Drawing.Color.Empty;
            this.ultraPictureBox1.Image = ((object)(resources.GetObject("ultraPictureBox1.Image")));
            this.ultraPictureBox1.Location = new System.Drawing.Point(12, 12);
            this.ultraPictureBox1.Name = "ultraPictureBox1";
            this.ultraPictureBox1.Size = new System.Drawing.Size(127, 190);
            this.ultraPictureBox1.TabIndex = 7;
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(164, 28);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(86, 19);
            this.ultraLabel1.TabIndex = 1;
            this.ultraLabel1.Text = "Código:";
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Location = new System.Drawing.Point(164, 53);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(63, 19);
            this.ultraLabel2.TabIndex = 2;
            this.ultraLabel2.Text = "Nombre:";
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Location = new System.Drawing.Point(164, 78);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(63, 19);
            this.ultraLabel3.TabIndex = 3;
            this.ultraLabel3.Text = "Telefono:";
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.Location = new System.Drawing.Point(164, 103);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(105, 19);
            this.ultraLabel4.TabIndex = 4;
            this.ultraLabel4.Text = "Código Empleado:";
            // 
            // ultraLabel5
            // 
            this.ultraLabel5.Location = new System.Drawing.Point(164, 128);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(105, 19);
            this.ultraLabel5.TabIndex = 5;
            this.ultraLabel5.Text = "Habilitado";
            // 
            // cmdGuardar
            // 
            appearance2.Image = global::SistemaTeleventas.Properties.Resources.disk1;
            this.cmdGuardar.Appearance = appearance2;
            this.cmdGuardar.Location = new System.Drawing.Point(164, 160);
            this.cmdGuardar.Name = "cmdGuardar";
            this.cmdGuardar.Size = new System.Drawing.Size(169, 42);
            this.cmdGuardar.TabIndex = 4;
            this.cmdGuardar.Text = "Guardar";
            this.cmdGuardar.Click += new System.EventHandler(this.cmdGuardar_Click);
            // 
            // cmdCancelar
            // 
            appearance3.Image = global::SistemaTeleventas.Properties.Resources.cancel;
            this.cmdCancelar.Appearance = appearance3;
            this.cmdCancelar.Location = new System.Drawing.Point(339, 160);
            this.cmdCancelar.Name = "cmdCancelar";
            this.cmdCancelar.Size = new System.Drawing.Size(169, 42);
            this.cmdCancelar.TabIndex = 5;
            this.cmdCancelar.Text = "Cancelar";
            this.cmdCancelar.Click += new System.EventHandler(this.cmdCancelar_Click);
            // 
            // txtRuteroID
            // 
            this.txtRuteroID.Location = new System.Drawing.Point(263, 24);
            this.txtRuteroID.Name = "txtRuteroID";
            this.txtRuteroID.ReadOnly = true;
            this.txtRuteroID.Size = new System.Drawing.Size(100, 21);
            this.txtRuteroID.TabIndex = 6;
            this.txtRuteroID.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtRuteroID_KeyDown);
            // 
            // txtNombreRutero
            // 
            this.txtNombreRutero.Location = new System.Drawing.Point(263, 49);
            this.txtNombreRutero.Name = "txtNombreRutero";
            this.txtNombreRutero.Size = new System.Drawing.Size(245, 21);
            this.txtNombreRutero.TabIndex = 0;
            this.txtNombreRutero.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNombreRutero_KeyDown);
            // 
            // txtTelefono
            // 
            this.txtTelefono.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.String;
            this.txtTelefono.InputMask = "(+999)9999-9999";
            this.txtTelefono.Location = new System.Drawing.Point(263, 75);
            this.txtTelefono.Name = "txtTelefono";
            this.txtTelefono.Size = new System.Drawing.Size(105, 20);
            this.txtTelefono.TabIndex = 1;
            this.txtTelefono.Text = "(+504)-";
            this.txtTelefono.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtTelefono_KeyDown);
            // 
            // txtCodigoEmpleado
            // 
            this.txtCodigoEmpleado.Location = new System.Drawing.Point(263, 99);
            this.txtCodigoEmpleado.Name = "txtCodigoEmpleado";
            this.txtCodigoEmpleado.Size = new System.Drawing.Size(105, 21);
            this.txtCodigoEmpleado.TabIndex = 2;
            this.txtCodigoEmpleado.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodigoEmpleado_KeyDown);
            // 
            // opHabilitado
            // 
            this.opHabilitado.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.opHabilitado.CheckedIndex = 0;
            valueListItem1.DataValue = true;
            valueListItem1.DisplayText = "Sí";
            valueListItem2.DataValue = false;
            valueListItem2.DisplayText = "No";
            this.opHabilitado.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2});
            this.opHabilitado.Location = new System.Drawing.Point(263, 126);
            this.opHabilitado.Name = "opHabilitado";
            this.opHabilitado.Size = new System.Drawing.Size(105, 21);
            this.opHabilitado.TabIndex = 3;
            this.opHabilitado.Text = "Sí";
            this.opHabilitado.KeyDown += new System.Windows.Forms.KeyEventHandler(this.opHabilitado_KeyDown);
            // 
            // frmEditarRutero
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(525, 212);
            this.Controls.Add(this.opHabilitado);
            this.Controls.Add(this.txtCodigoEmpleado);
            this.Controls.Add(this.txtTelefono);
            this.Controls.Add(this.txtNombreRutero);
            this.Controls.Add(this.txtRuteroID);
            this.Controls.Add(this.cmdCancelar);
            this.Controls.Add(this.cmdGuardar);
            this.Controls.Add(this.ultraLabel5);
            this.Controls.Add(this.ultraLabel4);
            this.Controls.Add(this.ultraLabel3);
            this.Controls.Add(this.ultraLabel2);
            this.Controls.Add(this.ultraLabel1);
            this.Controls.Add(this.ultraPictureBox1);
            this.Name = "frmEditarRutero";
            this.Text = "Edición de Rutero";
            ((System.ComponentModel.ISupportInitialize)(this.txtRuteroID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNombreRutero)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodigoEmpleado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.opHabilitado)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Infragistics.Win.UltraWinEditors.UltraPictureBox ultraPictureBox1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.Misc.UltraButton cmdGuardar;
        private Infragistics.Win.Misc.UltraButton cmdCancelar;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtRuteroID;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtNombreRutero;
        public Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit txtTelefono;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtCodigoEmpleado;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet opHabilitado;
    }
}
