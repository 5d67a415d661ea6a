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
    /// <summary>
    /// Calls of one ticket, filtered by call type, with start time and duration; the end time
    /// column is hidden.
    /// </summary>
    public class frmDetalleLlamadasTelevendedor : Form
    {
        private PgSqlConnection psConnection;
        private int TicketID;
        private int TipoLlamada;
        private UltraGrid grDetalleLlamadas;
        private dsMonitoreo dsMonitoreo1;
        private IContainer components = null;

        public frmDetalleLlamadasTelevendedor(PgSqlConnection pscConnection, int pTicketID, int pTipoLlamada)
        {
            this.InitializeComponent();
            this.psConnection = pscConnection;
            this.TicketID = pTicketID;
            this.TipoLlamada = pTipoLlamada;
            // Loads during construction, before the form is shown; there is no way to reload
            // afterwards.
            this.CargarDetalle();
        }

        /// <summary>
        /// Any failure is shown in a message box and swallowed, so the form still opens with the
        /// grid empty or partly filled.
        /// </summary>
        private void CargarDetalle()
        {
            try
            {
                this.dsMonitoreo1.detalle_llamadas.Clear();
                string sQuery =
                "select * from televentas.ft_carga_detalle_completo_llamadas_ticket (:p_ticket_id,:p_tipo_llamada);";

                PgSqlCommand Command = new PgSqlCommand(sQuery, this.psConnection);
                Command.Parameters.Add("p_ticket_id", PgSqlType.Int).Value = this.TicketID;
                Command.Parameters.Add("p_tipo_llamada", PgSqlType.Int).Value = this.TipoLlamada;

                PgSqlDataAdapter Adaptador = new PgSqlDataAdapter(Command);
                Adaptador.Fill(this.dsMonitoreo1.detalle_llamadas);
            }
            catch (Exception ex)
            {
                MessageBox.Show("No se pudo cargar el detalle de llamadas del ticket" + ex.Message,
                                        "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            Infragistics.Win.Appearance Appearance = new Infragistics.Win.Appearance();
            UltraGridBand Banda = new UltraGridBand("detalle_llamadas", -1);
            UltraGridColumn Columna = new UltraGridColumn("ticket");
            UltraGridColumn UltraGridColumn2 = new UltraGridColumn("fecha_ini");
            UltraGridColumn UltraGridColumn3 = new UltraGridColumn("fecha_fin");
            UltraGridColumn UltraGridColumn4 = new UltraGridColumn("total");
            Infragistics.Win.Appearance Appearance2 = new Infragistics.Win.Appearance();
            UltraGridColumn UltraGridColumn5 = new UltraGridColumn("tipo");
            Infragistics.Win.Appearance Appearance3 = new Infragistics.Win.Appearance();
            this.grDetalleLlamadas = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.dsMonitoreo1 = new SistemaTeleventas.Datasets.dsMonitoreo();
            ((ISupportInitialize)this.grDetalleLlamadas).BeginInit();
            ((ISupportInitialize)this.dsMonitoreo1).BeginInit();
            this.SuspendLayout();
            this.grDetalleLlamadas.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.grDetalleLlamadas.DataMember = "detalle_llamadas";
            this.grDetalleLlamadas.DataSource = this.dsMonitoreo1;
            Appearance.BackColor = Color.White;
            Appearance.BackColor2 = SystemColors.Control;
            Appearance.BackGradientStyle = GradientStyle.Vertical;
            Appearance.ImageBackground = Properties.Resources.Phone_icon__1_;
            this.grDetalleLlamadas.DisplayLayout.Appearance = Appearance;
            Columna.CellActivation = Activation.NoEdit;
            Columna.Header.VisiblePosition = 0;
            Columna.Hidden = true;
            UltraGridColumn2.CellActivation = Activation.NoEdit;
            UltraGridColumn2.Format = "dd/MM/yyyy hh:mm:ss tt";
            UltraGridColumn2.Header.Caption = "Fecha y Hora de la Llamada";
            UltraGridColumn2.Header.VisiblePosition = 1;
            UltraGridColumn2.Width = 150;
            UltraGridColumn3.Header.VisiblePosition = 2;
            UltraGridColumn3.Hidden = true;
            UltraGridColumn4.CellActivation = Activation.NoEdit;
            Appearance2.TextHAlignAsString = "Right";
            UltraGridColumn4.CellAppearance = Appearance2;
            UltraGridColumn4.Header.Caption = "Tiempo de la Llamada";
            UltraGridColumn4.Header.VisiblePosition = 3;
            UltraGridColumn4.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(163, 0);
            UltraGridColumn4.Width = 208;
            Appearance3.TextHAlignAsString = "Center";
            UltraGridColumn5.CellAppearance = Appearance3;
            UltraGridColumn5.Header.Caption = "Tipo";
            UltraGridColumn5.Header.VisiblePosition = 4;
            UltraGridColumn5.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(112, 0);
            UltraGridColumn5.Width = 94;
            Banda.Columns.AddRange(new object[]
            {
                Columna,
                UltraGridColumn2,
                UltraGridColumn3,
                UltraGridColumn4,
                UltraGridColumn5
            });
            Banda.RowLayoutStyle = RowLayoutStyle.ColumnLayout;
            this.grDetalleLlamadas.DisplayLayout.BandsSerializer.Add(Banda);
            this.grDetalleLlamadas.DisplayLayout.Override.CellClickAction = CellClickAction.RowSelect;
            this.grDetalleLlamadas.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.SortSingle;
            this.grDetalleLlamadas.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.grDetalleLlamadas.Location = new Point(1, 1);
            this.grDetalleLlamadas.Name = "grDetalleLlamadas";
            this.grDetalleLlamadas.Size = new Size(473, 173);
            this.grDetalleLlamadas.TabIndex = 0;
            this.dsMonitoreo1.DataSetName = "dsMonitoreo";
            this.dsMonitoreo1.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(475, 175);
            base.Controls.Add(this.grDetalleLlamadas);
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "frmDetalleLlamadasTelevendedor";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Detalle Llamadas Ticket";
            ((ISupportInitialize)this.grDetalleLlamadas).EndInit();
            ((ISupportInitialize)this.dsMonitoreo1).EndInit();
            base.ResumeLayout(false);
        }
    }
}
