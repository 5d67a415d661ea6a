/*
 * Picks an origin and a destination agent from two combos filled by televentas.sp_cargar_combos,
 * shows the origin's open tickets in the grid, and sends each selected row to ft_transferir_ticket
 * inside one transaction. Choosing an origin reloads the grid, and a finished transfer reloads it
 * again. Every query runs on the connection passed in, which the constructor opens if it is not
 * already open.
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
    /// Moves open tickets from one telesales agent of the branch to another.
    /// </summary>
    public partial class frmTransferenciaTicketsTeleVendedores : Form
    {
        private PgSqlConnection psConnection;
        private string sSucursal;
        private string sUser;
        /// <summary>
        /// Bound to grdTickets on every load; CargarTickets clears and refills this same instance
        /// rather than making a new table.
        /// </summary>
        private DataTable tickets = new DataTable("tickets");

        public frmTransferenciaTicketsTeleVendedores(PgSqlConnection pConnection, string sucursal, string user)
        {
            InitializeComponent();
            psConnection = pConnection;
            sSucursal = sucursal;
            sUser = user;
            try
            {
                if (psConnection.State != ConnectionState.Open) psConnection.Open();
                // Each combo gets its own table from a separate call, so the origin and
                // destination lists share neither a data source nor a position.
                cbxOrigen.DataSource = CargarTelevendedores();
                cbxOrigen.ValueMember = "codigovendedor";
                cbxOrigen.DisplayMember = "nombre";
                cbxDestino.DataSource = CargarTelevendedores();
                cbxDestino.ValueMember = "codigovendedor";
                cbxDestino.DisplayMember = "nombre";
            }
            catch (Exception ex)
            {
                CajaDialogo.Error("No se pudieron cargar los televendedores.", ex);
            }
        }

        /// <summary>The branch's telesales agents (sp_cargar_combos type 3).</summary>
        private DataTable CargarTelevendedores()
        {
            PgSqlCommand cmd = new PgSqlCommand("select * from televentas.sp_cargar_combos(:p_tipo, :p_sucursal)", psConnection);
            cmd.Parameters.Add("p_tipo", PgSqlType.Int).Value = 3;
            cmd.Parameters.Add("p_sucursal", PgSqlType.VarChar).Value = sSucursal;
            DataTable vendedores = new DataTable("televendedores");
            new PgSqlDataAdapter(cmd).Fill(vendedores);
            return vendedores;
        }

        /// <summary>
        /// Returns the selected agent code trimmed, or "" when Value is null or DBNull; callers
        /// treat "" as no selection, and a value " 12 " comes back as "12".
        /// </summary>
        private static string Codigo(Infragistics.Win.UltraWinGrid.UltraCombo combo)
        {
            return combo.Value == null || combo.Value == DBNull.Value ? "" : combo.Value.ToString().Trim();
        }

        /// <summary>The open tickets of the origin agent.</summary>
        private void CargarTickets()
        {
            try
            {
                PgSqlCommand cmd = new PgSqlCommand("select * from televentas.ft_tickets_abiertos_vendedor(:p_codigo_vendedor)", psConnection);
                cmd.Parameters.Add("p_codigo_vendedor", PgSqlType.VarChar).Value = Codigo(cbxOrigen);
                // Fill appends to the rows already there, so the table is emptied first; without
                // this the previous agent's tickets would stay in the grid.
                tickets.Clear();
                new PgSqlDataAdapter(cmd).Fill(tickets);
                grdTickets.DataSource = tickets;
                lblCantidad.Text = "Tickets abiertos: " + tickets.Rows.Count;
                // Resets the select-all box after a reload; if it was checked, its CheckedChanged
                // handler runs and deselects the grid's rows.
                chkSeleccionarTodos.Checked = false;
            }
            catch (Exception ex)
            {
                CajaDialogo.Error("No se pudieron cargar los tickets del televendedor.", ex);
            }
        }

        private void grdTickets_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // Runs when the grid's data source is set; these keys must be columns returned by
            // ft_tickets_abiertos_vendedor, and ticketid is also read by the transfer.
            ColumnsCollection c = e.Layout.Bands[0].Columns;
            c["ticketid"].Header.Caption = "Ticket";
            c["fecha_hora_posteo"].Header.Caption = "Fecha";
            c["fecha_hora_posteo"].Format = "dd/MM/yyyy HH:mm";
            c["cliente"].Header.Caption = "Cliente";
            c["telefono"].Header.Caption = "Teléfono";
            c["estado"].Header.Caption = "Estado";
        }

        private void cbxOrigen_ValueChanged(object sender, EventArgs e)
        {
            CargarTickets();
        }

        private void chkSeleccionarTodos_CheckedChanged(object sender, EventArgs e)
        {
            foreach (UltraGridRow fila in grdTickets.Rows)
                fila.Selected = chkSeleccionarTodos.Checked;
        }

        private void cmdTransferir_Click(object sender, EventArgs e)
        {
            string origen = Codigo(cbxOrigen), destino = Codigo(cbxDestino);
            if (origen == "" || destino == "")
            {
                CajaDialogo.Warning("Seleccione el televendedor de origen y el de destino.");
                return;
            }
            if (origen == destino)
            {
                CajaDialogo.Warning("El televendedor de destino debe ser distinto al de origen.");
                return;
            }
            // Counted before asking, for the confirmation text; the final message counts only
            // tickets the database reports as moved, so it can be lower.
            int seleccionados = grdTickets.Selected.Rows.Count;
            if (seleccionados == 0)
            {
                CajaDialogo.Warning("Seleccione los tickets que desea transferir.");
                return;
            }
            if (CajaDialogo.Question("¿Desea transferir " + seleccionados + " tickets de " + cbxOrigen.Text.Trim() + " a " + cbxDestino.Text.Trim() + "?") != DialogResult.Yes)
                return;

            int transferidos = 0;
            // One transaction for the whole batch: if any call throws, the rollback in the catch
            // undoes the tickets already moved in this loop, and the grid is not reloaded.
            PgSqlTransaction tran = psConnection.BeginTransaction();
            try
            {
                foreach (UltraGridRow fila in grdTickets.Selected.Rows)
                {
                    PgSqlCommand cmd = new PgSqlCommand("select * from televentas.ft_transferir_ticket(:p_ticketid, :p_codigo_vendedor_origen, :p_codigo_vendedor_destino)", psConnection);
                    cmd.Parameters.Add("p_ticketid", PgSqlType.Int).Value = Convert.ToInt32(fila.Cells["ticketid"].Value);
                    cmd.Parameters.Add("p_codigo_vendedor_origen", PgSqlType.VarChar).Value = origen;
                    cmd.Parameters.Add("p_codigo_vendedor_destino", PgSqlType.VarChar).Value = destino;
                    // A false or null result (Convert.ToBoolean gives false for null) is not
                    // counted and doesn't stop the loop; for example, 5 selected rows with 2 false
                    // results report 3 transferred.
                    if (Convert.ToBoolean(cmd.ExecuteScalar())) transferidos++;
                }
                tran.Commit();
            }
            catch (Exception ex)
            {
                tran.Rollback();
                CajaDialogo.Error("No se pudieron transferir los tickets.", ex);
                return;
            }
            CajaDialogo.Information("Se transfirieron " + transferidos + " tickets.");
            // Reloads the origin's open tickets so moved ones leave the grid.
            CargarTickets();
        }

        private void cmdCerrar_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
