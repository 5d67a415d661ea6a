namespace SistemaTeleventas
{
    partial class frmMantenimientoVendedoresCallCenter
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Asesores", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigovendedor");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nombrevendedor");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("AsesoresCallCenter", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigovendedor");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nombrevendedor");
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            this.grdAsesores = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.dsDatosAsesoresBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dsDatosAsesores = new SistemaTeleventas.Datasets.dsDatosAsesores();
            this.grdAsesoresActuales = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.cmdasociar = new Infragistics.Win.Misc.UltraButton();
            this.cmddesasociar = new Infragistics.Win.Misc.UltraButton();
            ((System.ComponentModel.ISupportInitialize)(this.grdAsesores)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsDatosAsesoresBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsDatosAsesores)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdAsesoresActuales)).BeginInit();
            this.SuspendLayout();
            // 
            // grdAsesores
            // 
            this.grdAsesores.DataMember = "Asesores";
            this.grdAsesores.DataSource = this.dsDatosAsesoresBindingSource;
            this.grdAsesores.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            ultraGridColumn1.Header.Caption = "Código Vendedor";
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(86, 0);
            ultraGridColumn2.Header.Caption = "Nombre";
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(214, 0);
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2});
            ultraGridBand1.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            this.grdAsesores.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.grdAsesores.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.grdAsesores.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.grdAsesores.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.grdAsesores.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.grdAsesores.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
            this.grdAsesores.Location = new System.Drawing.Point(12, 18);
            this.grdAsesores.Name = "grdAsesores";
            this.grdAsesores.Size = new System.Drawing.Size(353, 276);
            this.grdAsesores.TabIndex = 0;
            this.grdAsesores.Text = "Asesores Disponibles";
            this.grdAsesores.AfterRowActivate += new System.EventHandler(this.grdAsesores_AfterRowActivate);
            this.grdAsesores.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.grdAsesores_DoubleClickRow);
            // 
            // dsDatosAsesoresBindingSource
            // 
            this.dsDatosAsesoresBindingSource.DataSource = this.dsDatosAsesores;
            this.dsDatosAsesoresBindingSource.Position = 0;
            // 
            // dsDatosAsesores
            // 
            this.dsDatosAsesores.DataSetName = "dsDatosAsesores";
            this.dsDatosAsesores.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // grdAsesoresActuales
            // 
            this.grdAsesoresActuales.DataMember = "AsesoresCallCenter";
            this.grdAsesoresActuales.DataSource = this.dsDatosAsesoresBindingSource;
            this.grdAsesoresActuales.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            ultraGridColumn3.Header.Caption = "Código Vendedor";
            ultraGridColumn3.Header.VisiblePosition = 0;
            ultraGridColumn3.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(86, 0);
            ultraGridColumn4.Header.Caption = "Nombre";
            ultraGridColumn4.Header.VisiblePosition = 1;
            ultraGridColumn4.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(214, 0);
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn3,
            ultraGridColumn4});
            ultraGridBand2.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            this.grdAsesoresActuales.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.grdAsesoresActuales.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.grdAsesoresActuales.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.grdAsesoresActuales.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.grdAsesoresActuales.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.grdAsesoresActuales.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
            this.grdAsesoresActuales.Location = new System.Drawing.Point(426, 18);
            this.grdAsesoresActuales.Name = "grdAsesoresActuales";
            this.grdAsesoresActuales.Size = new System.Drawing.Size(364, 276);
            this.grdAsesoresActuales.TabIndex = 1;
            this.grdAsesoresActuales.Text = "Asesores Actuales en Call Center";
            this.grdAsesoresActuales.AfterRowActivate += new System.EventHandler(this.grdAsesoresActuales_AfterRowActivate);
            this.grdAsesoresActuales.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.grdAsesoresActuales_DoubleClickRow);
            // 
            // cmdasociar
            // 
            appearance1.Image = global::SistemaTeleventas.Properties.Resources.Button_Next_icon__1_;
            appearance1.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance1.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.cmdasociar.Appearance = appearance1;
            this.cmdasociar.Enabled = false;
            this.cmdasociar.ImageSize = new System.Drawing.Size(32, 32);
            this.cmdasociar.Location = new System.Drawing.Point(371, 149);
            this.cmdasociar.Name = "cmdasociar";
            this.cmdasociar.Size = new System.Drawing.Size(49, 46);
            this.cmdasociar.TabIndex = 2;
            this.cmdasociar.Click += new System.EventHandler(this.cmdasociar_Click);
            // 
            // cmddesasociar
            // 
            appearance2.Image = global::SistemaTeleventas.Properties.Resources.Button_Previous_icon;
            appearance2.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance2.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.cmddesasociar.Appearance = appearance2;
            this.cmddesasociar.Enabled = false;
            this.cmddesasociar.ImageSize = new System.Drawing.Size(32, 32);
            this.cmddesasociar.Location = new System.Drawing.Point(371, 97);
            this.cmddesasociar.Name = "cmddesasociar";
            this.cmddesasociar.Size = new System.Drawing.Size(49, 46);
            this.cmddesasociar.TabIndex = 3;
            this.cmddesasociar.Click += new System.EventHandler(this.cmddesasociar_Click);
            // 
            // frmMantenimientoVendedoresCallCenter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(803, 312);
            this.Controls.Add(this.cmddesasociar);
            this.Controls.Add(this.cmdasociar);
            this.Controls.Add(this.grdAsesoresActuales);
            this.Controls.Add(this.grdAsesores);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(819, 350);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(819, 350);
            this.Name = "frmMantenimientoVendedoresCallCenter";
            this.Text = "Mantenimiento de Asesores Call Center";
            ((System.ComponentModel.ISupportInitialize)(this.grdAsesores)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsDatosAsesoresBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsDatosAsesores)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdAsesoresActuales)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.UltraWinGrid.UltraGrid grdAsesores;
        private System.Windows.Forms.BindingSource dsDatosAsesoresBindingSource;
        private SistemaTeleventas.Datasets.dsDatosAsesores dsDatosAsesores;
        private Infragistics.Win.UltraWinGrid.UltraGrid grdAsesoresActuales;
        private Infragistics.Win.Misc.UltraButton cmdasociar;
        private Infragistics.Win.Misc.UltraButton cmddesasociar;
    }
}
