using System;
using System.Data;
using System.Windows.Forms;
using Devart.Data.PostgreSql;
using Infragistics.Win.UltraWinGrid;
using Core.Clases.CajaDialogo;

namespace SistemaTeleventas
{
    /// <summary>
    /// Statistics of a date range: what a function of the database gives for the range (and the
    /// branch, when one is given), with captions and totals; the forms that derive from it name the function.
    /// </summary>
    public partial class frmEstadisticasPorFechas : Form
    {
        protected PgSqlConnection psConnection;
        private DataTable estadisticas = new DataTable("estadisticas");
        private string sConsulta;
        private string sSucursal;
        private string sError;
        private string[,] titulos;
        private int primeraSumada;

        /// <param name="consulta">select over :p_desde and :p_hasta, and :p_sucursal when sucursal is not null.</param>
        /// <param name="pTitulos">column key and caption (other columns are hidden); columns from primeraSumada on get a total.</param>
        protected frmEstadisticasPorFechas(PgSqlConnection pConnection, string titulo, DateTime desde, string consulta,
            string sucursal, string error, string[,] pTitulos, int pPrimeraSumada)
        {
            InitializeComponent();
            Text = titulo;
            psConnection = pConnection;
            sConsulta = consulta;
            sSucursal = sucursal;
            sError = error;
            titulos = pTitulos;
            primeraSumada = pPrimeraSumada;
            dtpDesde.Value = desde;
            dtpHasta.Value = DateTime.Today;
            CargarDatos();
        }

        private void CargarDatos()
        {
            try
            {
                if (psConnection.State != ConnectionState.Open) psConnection.Open();
                PgSqlCommand cmd = new PgSqlCommand(sConsulta, psConnection);
                if (sSucursal != null) cmd.Parameters.Add("p_sucursal", PgSqlType.VarChar).Value = sSucursal;
                cmd.Parameters.Add("p_desde", PgSqlType.Date).Value = dtpDesde.Value;
                cmd.Parameters.Add("p_hasta", PgSqlType.Date).Value = dtpHasta.Value;
                estadisticas.Clear();
                new PgSqlDataAdapter(cmd).Fill(estadisticas);
                grdEstadisticas.DataSource = estadisticas;
            }
            catch (Exception ex)
            {
                CajaDialogo.Error(sError, ex);
            }
            Mostrar(estadisticas);
        }

        /// <summary>What a window shows of the rows besides the grid. The constructor calls it too, so
        /// what it fills is made by field initializers.</summary>
        protected virtual void Mostrar(DataTable datos) { }

        private void grdEstadisticas_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGridBand band = e.Layout.Bands[0];
            band.Summaries.Clear();
            foreach (UltraGridColumn c in band.Columns) c.Hidden = true;
            for (int i = 0; i < titulos.GetLength(0); i++)
            {
                UltraGridColumn columna = band.Columns[titulos[i, 0]];
                columna.Header.Caption = titulos[i, 1];
                columna.Hidden = false;
                if (columna.DataType == typeof(decimal)) columna.Format = "#,##0.00";
                if (columna.DataType == typeof(DateTime)) columna.Format = "dd/MM/yyyy HH:mm:ss";
                if (i >= primeraSumada) band.Summaries.Add(SummaryType.Sum, columna).DisplayFormat = "{0:#,##0}";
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

    /// <summary>
    /// Per telesales agent, the tickets posted in the chosen range by state, with totals.
    /// </summary>
    public class frmEstadisticasTickets_por_Televendedor : frmEstadisticasPorFechas
    {
        public frmEstadisticasTickets_por_Televendedor(PgSqlConnection pConnection)
            : base(pConnection, "Estadísticas de Tickets por Televendedor", DateTime.Today,
                "select * from televentas.ft_estadisticas_tickets_televendedor(:p_desde, :p_hasta)", null,
                "No se pudieron cargar las estadísticas de tickets.", new string[,] {
                { "codigovendedor", "Código" }, { "vendedor", "Televendedor" }, { "nuevos", "Nuevos" },
                { "abiertos", "Abiertos" }, { "pendientes", "Pendientes" }, { "cotizados", "Cotizados" },
                { "facturados", "Facturados" }, { "seguimiento", "Seguimiento" }, { "postergados", "Postergados" },
                { "abandonados", "Abandonados" }, { "anulados", "Anulados" }, { "cerrados", "Cerrados" },
                { "cerrados_sin_contacto", "Sin Contacto" }, { "total", "Total" } }, 2) { }
    }

    /// <summary>
    /// Per rutero of the branch: its routes, the customers on its active routes and the visit tasks
    /// of its routes in the chosen range.
    /// </summary>
    public class frmEstadisticasRuteros : frmEstadisticasPorFechas
    {
        public frmEstadisticasRuteros(PgSqlConnection pConnection, string sucursal)
            : base(pConnection, "Estadísticas de Ruteros", new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1),
                "select * from televentas.ft_estadisticas_ruteros(:p_sucursal, :p_desde, :p_hasta)", sucursal,
                "No se pudieron cargar las estadísticas de los ruteros.", new string[,] {
                { "rutero_id", "Código" }, { "nombre_rutero", "Rutero" }, { "telefono_rutero", "Teléfono" },
                { "habilitado", "Habilitado" }, { "rutas", "Rutas" }, { "rutas_activas", "Rutas Activas" },
                { "clientes", "Clientes en Ruta" }, { "tareas", "Visitas Asignadas" }, { "tareas_anuladas", "Visitas Anuladas" } }, 4) { }
    }
}
