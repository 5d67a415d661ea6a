/*
 * Windows Forms screen that reports effort figures per televendedor from PostgreSQL over a date
 * range. The constructor fills the televendedor combo from one set-returning function, using the
 * pickers' initial dates. The Cargar button calls CargarDetalle, which fills the detail grid from
 * a second function. That call passes the same dates plus the selected code, or NULL for all, and
 * then rebuilds the grid's sum row. Both loads refill tables of the shared typed DataSet that the
 * combo and grid are bound to, and they report any failure in a message box instead of throwing.
 */
using System;
using System.Drawing;
using System.Data;
using Devart.Data.PostgreSql;
using System.Windows.Forms;

namespace SistemaTeleventas
{
	 public class frmConsultaEsfuerzosTeleVendedores : System.Windows.Forms.Form
	{
        private PgSqlConnection psConnection;
        private Infragistics.Win.UltraWinGrid.UltraGrid grDetalles;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private System.Windows.Forms.DateTimePicker dtpHasta;
        private System.Windows.Forms.DateTimePicker dtpDesde;
        private Infragistics.Win.Misc.UltraLabel lblHasta;
        private Infragistics.Win.Misc.UltraLabel lblDesde;
        private System.Windows.Forms.Button cmdCargar;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinGrid.UltraCombo cbxTelevendedor;
        private SistemaTeleventas.Datasets.dsMonitoreo dsMonitoreo1;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// InitializeComponent has to run first, because CargarTelevendedores reads dtpDesde and
        /// dtpHasta and fills dsMonitoreo1, which are all created there.
        /// </summary>
        public frmConsultaEsfuerzosTeleVendedores(PgSqlConnection pscConnection, string Sucursal)
        {
            //
            // Requerido para admitir el Diseñador de Windows Forms
            //
            InitializeComponent();
           psConnection = pscConnection;
           sSucursal = Sucursal;

           // The combo list is loaded only here, with the pickers' starting values. Changing the
           // dates afterwards reloads the detail grid but not this list.
           CargarTelevendedores();
        }

       // PARTICULARES

        string sSucursal;

        private void CargarTelevendedores()
        {
            try
            {
                // Clearing first means a repeated load replaces the rows instead of appending them
                // to the bound table.
                dsMonitoreo1.televendedores.Clear();
                string CadenaSQL = "select * from televentas.ft_carga_televendedores_esfuerzo_televendedor (:p_fecha_desde, :p_fecha_hasta);";
                PgSqlCommand selectCMD = new PgSqlCommand(CadenaSQL, psConnection);
                selectCMD.Parameters.Add("p_fecha_desde", PgSqlType.TimeStamp).Value = dtpDesde.Value;
                selectCMD.Parameters.Add("p_fecha_hasta", PgSqlType.TimeStamp).Value = dtpHasta.Value;
                    
                PgSqlDataAdapter dataAdapter = new PgSqlDataAdapter(selectCMD);
                dataAdapter.Fill(dsMonitoreo1.televendedores);					
            }
            catch (Exception Err)
            {
                MessageBox.Show("¡No se pudo cargar la lista de Televendedores!" + Err.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void CargarDetalle()
        {
            try
            {
                // The table is cleared so each Cargar replaces the previous results.
                dsMonitoreo1.esfuerzos_televendedor.Clear();
                string CadenaSQL = "select * from televentas.ft_carga_data_esfuerzo_televendedores (:p_fecha_desde, :p_fecha_hasta, :p_vendedor);";
                PgSqlCommand selectCMD = new PgSqlCommand(CadenaSQL, psConnection);

                selectCMD.Parameters.Add("p_fecha_desde", PgSqlType.TimeStamp).Value = dtpDesde.Value;
                selectCMD.Parameters.Add("p_fecha_hasta", PgSqlType.TimeStamp).Value = dtpHasta.Value;

                if (cbxTelevendedor.Value == null || cbxTelevendedor.Text == "Todos")
                    selectCMD.Parameters.Add("p_vendedor", PgSqlType.VarChar).Value = DBNull.Value;
                else
                    selectCMD.Parameters.Add("p_vendedor", PgSqlType.VarChar).Value = cbxTelevendedor.Value.ToString().Trim();

                PgSqlDataAdapter dataAdapter = new PgSqlDataAdapter(selectCMD);
                dataAdapter.Fill(dsMonitoreo1.esfuerzos_televendedor);

                // The summaries are removed before they are added again. Without this, every
                // Cargar would stack another set of sum entries on the band.
                this.grDetalles.DisplayLayout.Bands[0].Summaries.Clear();
                foreach (Infragistics.Win.UltraWinGrid.UltraGridColumn column in this.grDetalles.DisplayLayout.Bands[0].Columns)
                {
                    // Only decimal and Int32 columns, as typed by the DataSet schema, get a Sum
                    // summary, so text columns such as tipo_cliente get none.
                    if (column.DataType == typeof(decimal) || column.DataType == typeof(Int32))
                    {
                        Infragistics.Win.UltraWinGrid.SummarySettings summary = this.grDetalles.DisplayLayout.Bands[0].Summaries.Add(Infragistics.Win.UltraWinGrid.SummaryType.Sum, column);
                        // Count columns show whole numbers, so a total of 1234 displays as
                        // "1,234". Other numeric columns keep two decimals, so 1234.5 displays as
                        // "1,234.50".
                        if (column.Key == "abiertos" || column.Key == "cerrados" || column.Key == "creados")
                            summary.DisplayFormat = "{0:#,###0}";
                        else
                            summary.DisplayFormat = "{0:#,###0.00}";
                        // The totals are right-aligned to line up with the right-aligned cells
                        // above them, and they are tinted so the summary row stands out.
                        summary.Appearance.TextHAlign = Infragistics.Win.HAlign.Right;
                        summary.Appearance.BackColor = Color.LightYellow;
                    }
                }

            }
            catch (Exception Err)
            {
                MessageBox.Show("¡No se pudo cargar los datos!" + Err.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

		/// <summary>
		/// Limpiar los recursos que se estén utilizando.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Components are released only on an explicit dispose, not during finalization.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Código generado por el Diseñador de Windows Forms
		/// <summary>
		/// Método necesario para admitir el Diseñador. No se puede modificar
		/// el contenido del método con el editor de código.
		/// </summary>
		private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("televendedores", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nombre");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("esfuerzos_televendedor", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tipo_cliente");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("creados");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("abiertos");
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cerrados");
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cotizado");
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("facturado");
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("total_llamadas_entrantes");
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("total_llamadas_salientes");
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tiempo_ticket");
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.cbxTelevendedor = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.dsMonitoreo1 = new SistemaTeleventas.Datasets.dsMonitoreo();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.cmdCargar = new System.Windows.Forms.Button();
            this.dtpHasta = new System.Windows.Forms.DateTimePicker();
            this.dtpDesde = new System.Windows.Forms.DateTimePicker();
            this.lblHasta = new Infragistics.Win.Misc.UltraLabel();
            this.lblDesde = new Infragistics.Win.Misc.UltraLabel();
            this.grDetalles = new Infragistics.Win.UltraWinGrid.UltraGrid();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbxTelevendedor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsMonitoreo1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grDetalles)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGroupBox1
            // 
            appearance18.BorderColor = System.Drawing.Color.Green;
            appearance18.BorderColor2 = System.Drawing.Color.Green;
            this.ultraGroupBox1.Appearance = appearance18;
            this.ultraGroupBox1.Controls.Add(this.cbxTelevendedor);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel1);
            this.ultraGroupBox1.Controls.Add(this.cmdCargar);
            this.ultraGroupBox1.Controls.Add(this.dtpHasta);
            this.ultraGroupBox1.Controls.Add(this.dtpDesde);
            this.ultraGroupBox1.Controls.Add(this.lblHasta);
            this.ultraGroupBox1.Controls.Add(this.lblDesde);
            this.ultraGroupBox1.Location = new System.Drawing.Point(3, 5);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(641, 64);
            this.ultraGroupBox1.TabIndex = 1;
            // 
            // cbxTelevendedor
            // 
            this.cbxTelevendedor.CheckedListSettings.CheckStateMember = "";
            this.cbxTelevendedor.DataMember = "televendedores";
            this.cbxTelevendedor.DataSource = this.dsMonitoreo1;
            ultraGridColumn9.Header.VisiblePosition = 0;
            ultraGridColumn9.Hidden = true;
            ultraGridColumn9.Width = 45;
            ultraGridColumn10.Header.Caption = "Nombre";
            ultraGridColumn10.Header.VisiblePosition = 1;
            ultraGridColumn10.Width = 212;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn9,
            ultraGridColumn10});
            this.cbxTelevendedor.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.cbxTelevendedor.DisplayMember = "nombre";
            this.cbxTelevendedor.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.cbxTelevendedor.Location = new System.Drawing.Point(342, 32);
            this.cbxTelevendedor.Name = "cbxTelevendedor";
            this.cbxTelevendedor.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            this.cbxTelevendedor.Size = new System.Drawing.Size(187, 25);
            this.cbxTelevendedor.TabIndex = 6;
            this.cbxTelevendedor.ValueMember = "codigo";
            // 
            // dsMonitoreo1
            // 
            this.dsMonitoreo1.DataSetName = "dsMonitoreo";
            this.dsMonitoreo1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.ultraLabel1.Location = new System.Drawing.Point(225, 35);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(119, 22);
            this.ultraLabel1.TabIndex = 5;
            this.ultraLabel1.Text = "TeleVendedor:";
            // 
            // cmdCargar
            // 
            this.cmdCargar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdCargar.Location = new System.Drawing.Point(560, 8);
            this.cmdCargar.Name = "cmdCargar";
            this.cmdCargar.Size = new System.Drawing.Size(75, 50);
            this.cmdCargar.TabIndex = 4;
            this.cmdCargar.Text = "Cargar";
            this.cmdCargar.UseVisualStyleBackColor = true;
            this.cmdCargar.Click += new System.EventHandler(this.cmdCargar_Click);
            // 
            // dtpHasta
            // 
            this.dtpHasta.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.dtpHasta.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpHasta.Location = new System.Drawing.Point(73, 35);
            this.dtpHasta.Name = "dtpHasta";
            this.dtpHasta.Size = new System.Drawing.Size(122, 22);
            this.dtpHasta.TabIndex = 3;
            // 
            // dtpDesde
            // 
            this.dtpDesde.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.dtpDesde.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpDesde.Location = new System.Drawing.Point(73, 7);
            this.dtpDesde.Name = "dtpDesde";
            this.dtpDesde.Size = new System.Drawing.Size(122, 22);
            this.dtpDesde.TabIndex = 2;
            // 
            // lblHasta
            // 
            this.lblHasta.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHasta.Location = new System.Drawing.Point(9, 35);
            this.lblHasta.Name = "lblHasta";
            this.lblHasta.Size = new System.Drawing.Size(100, 22);
            this.lblHasta.TabIndex = 1;
            this.lblHasta.Text = "Hasta:";
            // 
            // lblDesde
            // 
            this.lblDesde.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDesde.Location = new System.Drawing.Point(9, 7);
            this.lblDesde.Name = "lblDesde";
            this.lblDesde.Size = new System.Drawing.Size(100, 22);
            this.lblDesde.TabIndex = 0;
            this.lblDesde.Text = "Desde:";
            // 
            // grDetalles
            // 
            this.grDetalles.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grDetalles.DataMember = "esfuerzos_televendedor";
            this.grDetalles.DataSource = this.dsMonitoreo1;
            this.grDetalles.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            ultraGridBand1.ColHeaderLines = 2;
            ultraGridColumn1.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn1.Header.Caption = "Tipo Cliente";
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Width = 105;
            ultraGridColumn2.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance2.TextHAlignAsString = "Right";
            ultraGridColumn2.CellAppearance = appearance2;
            ultraGridColumn2.Header.Caption = "Creados";
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Width = 76;
            ultraGridColumn3.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance3.TextHAlignAsString = "Right";
            ultraGridColumn3.CellAppearance = appearance3;
            ultraGridColumn3.Header.Caption = "Abiertos";
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Width = 54;
            ultraGridColumn4.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance4.TextHAlignAsString = "Right";
            ultraGridColumn4.CellAppearance = appearance4;
            ultraGridColumn4.Header.Caption = "Cerrados";
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.Width = 56;
            ultraGridColumn5.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance5.TextHAlignAsString = "Right";
            ultraGridColumn5.CellAppearance = appearance5;
            ultraGridColumn5.Format = "#,###,##0.00";
            ultraGridColumn5.Header.Caption = "Cotizado";
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn5.Width = 95;
            ultraGridColumn6.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance6.TextHAlignAsString = "Right";
            ultraGridColumn6.CellAppearance = appearance6;
            ultraGridColumn6.Format = "#,###,##0.00";
            ultraGridColumn6.Header.Caption = "Facturado";
            ultraGridColumn6.Header.VisiblePosition = 5;
            ultraGridColumn6.Width = 91;
            ultraGridColumn7.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance11.TextHAlignAsString = "Right";
            ultraGridColumn7.CellAppearance = appearance11;
            ultraGridColumn7.Header.Caption = "Total Llamadas \r\nRecibidas (min)";
            ultraGridColumn7.Header.FixOnRight = Infragistics.Win.DefaultableBoolean.True;
            ultraGridColumn7.Header.VisiblePosition = 6;
            ultraGridColumn7.Width = 122;
            ultraGridColumn8.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance8.TextHAlignAsString = "Right";
            ultraGridColumn8.CellAppearance = appearance8;
            ultraGridColumn8.Header.Caption = "Total Llamadas \r\nRealizadas (min)";
            ultraGridColumn8.Header.VisiblePosition = 7;
            ultraGridColumn8.Width = 113;
            ultraGridColumn11.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance10.TextHAlignAsString = "Right";
            ultraGridColumn11.CellAppearance = appearance10;
            ultraGridColumn11.Header.Caption = "Tiempo invertido\r\n en Ticket";
            ultraGridColumn11.Header.VisiblePosition = 8;
            ultraGridColumn11.Width = 113;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn11});
            ultraGridBand1.GroupHeaderLines = 2;
            ultraGridBand1.Header.FixOnRight = Infragistics.Win.DefaultableBoolean.True;
            ultraGridBand1.Header.TextOrientation = new Infragistics.Win.TextOrientationInfo(0, Infragistics.Win.TextFlowDirection.Horizontal);
            ultraGridBand1.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridBand1.Override.ColumnHeaderTextOrientation = new Infragistics.Win.TextOrientationInfo(0, Infragistics.Win.TextFlowDirection.Horizontal);
            appearance17.TextHAlignAsString = "Center";
            appearance17.TextTrimming = Infragistics.Win.TextTrimming.Word;
            appearance17.TextVAlignAsString = "Bottom";
            ultraGridBand1.Override.HeaderAppearance = appearance17;
            ultraGridBand1.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
            ultraGridBand1.Override.HeaderStyle = Infragistics.Win.HeaderStyle.Standard;
            this.grDetalles.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.grDetalles.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
            this.grDetalles.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grDetalles.Location = new System.Drawing.Point(3, 75);
            this.grDetalles.Name = "grDetalles";
            this.grDetalles.Size = new System.Drawing.Size(846, 253);
            this.grDetalles.TabIndex = 0;
            // 
            // frmConsultaEsfuerzosTeleVendedores
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(850, 329);
            this.Controls.Add(this.ultraGroupBox1);
            this.Controls.Add(this.grDetalles);
            this.Name = "frmConsultaEsfuerzosTeleVendedores";
            this.Text = "Consulta Esfuerzos TeleVendedores";
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbxTelevendedor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsMonitoreo1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grDetalles)).EndInit();
            this.ResumeLayout(false);

        }
		#endregion

        /// <summary>
        /// Reloads only the detail grid, using whatever dates and televendedor are selected at the
        /// moment of the click.
        /// </summary>
        private void cmdCargar_Click(object sender, EventArgs e)
        {
            CargarDetalle();
        }


    }
}
