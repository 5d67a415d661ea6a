/*
 * Shows every call logged against one ticket, filtered by call type, in a grid. The rows come from
 * the PostgreSQL function televentas.ft_carga_detalle_completo_llamadas_ticket and fill the
 * detalle_llamadas table of a bound typed dataset. The query runs once, from the constructor, so
 * the data is already loaded before the form is shown. The form has no refresh control.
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
            // CargarDetalle reads the connection and both ids, so they must be stored after
            // InitializeComponent and before the call.
            this.InitializeComponent();
            this.psConnection = pscConnection;
            this.TicketID = pTicketID;
            this.TipoLlamada = pTipoLlamada;
            this.CargarDetalle();
        }

        private void CargarDetalle()
        {
            try
            {
                // The table is cleared before Fill, so a failed query leaves no rows from an
                // earlier load.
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
                // A failure is shown to the user instead of being thrown, so the constructor still
                // returns a usable form.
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

        /// <summary>
        /// The columns are bound by name to detalle_llamadas. The ticket and fecha_fin columns stay
        /// hidden, and fecha_ini is shown in 12-hour time with AM/PM.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            UltraGridBand ultraGridBand1 = new UltraGridBand("detalle_llamadas", -1);
            UltraGridColumn ultraGridColumn1 = new UltraGridColumn("ticket");
            UltraGridColumn ultraGridColumn2 = new UltraGridColumn("fecha_ini");
            UltraGridColumn ultraGridColumn3 = new UltraGridColumn("fecha_fin");
            UltraGridColumn ultraGridColumn4 = new UltraGridColumn("total");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            UltraGridColumn ultraGridColumn5 = new UltraGridColumn("tipo");
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            this.grDetalleLlamadas = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.dsMonitoreo1 = new SistemaTeleventas.Datasets.dsMonitoreo();
            ((ISupportInitialize)this.grDetalleLlamadas).BeginInit();
            ((ISupportInitialize)this.dsMonitoreo1).BeginInit();
            this.SuspendLayout();
            this.grDetalleLlamadas.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.grDetalleLlamadas.DataMember = "detalle_llamadas";
            this.grDetalleLlamadas.DataSource = this.dsMonitoreo1;
            appearance1.BackColor = Color.White;
            appearance1.BackColor2 = SystemColors.Control;
            appearance1.BackGradientStyle = GradientStyle.Vertical;
            appearance1.ImageBackground = Properties.Resources.Phone_icon__1_;
            this.grDetalleLlamadas.DisplayLayout.Appearance = appearance1;
            ultraGridColumn1.CellActivation = Activation.NoEdit;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn2.CellActivation = Activation.NoEdit;
            ultraGridColumn2.Format = "dd/MM/yyyy hh:mm:ss tt";
            ultraGridColumn2.Header.Caption = "Fecha y Hora de la Llamada";
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Width = 150;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Hidden = true;
            ultraGridColumn4.CellActivation = Activation.NoEdit;
            appearance2.TextHAlignAsString = "Right";
            ultraGridColumn4.CellAppearance = appearance2;
            ultraGridColumn4.Header.Caption = "Tiempo de la Llamada";
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(163, 0);
            ultraGridColumn4.Width = 208;
            appearance3.TextHAlignAsString = "Center";
            ultraGridColumn5.CellAppearance = appearance3;
            ultraGridColumn5.Header.Caption = "Tipo";
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn5.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(112, 0);
            ultraGridColumn5.Width = 94;
            ultraGridBand1.Columns.AddRange(new object[]
            {
                ultraGridColumn1,
                ultraGridColumn2,
                ultraGridColumn3,
                ultraGridColumn4,
                ultraGridColumn5
            });
            ultraGridBand1.RowLayoutStyle = RowLayoutStyle.ColumnLayout;
            this.grDetalleLlamadas.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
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
