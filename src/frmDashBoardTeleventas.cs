/*
 * Shows ticket totals for a date range in six boxes above a grid of tickets per state. Mostrar
 * overrides the base form and adds the counts and amounts of the rows it receives into the boxes.
 * The form builds its own connection from the given string and the password in the settings, and
 * closes that connection together with the window.
 */
using System;
using System.Configuration;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Devart.Data.PostgreSql;
using Infragistics.Win;
using Infragistics.Win.Misc;

namespace SistemaTeleventas
{
    /// <summary>
    /// Ticket totals of the chosen range: tickets, open, closed, not contacted, quoted and invoiced,
    /// and the tickets of each state. Works on its own connection, opened from the connection
    /// string it is given and the password of the settings, and closed with the window.
    /// </summary>
    public class frmDashBoardTeleventas : frmEstadisticasPorFechas
    {
        /// <summary>
        /// Field initializers run before the base constructor, so the six boxes exist before any
        /// base code runs; Cuadro(0) to Cuadro(5) lay them out from left to right.
        /// </summary>
        private UltraLabel lblTotalTickets = Cuadro(0), lblAbiertos = Cuadro(1), lblCerrados = Cuadro(2),
            lblSinContacto = Cuadro(3), lblCotizado = Cuadro(4), lblFacturado = Cuadro(5);

        public frmDashBoardTeleventas(string connectionString)
            : base(new PgSqlConnection(connectionString) { Password = ConfigurationManager.AppSettings["password"] },
                "Tablero de Televentas", DateTime.Today, "select * from televentas.ft_dashboard_tickets(:p_desde, :p_hasta)", null,
                "No se pudieron cargar los datos del tablero.", new string[,] {
                { "estado", "Estado" }, { "cantidad", "Tickets" }, { "cotizado", "Cotizado" }, { "facturado", "Facturado" } }, 4)
        {
            Controls.AddRange(new Control[] { lblTotalTickets, lblAbiertos, lblCerrados, lblSinContacto, lblCotizado, lblFacturado });
            // The boxes span y 48 to 104 (48 + 56), so a grid starting at 116 leaves a 12 px gap
            // below them; the grid is also shortened by 70 px.
            grdEstadisticas.Top = 116;
            grdEstadisticas.Height -= 70;
            // The connection is created in the base call for this form alone, so it is closed
            // here.
            FormClosed += (s, e) => psConnection.Close();
        }

        /// <summary>
        /// Box i sits at x = 12 + 160·i, which is a 150 px box plus a 10 px gap, so box 5 runs from
        /// 812 to 962.
        /// </summary>
        private static UltraLabel Cuadro(int i)
        {
            return new UltraLabel
            {
                Location = new Point(12 + 160 * i, 48), Size = new Size(150, 56), Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold),
                Appearance = new Infragistics.Win.Appearance { BackColor = Color.LightSteelBlue, TextHAlign = HAlign.Center, TextVAlign = VAlign.Middle }
            };
        }

        protected override void Mostrar(DataTable estados)
        {
            // Closed: 0 and 11-14; cancelled: 9; every other state is open.
            int total = 0, abiertos = 0, cerrados = 0, sinContacto = 0;
            decimal cotizado = 0, facturado = 0;
            foreach (DataRow fila in estados.Rows)
            {
                // Each row must carry estadoid, cantidad, cotizado and facturado; a DBNull in any
                // of them makes Convert throw.
                int estado = Convert.ToInt32(fila["estadoid"]), cantidad = Convert.ToInt32(fila["cantidad"]);
                total += cantidad;
                // Example: rows (0,5), (9,2), (13,3), (1,4), given as (estado, cantidad), yield
                // total 14, cerrados 8, abiertos 4 and sin contacto 3. State 9 counts only in the
                // total, and state 13 counts both as closed and as not contacted.
                if (estado == 0 || (estado >= 11 && estado <= 14)) cerrados += cantidad;
                else if (estado != 9) abiertos += cantidad;
                if (estado == 13) sinContacto += cantidad;
                // The amounts are summed over every state, state 9 included.
                cotizado += Convert.ToDecimal(fila["cotizado"]);
                facturado += Convert.ToDecimal(fila["facturado"]);
            }
            // "#,##0" groups thousands, so 12345 shows as 12,345 with the current culture's
            // separator; "\n" places the figure below the caption.
            lblTotalTickets.Text = "Tickets\n" + total.ToString("#,##0");
            lblAbiertos.Text = "Abiertos\n" + abiertos.ToString("#,##0");
            lblCerrados.Text = "Cerrados\n" + cerrados.ToString("#,##0");
            lblSinContacto.Text = "Sin Contacto\n" + sinContacto.ToString("#,##0");
            // Amounts get two decimals and the prefix "L ".
            lblCotizado.Text = "Cotizado\nL " + cotizado.ToString("#,##0.00");
            lblFacturado.Text = "Facturado\nL " + facturado.ToString("#,##0.00");
        }
    }
}
