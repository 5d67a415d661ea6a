using System;
using System.Data;
using System.Windows.Forms;
using Devart.Data.PostgreSql;
using Infragistics.Win.UltraWinGrid;
using Core.Clases.CajaDialogo;

namespace SistemaTeleventas
{
    /// <summary>
    /// Per rutero of the branch: its routes, the customers on its active routes and the visit tasks
    /// of its routes in the chosen range.
    /// </summary>
    public partial class frmEstadisticasRuteros : Form
    {
        private PgSqlConnection psConnection;
        private string sSucursal;
        private DataTable ruteros = new DataTable("ruteros");

        public frmEstadisticasRuteros(PgSqlConnection pConnection, string sucursal)
        {
            InitializeComponent();
            psConnection = pConnection;
            sSucursal = sucursal;
            dtpDesde.Value = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            dtpHasta.Value = DateTime.Today;
            CargarDatos();
        }

        private void CargarDatos()
        {
            try
            {
                if (psConnection.State != ConnectionState.Open) psConnection.Open();
                PgSqlCommand cmd = new PgSqlCommand("select * from televentas.ft_estadisticas_ruteros(:p_sucursal, :p_desde, :p_hasta)", psConnection);
                cmd.Parameters.Add("p_sucursal", PgSqlType.VarChar).Value = sSucursal;
                cmd.Parameters.Add("p_desde", PgSqlType.Date).Value = dtpDesde.Value;
                cmd.Parameters.Add("p_hasta", PgSqlType.Date).Value = dtpHasta.Value;
                ruteros.Clear();
                new PgSqlDataAdapter(cmd).Fill(ruteros);
                grdRuteros.DataSource = ruteros;
            }
            catch (Exception ex)
            {
                CajaDialogo.Error("No se pudieron cargar las estadísticas de los ruteros.", ex);
            }
        }

        private void grdRuteros_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGridBand band = e.Layout.Bands[0];
            string[,] titulos = {
                { "rutero_id", "Código" }, { "nombre_rutero", "Rutero" }, { "telefono_rutero", "Teléfono" },
                { "habilitado", "Habilitado" }, { "rutas", "Rutas" }, { "rutas_activas", "Rutas Activas" },
                { "clientes", "Clientes en Ruta" }, { "tareas", "Visitas Asignadas" }, { "tareas_anuladas", "Visitas Anuladas" } };
            band.Summaries.Clear();
            for (int i = 0; i < titulos.GetLength(0); i++)
            {
                UltraGridColumn columna = band.Columns[titulos[i, 0]];
                columna.Header.Caption = titulos[i, 1];
                if (i > 3) band.Summaries.Add(SummaryType.Sum, columna).DisplayFormat = "{0:#,##0}";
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
