namespace SistemaTeleventas.ContadorCanalEntrante
{
    partial class cSeleccioneCanal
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
            this.label1 = new System.Windows.Forms.Label();
            this.panel = new System.Windows.Forms.FlowLayoutPanel();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Dock = System.Windows.Forms.DockStyle.Top;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(605, 66);
            this.label1.TabIndex = 1;
            this.label1.Text = "SELECCIONE EL MEDIO DE COMUNICACIÓN DEL CLIENTE";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // panel
            // 
            this.panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel.Location = new System.Drawing.Point(0, 66);
            this.panel.Name = "panel";
            this.panel.Size = new System.Drawing.Size(605, 273);
            this.panel.TabIndex = 2;
            // 
            // cSeleccioneCanal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.panel);
            this.Controls.Add(this.label1);
            this.Name = "cSeleccioneCanal";
            this.Size = new System.Drawing.Size(605, 339);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cSeleccioneCanal_KeyDown);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.FlowLayoutPanel panel;
    }
}
