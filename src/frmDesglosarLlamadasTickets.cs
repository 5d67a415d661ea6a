/*
 * Shows a per-seller breakdown of calls for a date range in a read-only grid. The rows come from
 * the PostgreSQL function televentas.sp_devuelve_detalle_llamadas and go into the Llamadas table
 * of a typed dataset that the grid is bound to. The constructor only stores the connection, seller
 * code and dates. The query first runs when the form loads, and runs again each time Refrescar is
 * clicked.
 */
using Devart.Data.PostgreSql;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using SistemaTeleventas.Datasets;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace SistemaTeleventas
{
    public class frmDesglosarLlamadasTickets : Form
    {
        private PgSqlConnection psConnection;
        private string CodigoVendedor;
        private DateTime FechaDesde;
        private DateTime FechaHasta;
        private UltraGrid ultraGrid1;
        private dsLlamadas dsLlamadas1;
        private Infragistics.Win.Misc.UltraButton cmdRefrescar;
        private IContainer components = null;

        /// <summary>
        /// InitializeComponent runs first so the dataset and grid exist, and the stored values are
        /// read only when Load fires.
        /// </summary>
        public frmDesglosarLlamadasTickets(PgSqlConnection pConnection, string pCodigoVendedor, DateTime pFechaDesde, DateTime pFechaHasta)
        {
            this.InitializeComponent();
            this.psConnection = pConnection;
            this.CodigoVendedor = pCodigoVendedor;
            this.FechaDesde = pFechaDesde;
            this.FechaHasta = pFechaHasta;
        }
              
        private void frmDesglosarLlamadasTickets_Load(object sender, EventArgs e)
        {
            // Reusing the button handler makes the first load and a manual refresh run the same
            // query.
            this.cmdRefrescar_Click(sender, e);
        }

        private void cmdRefrescar_Click(object sender, EventArgs e)
        {
            string sQuery =
                    "select * from televentas.sp_devuelve_detalle_llamadas(:codigovendedor, :desde, :hasta ) ";

            // The values are bound to the named :codigovendedor, :desde and :hasta placeholders
            // rather than written into the SQL text.
            PgSqlCommand Command = new PgSqlCommand(sQuery, psConnection);
            Command.Parameters.Add("codigovendedor", PgSqlType.VarChar).Value = this.CodigoVendedor;
            Command.Parameters.Add("desde", PgSqlType.Date).Value = this.FechaDesde;
            Command.Parameters.Add("hasta", PgSqlType.Date).Value = this.FechaHasta;

            PgSqlDataAdapter Adapter = new PgSqlDataAdapter(Command);
            // Without this Clear, each refresh would add its rows to those already in the table.
            this.dsLlamadas1.Llamadas.Clear();
            Adapter.Fill(this.dsLlamadas1.Llamadas);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The grid band and its columns are matched by name to the Llamadas table and its columns,
        /// so a renamed result column needs a matching change here.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            UltraGridBand ultraGridBand1 = new UltraGridBand("Llamadas", -1);
            UltraGridColumn ultraGridColumn1 = new UltraGridColumn("descripcion_llamada");
            UltraGridColumn ultraGridColumn2 = new UltraGridColumn("cantidad_llamadas");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            UltraGridColumn ultraGridColumn3 = new UltraGridColumn("tipo_llamada");
            UltraGridColumn ultraGridColumn4 = new UltraGridColumn("duracion_llamada");
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            this.ultraGrid1 = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.dsLlamadas1 = new SistemaTeleventas.Datasets.dsLlamadas();
            this.cmdRefrescar = new Infragistics.Win.Misc.UltraButton();
            ((ISupportInitialize)this.ultraGrid1).BeginInit();
            ((ISupportInitialize)this.dsLlamadas1).BeginInit();
            this.SuspendLayout();
            this.ultraGrid1.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
            this.ultraGrid1.DataMember = "Llamadas";
            this.ultraGrid1.DataSource = this.dsLlamadas1;
            appearance1.ImageAlpha = Alpha.Transparent;
            appearance1.ImageBackground = Properties.Resources.smartphone_calls_record_icon__1_;
            appearance1.ImageBackgroundStyle = ImageBackgroundStyle.Stretched;
            this.ultraGrid1.DisplayLayout.Appearance = appearance1;
            ultraGridColumn1.Header.Caption = "Descripción";
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(249, 0);
            ultraGridColumn1.Width = 140;
            appearance2.TextHAlignAsString = "Right";
            ultraGridColumn2.CellAppearance = appearance2;
            ultraGridColumn2.Header.Caption = "Cant. Llamadas";
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(83, 0);
            ultraGridColumn3.Header.Caption = "Tipo Llamada";
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(86, 0);
            ultraGridColumn4.Header.Caption = "Tiempo en Llamada";
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(111, 0);
            ultraGridBand1.Columns.AddRange(new object[]
            {
                ultraGridColumn1,
                ultraGridColumn2,
                ultraGridColumn3,
                ultraGridColumn4
            });
            ultraGridBand1.RowLayoutStyle = RowLayoutStyle.ColumnLayout;
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultraGrid1.DisplayLayout.Override.AllowAddNew = AllowAddNew.No;
            this.ultraGrid1.DisplayLayout.Override.AllowDelete = DefaultableBoolean.False;
            this.ultraGrid1.DisplayLayout.Override.AllowUpdate = DefaultableBoolean.False;
            this.ultraGrid1.DisplayLayout.Override.CellClickAction = CellClickAction.RowSelect;
            this.ultraGrid1.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.SortMulti;
            appearance3.BackColor = Color.White;
            appearance3.BackColor2 = Color.FromArgb(255, 192, 192);
            appearance3.BackGradientStyle = GradientStyle.Vertical;
            this.ultraGrid1.DisplayLayout.Override.SummaryFooterAppearance = appearance3;
            appearance4.BackColor = Color.White;
            appearance4.BackColor2 = Color.FromArgb(255, 255, 192);
            appearance4.BackGradientStyle = GradientStyle.Vertical;
            this.ultraGrid1.DisplayLayout.Override.SummaryValueAppearance = appearance4;
            this.ultraGrid1.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.ultraGrid1.Location = new Point(7, 38);
            this.ultraGrid1.Name = "ultraGrid1";
            this.ultraGrid1.Size = new Size(586, 241);
            this.ultraGrid1.TabIndex = 0;
            this.ultraGrid1.Text = "Detalle";
            this.dsLlamadas1.DataSetName = "dsLlamadas";
            this.dsLlamadas1.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
            appearance5.Image = Properties.Resources.arrow_refresh;
            this.cmdRefrescar.Appearance = appearance5;
            this.cmdRefrescar.Location = new Point(504, 9);
            this.cmdRefrescar.Name = "cmdRefrescar";
            this.cmdRefrescar.Size = new Size(89, 23);
            this.cmdRefrescar.TabIndex = 1;
            this.cmdRefrescar.Text = "Refrescar";
            this.cmdRefrescar.Click += new EventHandler(this.cmdRefrescar_Click);
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(601, 286);
            base.Controls.Add(this.cmdRefrescar);
            base.Controls.Add(this.ultraGrid1);
            base.Name = "frmDesglosarLlamadasTickets";
            this.Text = "Desglose de Llamadas";
            base.Load += new EventHandler(this.frmDesglosarLlamadasTickets_Load);
            ((ISupportInitialize)this.ultraGrid1).EndInit();
            ((ISupportInitialize)this.dsLlamadas1).EndInit();
            base.ResumeLayout(false);
        }
    }
}
