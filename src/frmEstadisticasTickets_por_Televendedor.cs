using System;
using System.Data;
using System.Windows.Forms;
using Devart.Data.PostgreSql;
using Infragistics.Win.UltraWinGrid;
using Core.Clases.CajaDialogo;

namespace SistemaTeleventas
{
    /// <summary>
    /// Per telesales agent, the tickets posted in the chosen range by state, with totals.
    /// </summary>
    public partial class frmEstadisticasTickets_por_Televendedor : Form
    {
        private PgSqlConnection psConnection;
        private DataTable estadisticas = new DataTable("estadisticas");

        public frmEstadisticasTickets_por_Televendedor(PgSqlConnection pConnection)
        {
            InitializeComponent();
            psConnection = pConnection;
            dtpDesde.Value = DateTime.Today;
            dtpHasta.Value = DateTime.Today;
            CargarDatos();
        }

        private void CargarDatos()
        {
            try
            {
                if (psConnection.State != ConnectionState.Open) psConnection.Open();
                PgSqlCommand cmd = new PgSqlCommand("select * from televentas.ft_estadisticas_tickets_televendedor(:p_desde, :p_hasta)", psConnection);
                cmd.Parameters.Add("p_desde", PgSqlType.Date).Value = dtpDesde.Value;
                cmd.Parameters.Add("p_hasta", PgSqlType.Date).Value = dtpHasta.Value;
                estadisticas.Clear();
                new PgSqlDataAdapter(cmd).Fill(estadisticas);
                grdEstadisticas.DataSource = estadisticas;
            }
            catch (Exception ex)
            {
                CajaDialogo.Error("No se pudieron cargar las estadísticas de tickets.", ex);
            }
        }

        private void grdEstadisticas_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGridBand band = e.Layout.Bands[0];
            string[,] titulos = {
                { "codigovendedor", "Código" }, { "vendedor", "Televendedor" }, { "nuevos", "Nuevos" },
                { "abiertos", "Abiertos" }, { "pendientes", "Pendientes" }, { "cotizados", "Cotizados" },
                { "facturados", "Facturados" }, { "seguimiento", "Seguimiento" }, { "postergados", "Postergados" },
                { "abandonados", "Abandonados" }, { "anulados", "Anulados" }, { "cerrados", "Cerrados" },
                { "cerrados_sin_contacto", "Sin Contacto" }, { "total", "Total" } };
            band.Summaries.Clear();
            for (int i = 0; i < titulos.GetLength(0); i++)
            {
                UltraGridColumn columna = band.Columns[titulos[i, 0]];
                columna.Header.Caption = titulos[i, 1];
                if (i > 1) band.Summaries.Add(SummaryType.Sum, columna).DisplayFormat = "{0:#,##0}";
            }
        }

        private void cmdConsultar_Click(object sender, EventArgs e)
        {
            CargarDatos();
        }

        private void cmdCerrar_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
