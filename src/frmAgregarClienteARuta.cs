/*
 * Lists the branch's customers that ft_clientes_disponibles_ruta offers for one route, filtered by
 * the search text, and adds the rows selected in the grid to that route. The constructor runs the
 * first search with an empty search box. Searching again reloads the same shared table. Adding
 * runs ft_agregar_cliente_a_ruta once per selected row inside one transaction. On success the form
 * reports how many were added and closes with OK. On any error everything is rolled back and the
 * form stays open.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Devart.Data.PostgreSql;
using Infragistics.Win.UltraWinGrid;
using Core.Clases.CajaDialogo;

namespace SistemaTeleventas
{
    /// <summary>
    /// Adds customers (loyalty members with their workshop, or workshops) to a route; each one
    /// goes to the end of the route (next orden).
    /// </summary>
    public partial class frmAgregarClienteARuta : Form
    {
        private PgSqlConnection psConnection;
        private string sSucursal;
        private string sUser;
        private int RutaID;
        /// <summary>
        /// This one table is reused by every search and stays bound to grdClientes.
        /// </summary>
        private DataTable clientes = new DataTable("clientes");

        public frmAgregarClienteARuta(string sucursal, PgSqlConnection pConnection, string user, int rutaId, string descripcionRuta)
        {
            InitializeComponent();
            sSucursal = sucursal;
            psConnection = pConnection;
            sUser = user;
            RutaID = rutaId;
            // A null description shows just "Ruta: ".
            lblRuta.Text = "Ruta: " + (descripcionRuta ?? "").Trim();
            CargarClientes();
        }

        /// <summary>The customers not yet on the route that match the search text.</summary>
        private void CargarClientes()
        {
            try
            {
                if (psConnection.State != ConnectionState.Open) psConnection.Open();
                PgSqlCommand cmd = new PgSqlCommand("select * from televentas.ft_clientes_disponibles_ruta(:p_rutaid, :p_sucursal, :p_busqueda)", psConnection);
                cmd.Parameters.Add("p_rutaid", PgSqlType.Int).Value = RutaID;
                cmd.Parameters.Add("p_sucursal", PgSqlType.VarChar).Value = sSucursal;
                cmd.Parameters.Add("p_busqueda", PgSqlType.VarChar).Value = txtBuscar.Text.Trim();
                // Fill appends to existing rows, so without Clear each new search would pile its
                // results onto the previous ones.
                clientes.Clear();
                new PgSqlDataAdapter(cmd).Fill(clientes);
                grdClientes.DataSource = clientes;
                lblCantidad.Text = clientes.Rows.Count + " clientes";
            }
            catch (Exception ex)
            {
                CajaDialogo.Error("No se pudieron cargar los clientes.", ex);
            }
        }

        /// <summary>
        /// Sets the grid captions by the column keys returned by the query.
        /// </summary>
        private void grdClientes_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            ColumnsCollection c = e.Layout.Bands[0].Columns;
            c["clienteid"].Header.Caption = "Cliente";
            c["tallerid"].Header.Caption = "Taller ID";
            c["nombre"].Header.Caption = "Nombre";
            c["taller"].Header.Caption = "Taller";
            c["direccion"].Header.Caption = "Dirección";
            c["telefono"].Header.Caption = "Teléfono";
            c["tipo"].Header.Caption = "Tipo";
        }

        private void cmdBuscar_Click(object sender, EventArgs e)
        {
            CargarClientes();
        }

        private void txtBuscar_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter runs the same search as the Buscar button.
            if (e.KeyCode == Keys.Enter) CargarClientes();
        }

        private void cmdAgregar_Click(object sender, EventArgs e)
        {
            // A RutaID of 0 is treated as no route, and nothing is added.
            if (RutaID == 0)
            {
                CajaDialogo.Warning("No hay una ruta seleccionada.");
                return;
            }
            if (grdClientes.Selected.Rows.Count == 0)
            {
                CajaDialogo.Warning("Seleccione los clientes que desea agregar a la ruta.");
                return;
            }
            int agregados = 0;
            // The transaction covers every selected row, so a failure on any one rolls back the
            // rows already added in this click.
            PgSqlTransaction tran = psConnection.BeginTransaction();
            try
            {
                foreach (UltraGridRow fila in grdClientes.Selected.Rows)
                {
                    PgSqlCommand cmd = new PgSqlCommand("select * from televentas.ft_agregar_cliente_a_ruta(:p_rutaid, :p_clienteid, :p_tallerid)", psConnection);
                    cmd.Parameters.Add("p_rutaid", PgSqlType.Int).Value = RutaID;
                    // A cell holding DBNull makes Convert.ToInt32 throw, which sends the whole
                    // batch to the rollback.
                    cmd.Parameters.Add("p_clienteid", PgSqlType.Int).Value = Convert.ToInt32(fila.Cells["clienteid"].Value);
                    cmd.Parameters.Add("p_tallerid", PgSqlType.Int).Value = Convert.ToInt32(fila.Cells["tallerid"].Value);
                    object orden = cmd.ExecuteScalar();
                    // Only rows where the function returned a non-null first value are counted.
                    // For example, with 3 rows selected and one returning null, the message says
                    // 2.
                    if (orden != null && orden != DBNull.Value) agregados++;
                }
                tran.Commit();
            }
            catch (Exception ex)
            {
                tran.Rollback();
                CajaDialogo.Error("No se pudieron agregar los clientes a la ruta.", ex);
                // Returning here keeps the form open with the selection intact, so the user can
                // try again.
                return;
            }
            CajaDialogo.Information("Se agregaron " + agregados + " clientes a la ruta.");
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void cmdCerrar_Click(object sender, EventArgs e)
        {
            // Cancel tells the caller that nothing was added.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}
