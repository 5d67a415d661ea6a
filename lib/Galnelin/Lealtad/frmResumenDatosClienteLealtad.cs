/*
 * Shows one loyalty member's contact data, classification and point totals in a read-only window.
 * The constructor fills the labels from the ClienteLealtad object. It then uses the caller's
 * connection for a scalar query that gives the classification name. Next it loads every movement
 * of the member into grdPuntos. Finally it sums the loaded rows, so the totals always match what
 * the grid lists.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Devart.Data.PostgreSql;
using Core.Lealtad.Clases;

namespace Galnelin.Lealtad
{
    /// <summary>
    /// A loyalty member's data, classification and points: earned, redeemed and available, with
    /// the movements (lealtad.puntos_clientes).
    /// </summary>
    public partial class frmResumenDatosClienteLealtad : Form
    {
        public frmResumenDatosClienteLealtad(PgSqlConnection pConnection, ClienteLealtad pCliente, string pSucursal)
        {
            InitializeComponent();
            lblNombre.Text = "Nombre: " + pCliente.DevuelveNombre();
            lblCedula.Text = "Cédula: " + pCliente.Cedula;
            lblCelular.Text = "Celular: " + pCliente.Celular;
            lblCorreo.Text = "Correo electrónico: " + pCliente.Correo_Electronico;
            // A year of 1 means the date was never set (DateTime.MinValue), so the label keeps
            // only its caption.
            lblFechaNacimiento.Text = "Fecha de nacimiento: " + (pCliente.Fecha_Nacimiento.Year > 1 ? pCliente.Fecha_Nacimiento.ToString("dd/MM/yyyy") : "");
            // Trim drops the joining space when street or reference is empty, and a null part
            // concatenates as empty.
            lblDireccion.Text = "Dirección: " + (pCliente.Direccion_Calle + " " + pCliente.Direccion_Referencia).Trim();

            // A connection the caller already opened is reused as it is.
            if (pConnection.State != ConnectionState.Open) pConnection.Open();
            PgSqlCommand cmd = new PgSqlCommand(
                "select cc.descripcion from lealtad.clientes c join lealtad.clasificacion_clientes cc on cc.clasificacion_id = c.clasificacion_id " +
                "where c.clienteid = :clienteid", pConnection);
            cmd.Parameters.Add("clienteid", PgSqlType.Int).Value = pCliente.ClienteID;
            // Convert.ToString gives an empty string when no row matches (null) or the description
            // is DBNull.
            lblClasificacion.Text = "Clasificación: " + Convert.ToString(cmd.ExecuteScalar());

            // Newest movements come first, with the id breaking ties between movements of the same
            // date.
            cmd = new PgSqlCommand(
                "select p.fecha, p.descripcion, p.puntos, coalesce(p.sucursal, '') as sucursal from lealtad.puntos_clientes p " +
                "where p.clienteid = :clienteid order by p.fecha desc, p.id desc", pConnection);
            cmd.Parameters.Add("clienteid", PgSqlType.Int).Value = pCliente.ClienteID;
            DataTable movimientos = new DataTable();
            new PgSqlDataAdapter(cmd).Fill(movimientos);
            grdPuntos.DataSource = movimientos;
            // These column keys must match the aliases of the select above.
            grdPuntos.DisplayLayout.Bands[0].Columns["fecha"].Header.Caption = "Fecha";
            grdPuntos.DisplayLayout.Bands[0].Columns["descripcion"].Header.Caption = "Descripción";
            grdPuntos.DisplayLayout.Bands[0].Columns["puntos"].Header.Caption = "Puntos";
            grdPuntos.DisplayLayout.Bands[0].Columns["sucursal"].Header.Caption = "Sucursal";

            // Positive movements count as earned, and zero or negative ones as redeemed, negated.
            // For example, +100, +50 and -30 give 150 earned, 30 redeemed and 120 available.
            int acumulados = 0, canjeados = 0;
            foreach (DataRow fila in movimientos.Rows)
            {
                // Every movement must have a points value, since Convert.ToInt32 throws on DBNull.
                int puntos = Convert.ToInt32(fila["puntos"]);
                if (puntos > 0) acumulados += puntos; else canjeados -= puntos;
            }
            // "#,##0" rounds to whole points and adds the culture's thousands separator, so 1234
            // shows as "1,234" in a culture that uses commas.
            lblAcumulados.Text = "Puntos acumulados: " + acumulados.ToString("#,##0");
            lblCanjeados.Text = "Puntos canjeados: " + canjeados.ToString("#,##0");
            lblDisponibles.Text = "Puntos disponibles: " + (acumulados - canjeados).ToString("#,##0");
        }

        private void cmdCerrar_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
