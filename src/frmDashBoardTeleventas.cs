using System;
using System.Configuration;
using System.Data;
using System.Windows.Forms;
using Devart.Data.PostgreSql;
using Infragistics.Win.UltraWinGrid;
using Core.Clases.CajaDialogo;

namespace SistemaTeleventas
{
    /// <summary>
    /// Ticket totals of the chosen range: tickets, open, closed, not contacted, quoted and invoiced,
    /// and the tickets of each state. Works on its own connection, opened from the connection
    /// string it is given and the password of the settings, and closed with the window.
    /// </summary>
    public partial class frmDashBoardTeleventas : Form
    {
        private PgSqlConnection psConnection;
        private DataTable estados = new DataTable("estados");

        public frmDashBoardTeleventas(string connectionString)
        {
            InitializeComponent();
            dtpDesde.Value = DateTime.Today;
            dtpHasta.Value = DateTime.Today;
            psConnection = new PgSqlConnection(connectionString);
            psConnection.Password = ConfigurationManager.AppSettings["password"];
            CargarDatos();
        }

        private void CargarDatos()
        {
            try
            {
                if (psConnection.State != ConnectionState.Open) psConnection.Open();
                PgSqlCommand cmd = new PgSqlCommand("select * from televentas.ft_dashboard_tickets(:p_desde, :p_hasta)", psConnection);
                cmd.Parameters.Add("p_desde", PgSqlType.Date).Value = dtpDesde.Value;
                cmd.Parameters.Add("p_hasta", PgSqlType.Date).Value = dtpHasta.Value;
                estados.Clear();
                new PgSqlDataAdapter(cmd).Fill(estados);
                grdEstados.DataSource = estados;
            }
            catch (Exception ex)
            {
                CajaDialogo.Error("No se pudieron cargar los datos del tablero.", ex);
            }

            // Closed: 0 and 11-14; cancelled: 9; every other state is open.
            int total = 0, abiertos = 0, cerrados = 0, sinContacto = 0;
            decimal cotizado = 0, facturado = 0;
            foreach (DataRow fila in estados.Rows)
            {
                int estado = Convert.ToInt32(fila["estadoid"]), cantidad = Convert.ToInt32(fila["cantidad"]);
                total += cantidad;
                if (estado == 0 || (estado >= 11 && estado <= 14)) cerrados += cantidad;
                else if (estado != 9) abiertos += cantidad;
                if (estado == 13) sinContacto += cantidad;
                cotizado += Convert.ToDecimal(fila["cotizado"]);
                facturado += Convert.ToDecimal(fila["facturado"]);
            }
            lblTotalTickets.Text = "Tickets\n" + total.ToString("#,##0");
            lblAbiertos.Text = "Abiertos\n" + abiertos.ToString("#,##0");
            lblCerrados.Text = "Cerrados\n" + cerrados.ToString("#,##0");
            lblSinContacto.Text = "Sin Contacto\n" + sinContacto.ToString("#,##0");
            lblCotizado.Text = "Cotizado\nL " + cotizado.ToString("#,##0.00");
            lblFacturado.Text = "Facturado\nL " + facturado.ToString("#,##0.00");
        }

        private void grdEstados_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            ColumnsCollection c = e.Layout.Bands[0].Columns;
            c["estadoid"].Hidden = true;
            c["estado"].Header.Caption = "Estado";
            c["cantidad"].Header.Caption = "Tickets";
            c["cotizado"].Header.Caption = "Cotizado";
            c["cotizado"].Format = "#,##0.00";
            c["facturado"].Header.Caption = "Facturado";
            c["facturado"].Format = "#,##0.00";
        }

        private void cmdActualizar_Click(object sender, EventArgs e)
        {
            CargarDatos();
        }

        private void frmDashBoardTeleventas_FormClosed(object sender, FormClosedEventArgs e)
        {
            psConnection.Close();
        }

        private void cmdCerrar_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
