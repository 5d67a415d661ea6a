namespace SistemaTeleventas.ContadorCanalEntrante
{
    partial class cContadorCanalItem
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
            this.imgCanal = new DevExpress.XtraEditors.PictureEdit();
            this.lblCantidad = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.imgCanal.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // imgCanal
            // 
            this.imgCanal.Dock = System.Windows.Forms.DockStyle.Top;
            this.imgCanal.Location = new System.Drawing.Point(0, 0);
            this.imgCanal.Name = "imgCanal";
            this.imgCanal.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.imgCanal.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.imgCanal.Size = new System.Drawing.Size(53, 52);
            this.imgCanal.TabIndex = 0;
            this.imgCanal.Click += new System.EventHandler(this.imgCanal_Click);
            // 
            // lblCantidad
            // 
            this.lblCantidad.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lblCantidad.Appearance.Options.UseFont = true;
            this.lblCantidad.Appearance.Options.UseTextOptions = true;
            this.lblCantidad.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblCantidad.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblCantidad.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblCantidad.Location = new System.Drawing.Point(0, 52);
            this.lblCantidad.Name = "lblCantidad";
            this.lblCantidad.Size = new System.Drawing.Size(53, 24);
            this.lblCantidad.TabIndex = 1;
            this.lblCantidad.Text = "20";
            this.lblCantidad.Click += new System.EventHandler(this.imgCanal_Click);
            // 
            // cContadorCanalItem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lblCantidad);
            this.Controls.Add(this.imgCanal);
            this.Name = "cContadorCanalItem";
            this.Size = new System.Drawing.Size(53, 74);
            ((System.ComponentModel.ISupportInitialize)(this.imgCanal.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.PictureEdit imgCanal;
        public DevExpress.XtraEditors.LabelControl lblCantidad;
    }
}
