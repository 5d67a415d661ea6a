/*
 * Runs the follow-up, client-assignment and route-task actions of the televentas administration
 * form, and opens its satellite windows. Every query and transaction goes through the shared
 * `psConnection`; results land in tables of `rutas1` or are written through PostgreSQL functions.
 * Clicking a state column in the ticket monitor fills `rutas1.seguimiento_avanzado` for that
 * seller, state and date. The virtual-route and physical-route buttons each confirm first, then
 * call one database function per chosen row inside a transaction, and roll back everything if any
 * call fails. After a successful write, the client and per-seller ticket lists are reloaded.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using Galnelin.Core;
using Galnelin.Core.Televentas;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win;
using System.Linq;
using Devart.Data.PostgreSql;
using Core.Clases.CajaDialogo;
using Core;

namespace SistemaTeleventas
{
    public partial class frmPantallaAdmonTeleventas : System.Windows.Forms.Form
    {
        /// <summary>
        /// Turns the follow-up filter controls off when `tipo` is 1 and back on when it is 2; any
        /// other value leaves them as they are. When re-enabled, the two range-date combos are
        /// enabled only while the simple-date option is not checked.
        /// </summary>
        private void ocultar_objetos_seguimiento(int tipo)
        {
            if (tipo == 1) // ocultar 
            {
                cbxEstados.Enabled = false;
                cbxVendedor.Enabled = false;
                chkEstados.Enabled = false;
                chkVendedores.Enabled = false;
                rdFechaSimple.Enabled = false;
                rdFechaCompuesta.Enabled = false;
                cbxFechaCompuesta1.Enabled = false;
                cbxFechaCompuesta2.Enabled = false;
            }
            if (tipo == 2) // visible
            {
                cbxEstados.Enabled = true;
                cbxVendedor.Enabled = true;
                chkEstados.Enabled = true;
                chkVendedores.Enabled = true;
                rdFechaSimple.Enabled = true;
                rdFechaCompuesta.Enabled = true;
                // Example: with `rdFechaSimple` checked, `tipo` 2 enables the state, seller and
                // date-mode controls but leaves both range combos disabled.
                if (rdFechaSimple.Checked)
                {
                    cbxFechaCompuesta1.Enabled = false;
                    cbxFechaCompuesta2.Enabled = false;
                }
                else
                {
                    cbxFechaCompuesta1.Enabled = true;
                    cbxFechaCompuesta2.Enabled = true;
                }
            }
        }

        private void grMonitorTickets_ClickCell(object sender, Infragistics.Win.UltraWinGrid.ClickCellEventArgs e)
        {
        }

        /// <summary>
        /// Drills into a monitor cell: only the seven count columns react. Each one maps to a
        /// ticket state, and that state, the row's seller code and the chosen date go to
        /// `sp_seguimiento_avanzado`. Clicks on any other column do nothing.
        /// </summary>
        private void grMonitorTickets_ClickCell_1(object sender, ClickCellEventArgs e)
        {
            if (e.Cell.Column.Key == "cerrados" ||
                e.Cell.Column.Key == "nuevos" ||
                e.Cell.Column.Key == "abiertos" ||
                e.Cell.Column.Key == "proceso" ||
                e.Cell.Column.Key == "cotizado" ||
                e.Cell.Column.Key == "facturado" ||
                e.Cell.Column.Key == "seguimiento")
            {
                int indice = 0;
                int estado = 0;
                string vendedor = "";
                // Translates the clicked column key into the numeric ticket state that the
                // database function expects; for example, "cotizado" sends
                // `Estado_ticket.Cotizado`.
                switch (e.Cell.Column.Key)
                {
                    case "cerrados":
                        estado = (int)TeleventasTools.Estado_ticket.Cerrado;
                        break;
                    case "nuevos":
                        estado = (int)TeleventasTools.Estado_ticket.Nuevo;
                        break;
                    case "abiertos":
                        estado = (int)TeleventasTools.Estado_ticket.Abierto;
                        break;
                    case "proceso":
                        estado = (int)TeleventasTools.Estado_ticket.Pendiente;
                        break;
                    case "cotizado":
                        estado = (int)TeleventasTools.Estado_ticket.Cotizado;
                        break;
                    case "facturado":
                        estado = (int)TeleventasTools.Estado_ticket.Facturado;
                        break;
                    case "seguimiento":
                        estado = (int)TeleventasTools.Estado_ticket.Seguimiento; // Senal para ticket en estado Seguimiento
                        break;
                    default:
                        estado = -1;
                        break;
                }
                if (estado < 0)
                {
                    return;
                }
                DateTime fecha;
                // A missing or null seller code or an unparseable date ends the handler silently,
                // before the table is cleared.
                try
                {
                    indice = e.Cell.Row.Index;
                    vendedor = grMonitorTickets.Rows[indice].Cells["codigovendedor"].Value.ToString();
                    // The date always comes from the simple-date combo, whatever the range-date
                    // controls hold.
                    fecha = Convert.ToDateTime(cbxFechaSimple.Value);
                }
                catch
                {
                    return;
                }
                try
                {
                    // Emptying the table first stops rows from the previous drill-down from
                    // staying beside the new result after `Fill`.
                    rutas1.seguimiento_avanzado.Clear();
                    string sql = "select * from televentas.sp_seguimiento_avanzado(:p_codigo_vendedor,:p_estado_id,:p_fecha);";
                    PgSqlCommand command = new PgSqlCommand(sql, psConnection);
                    command.Parameters.Add("p_codigo_vendedor", PgSqlType.VarChar).Value = vendedor.Trim();
                    command.Parameters.Add("p_estado_id", PgSqlType.Int).Value = estado;
                    command.Parameters.Add("p_fecha", PgSqlType.Date).Value = fecha;

                    PgSqlDataAdapter ada = new PgSqlDataAdapter(command);
                    ada.Fill(rutas1.seguimiento_avanzado);
                    // Colours each row of the detail grid: rows whose `noregistrado` flag is true
                    // turn light salmon, and all others turn white.
                    foreach(UltraGridRow fila in grDetalleSeguimientoAvanzado.Rows)
                    {
                        try
                        {
                            bool noRegistrado = Convert.ToBoolean(fila.Cells["noregistrado"].Value);
                            if(noRegistrado)
                            {
                                fila.CellAppearance.BackColor = Color.LightSalmon;
                            }
                            else
                            {
                                fila.CellAppearance.BackColor = Color.White;
                            }
                        }
                        catch(Exception err)
                        {
                            // A missing column or a DBNull flag makes `Convert.ToBoolean` throw;
                            // such rows fall back to white instead of stopping the loop.
                            fila.CellAppearance.BackColor = Color.White;
                        }
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show("¡No se pudo Cargar el Detalle de los Tickets de Seguimiento!\n" + ex.Message,
                         "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Opens the double-clicked follow-up ticket in a modal viewer. If `ticketid` is null,
        /// missing or not numeric, the viewer is still opened, with id 0.
        /// </summary>
        private void grDetalleTicketsSeguimiento_DoubleClickCell(object sender, DoubleClickCellEventArgs e)
        {
            int padreid = 0;
            try
            {
                padreid = Convert.ToInt32(e.Cell.Row.Cells["ticketid"].Value);
            }
            catch
            {
                padreid = 0;
            }


            frmVerTicket nuevo = new frmVerTicket(psConnection, padreid, this.sSucursal,this.sUser, this.UserActual);
            nuevo.ShowDialog();
        }

        /// <summary>
        /// Works like the follow-up ticket handler, but for the advanced follow-up grid: it reads
        /// `ticketid` from the row, falls back to 0 and opens the viewer modally.
        /// </summary>
        private void grDetalleSeguimientoAvanzado_DoubleClickCell(object sender, DoubleClickCellEventArgs e)
        {
            int padreid = 0;
            try
            {
                padreid = Convert.ToInt32(e.Cell.Row.Cells["ticketid"].Value);
            }
            catch
            {
                padreid = 0;
            }


            frmVerTicket nuevo = new frmVerTicket(psConnection, padreid, this.sSucursal, this.sUser, this.UserActual);
            nuevo.ShowDialog();
        }


        /// <summary>
        /// Prints the client listing for a route. The loop does not stop at the first match, so
        /// with several rows selected the last one's `rutaid` wins. With none selected, or an
        /// unreadable id, the report receives route 0.
        /// </summary>
        private void ultraButton13_Click_1(object sender, EventArgs e)
        {
            int ruta = 0;
            foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in grRutas.Rows)
            {
                if (row.Selected)
                {
                    try
                    {
                        ruta = Convert.ToInt32(row.Cells["rutaid"].Value);
                    }
                    catch
                    {
                        ruta = 0;
                    }
                }
            }
           
            ArrayList list = new ArrayList();
           // The report is given a new, empty list alongside the connection and route id.
           Reportes.rptListadoClientesExpertosRuta lst = new Reportes.rptListadoClientesExpertosRuta(this.psConnection, ruta,list);
            Galnelin.Reportes.frmReporteador report = new Galnelin.Reportes.frmReporteador(lst);
            report.Show();
        }

   
        private void ultraButton14_Click(object sender, EventArgs e)
        {
           
        }

        /// <summary>
        /// Opens the statistics window as a modeless child of this form's MDI parent, so it sits
        /// beside this form rather than inside it; the next three buttons follow the same pattern.
        /// </summary>
        private void button2_Click_1(object sender, EventArgs e)
        {
            frmEstadisticasTickets_por_Televendedor nuevo =
                new frmEstadisticasTickets_por_Televendedor(psConnection);
            nuevo.MdiParent = this.MdiParent;
            nuevo.Show();
        }

        private void button3_Click(object sender, EventArgs e)
        {
            // The dashboard takes the connection string instead of the open connection object,
            // unlike the sibling windows.
            frmDashBoardTeleventas nuevo = new frmDashBoardTeleventas(psConnection.ConnectionString);
            nuevo.MdiParent = this.MdiParent;
            nuevo.Show();
        }

        private void button4_Click(object sender, EventArgs e)
        {
            frmEstadisticasRuteros nuevo = new frmEstadisticasRuteros(psConnection,sSucursal);
            nuevo.MdiParent = this.MdiParent;
            nuevo.Show();
        }

        private void button5_Click(object sender, EventArgs e)
        {
            frmBitacoraBusquedasTeleventas nuevo = new frmBitacoraBusquedasTeleventas(psConnection);
            nuevo.MdiParent = this.MdiParent;
            nuevo.Show();

        }

        /// <summary>
        /// Reloads the client list; the background worker's DoWork calls this same handler.
        /// </summary>
        private void cmdCargarDatos_Click(object sender, EventArgs e)
        {
            cargar_clientes();
        }

        /// <summary>
        /// BackgroundWorker runs DoWork on a thread-pool thread, so `cargar_clientes` executes
        /// there when started this way.
        /// </summary>
        private void Trabajador_CargaInformacion_DoWork(object sender, DoWorkEventArgs e)
        {
            this.cmdCargarDatos_Click(sender, new EventArgs());
        }

        private void Trabajador_CargaInformacion_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {

        }


        /// <summary>
        /// Reloads the route list when the inactive-routes option changes, so the grid reflects the
        /// new setting.
        /// </summary>
        private void chkMostrarRutasInactivas_CheckedChanged(object sender, EventArgs e)
        {
            cargar_rutas();
        }

        /// <summary>
        /// Adds the selected assignment-grid clients to the chosen seller's virtual route. A null
        /// or DBNull seller value is rejected before any prompt.
        /// </summary>
        private void ultraButton14_Click_1(object sender, EventArgs e)
        {
            if (cmbSeleccioneVendedor.Value != null && cmbSeleccioneVendedor.Value != System.DBNull.Value)
            {            
                // The prompt names the salesperson chosen in the combo box, whose code is the one
                // sent.
                var ms = CajaDialogo.Question( "¿Desea agregar los clientes seleccionados del asesor " + cmbSeleccioneVendedor.Text);
                if (ms == DialogResult.Yes)
                {
                    // All inserts share one transaction: one failing row rolls back the rows
                    // already added in this click.
                    PgSqlTransaction trans = this.psConnection.BeginTransaction();
                    try
                    {
                        // Only highlighted rows (`row.Selected`) are sent; the grid's checkbox
                        // column plays no part here.
                        foreach (UltraGridRow row in grClientesAsignacion.Rows)
                        {
                            if (row.Selected)
                            {
                                string sql = @"select * from televentas.sp_insert_cliente_ruta_virtual ( :codigovendedor, :clienteid , :cuenta_credito )";
                         
                                PgSqlCommand command = new PgSqlCommand(sql, this.psConnection);
                                // The combo's Value supplies the seller code, while the prompt and
                                // messages show its Text.
                                command.Parameters.Add("codigovendedor", PgSqlType.VarChar).Value = cmbSeleccioneVendedor.Value;
                                command.Parameters.Add("clienteid", PgSqlType.Int).Value = row.Cells["clienteid"].Value;
                                command.Parameters.Add("cuenta_credito", PgSqlType.Int).Value = row.Cells["cuenta_credito"].Value;                        
                                
                                command.ExecuteNonQuery();
                            }
                        }
                        // When no row is selected, nothing is executed, yet the commit and the
                        // success message still happen.
                        trans.Commit();                     
                        CajaDialogo.Information("Cliente registrados en ruta virtual de " + cmbSeleccioneVendedor.Text);
                        // Both lists are reloaded after the commit so that the grids show the new
                        // assignments.
                        cargar_clientes();
                        cargar_tickets_por_vendedor();
                    }
                    catch (Exception ex)
                    {
                        trans.Rollback();
                        CajaDialogo.Error("Error al clientes en ruta virtual "+ ex.Message);
                    }                 
                 }
            }
            else
            {
                CajaDialogo.Error("Debe seleccionar el asesor");
            }
          
        }

        /// <summary>
        /// Removes the selected clients from a virtual route. An active seller row is required only
        /// for the prompt text; the delete calls receive client data, not the seller.
        /// </summary>
        private void cmdBorrarClientesListaSeleccionada_Click(object sender, EventArgs e)
        {
            if (grdAsesores.ActiveRow != null)
            {
                int contador = 0;
                // Counting first lets the handler refuse an empty selection before asking or
                // opening a transaction.
                foreach (UltraGridRow row in grdClientesAsesor.Rows)
                {
                    if (row.Selected)
                    {
                        contador++;
                    }
                }
                if (contador > 0)
                {
                    var ms = CajaDialogo.Question("¿Desea quitar los clientes seleccionados del asesor " + grdAsesores.ActiveRow.Cells["nombre"].Value);
                    if (ms == DialogResult.Yes)
                    {
                        PgSqlTransaction trans = this.psConnection.BeginTransaction();
                        try
                        {
                            foreach (UltraGridRow row in grdClientesAsesor.Rows)
                            {
                                if (row.Selected)
                                {
                                    // Rows with a client id are deleted by id. Rows without one,
                                    // such as credit-only accounts, are removed by their
                                    // `cuenta_credito`, which is passed as text.
                                    if (row.Cells["clienteid"].Value != null && row.Cells["clienteid"].Value != System.DBNull.Value)
                                    {
                                        string sql = @"select * from televentas.sp_borrar_cliente_ruta_virtual( :clienteid ); ";

                                        PgSqlCommand command = new PgSqlCommand(sql, this.psConnection);
                                        command.Parameters.Add("clienteid", PgSqlType.Int).Value = row.Cells["clienteid"].Value;
                                        command.ExecuteNonQuery();
                                    }
                                    else
                                    {
                                        string sql = @"select * from televentas.ft_quitar_cliente_credito_de_ruta_virtual( :cliente_credito ); ";

                                        PgSqlCommand command = new PgSqlCommand(sql, this.psConnection);
                                        command.Parameters.Add("cliente_credito", PgSqlType.VarChar).Value = row.Cells["cuenta_credito"].Value;
                                        command.ExecuteNonQuery();
                                    }
                                }
                            }
                            trans.Commit();
                            // The call list is emptied before reloading, so rows belonging to
                            // removed clients do not linger in it.
                            rutas1.lista_llamadas.Clear();
                            cargar_tickets_por_vendedor();
                            cargar_clientes();
                            CajaDialogo.Information("Clientes eliminados con exito.");
                        }
                        catch (Exception ex)
                        {
                            trans.Rollback();
                            CajaDialogo.Error("No se eliminaron los clientes de lista de asesor" + ex.Message);                           
                        }

                    }
                }
                else
                {
                    CajaDialogo.Error("No ha seleccionado ningun cliente a eliminar de lista de asesor.");
                }
            }
            else
            {
                CajaDialogo.Error("No hay seleccionado un asesor.");
            }
        }

        /// <summary>
        /// Opens the call-center seller maintenance dialog modally. The per-seller tickets reload
        /// only after it closes, picking up any activation changes.
        /// </summary>
        private void cmdActivaDesactivarCallCenterAsesores_Click(object sender, EventArgs e)
        {
            frmMantenimientoVendedoresCallCenter nuevo = new frmMantenimientoVendedoresCallCenter(psConnection,sSucursal);
            nuevo.ShowDialog();            
            cargar_tickets_por_vendedor();
        }

        /// <summary>
        /// Posts physical-route visit tasks for the marked clients. A first pass finds whether any
        /// client is marked and which route to use; a second pass posts one task per marked row
        /// inside one transaction.
        /// </summary>
        private void cmdAsignarTareas_Click(object sender, EventArgs e)
        {
            if (grClientesEnRuta.Rows.Count > 0)
            {
                int ClientesMarcados = 0;
                int RutaId = 0;
                // This pass stops at the first marked row, so the counter is only 0 or 1 and the
                // route id comes from that row. Example: flags false, true, true on routes 5, 7, 9
                // give `RutaId` 5, then 7 with the counter at 1, then the loop breaks, leaving 7
                // for every task.
                foreach (UltraGridRow row in grClientesEnRuta.Rows)
                {
                    // Rows whose flag is null or DBNull are skipped entirely, including their
                    // route id.
                    if (row.Cells["seleccionada"].Value != null && row.Cells["seleccionada"].Value != System.DBNull.Value)
                    {
                        if (ClientesMarcados > 0) break;

                        bool Marcada = Convert.ToBoolean(row.Cells["seleccionada"].Value);

                        if (row.Cells["rutaid"].Value != null && row.Cells["rutaid"].Value != System.DBNull.Value)
                            RutaId = Convert.ToInt32(row.Cells["rutaid"].Value);

                        if (Marcada) ClientesMarcados++;
                    }
                }
                if (ClientesMarcados >= 1)
                {
                    DialogResult res = CajaDialogo.Question("¿Desea Postear como Tarea de Ruta Fisica los clientes seleccionados?");
                    // Only an explicit No stops the action; any other answer goes on to post.
                    if (res == DialogResult.No)
                    {
                        return;
                    }

                    PgSqlTransaction trans = this.psConnection.BeginTransaction();

                    try
                    {

                        foreach (UltraGridRow row in grClientesEnRuta.Rows)
                        {
                            // This pass reads every row again.
                            if (ClienteMarcado(row))
                            {
                                // `clienteid` is converted without a null check. A null or DBNull
                                // value throws, and the catch rolls back the tasks already posted
                                // in this pass.
                                int cliente = Convert.ToInt32(row.Cells["clienteid"].Value);

                                string taller = "";
                                // Workshop, address and name are optional and go as empty strings
                                // when null or DBNull.
                                if (row.Cells["taller"].Value != null && row.Cells["taller"].Value != System.DBNull.Value)
                                    taller = row.Cells["taller"].Value.ToString();

                                string direccion = "";
                                if (row.Cells["direccion"].Value != null && row.Cells["direccion"].Value != System.DBNull.Value)
                                    direccion = row.Cells["direccion"].Value.ToString();

                                string nombre = "";
                                if (row.Cells["nombre"].Value != null && row.Cells["nombre"].Value != System.DBNull.Value)
                                    nombre = row.Cells["nombre"].Value.ToString();

                                // Every task uses the route id taken from the first marked row,
                                // even when marked rows carry other routes.
                                PostearTareaDeVisita(cliente, RutaId, taller, direccion, nombre);
                            }
                        }

                        // The commit comes only after every marked row is posted, so the tasks are
                        // saved all together or not at all.
                        trans.Commit();
                        CajaDialogo.Information("¡Transacción Exitosa!");
                    }
                    catch (Exception ex)
                    {
                        trans.Rollback();
                        CajaDialogo.Error("¡No se pudo asignar las tareas de ruta fisica!\n", ex);
                    }
                }
                else
                {
                    CajaDialogo.Error("¡No ha seleccionado ningun cliente para guardar tarea de visita!\nSeleccione los cliente con la casilla de verificacion a la izquierda y luego haga click en el boton de Postear Tareas de Visita.");
                }
            }
            else
            {
                CajaDialogo.Error("¡No hay clientes en la ruta!\nDebe agregar clientes a la ruta para poder crear las tareas del Rutero.");
            }
        }


        /// <summary>
        /// Asks the database whether the route already has physical-route tasks for today, where
        /// today's date comes from `Tools.Now` on the shared connection.
        /// </summary>
        private bool RuteroTieneTareasRutaFisicaAsignada(int rutaid)
        {
            bool tieneTareas = false;

            try
            {
                string sql = @"select * from administracion_ruteros.ft_consulta_rutero_ya_tiene_asignado_tareas_para_este_dia_y_rut (:p_ruta_id, :p_fecha);";
                PgSqlCommand comm = new PgSqlCommand(sql,this.psConnection);

                comm.Parameters.Add("p_ruta_id", PgSqlType.Int).Value = rutaid;
                comm.Parameters.Add("p_fecha", PgSqlType.Date).Value = Tools.Now(this.psConnection);

                // A null result from the function converts to false.
                tieneTareas = Convert.ToBoolean(comm.ExecuteScalar());

            }
            catch(Exception ex)
            {
                CajaDialogo.Error("¡No se pudo recuperar el registro!\nFuncion C#: RuteroTieneTareasRutaFisicaAsignada, TranSql: Select\n", ex);
            }

            return tieneTareas;
        }

        /// <summary>
        /// Inserts one visit task through the database function. It catches nothing, so a failure
        /// reaches the caller's catch and rolls back the caller's transaction.
        /// </summary>
        private void PostearTareaDeVisita(int clienteid, int rutaid, string taller, string direccion, string nombre)
        {
            string sql = @"select * from televentas.ft_insert_tarea_ruta_fisica_desd_admon_televentas (:clienteid,
                                                                                                       :rutaid,
                                                                                                       :taller,
                                                                                                       :direccion,
                                                                                                       :nombre);";


            PgSqlCommand comm = new PgSqlCommand(sql, this.psConnection);

            comm.Parameters.Add("clienteid", PgSqlType.Int).Value = clienteid;
            comm.Parameters.Add("rutaid", PgSqlType.Int).Value = rutaid;
            comm.Parameters.Add("taller", PgSqlType.VarChar).Value = taller;
            comm.Parameters.Add("direccion", PgSqlType.VarChar).Value = direccion;
            comm.Parameters.Add("nombre", PgSqlType.VarChar).Value = nombre;

            // The function's returned value is discarded; only success or an exception matters.
            comm.ExecuteScalar();
        }

        /// <summary>
        /// Sets every row's checkbox to the master checkbox's state and colours it to match: light
        /// sky blue for marked rows, white for the rest.
        /// </summary>
        private void chkSeleccionarTodosLosClienteEnRuta_CheckedChanged(object sender, EventArgs e)
        {
            foreach (UltraGridRow row in grClientesEnRuta.Rows)
            {
                row.Cells["seleccionada"].Value = chkSeleccionarTodosLosClienteEnRuta.Checked;
                if (chkSeleccionarTodosLosClienteEnRuta.Checked) row.CellAppearance.BackColor = Color.LightSkyBlue;
                else row.CellAppearance.BackColor = Color.White;
            }
        }

        /// <summary>
        /// Reads the cell's Text instead of its Value, so the highlight follows the checkbox as
        /// shown while the edit is still in progress.
        /// </summary>
        private void grClientesEnRuta_CellChange(object sender, CellEventArgs e)
        {
            if (e.Cell.Column.Key == "seleccionada")
            {
                bool Marcada = Convert.ToBoolean(e.Cell.Row.Cells["seleccionada"].Text);
                if (Marcada) e.Cell.Row.CellAppearance.BackColor = Color.LightSkyBlue;
                else e.Cell.Row.CellAppearance.BackColor = Color.White;
            }
        }

        private void grClientesEnRuta_ClickCell(object sender, ClickCellEventArgs e)
        {
            // Repeats the recolouring on a plain click, because a click on the checkbox does not
            // always raise the change event handled above.
            if (e.Cell.Column.Key == "seleccionada")
            {
                // The row colour follows the checkbox so that marked rows stand out from the rest;
                // a DBNull flag (empty text) counts as unmarked.
                bool Marcada = e.Cell.Row.Cells["seleccionada"].Text != "" && Convert.ToBoolean(e.Cell.Row.Cells["seleccionada"].Text);
                if (Marcada) e.Cell.Row.CellAppearance.BackColor = Color.LightSkyBlue;
                else e.Cell.Row.CellAppearance.BackColor = Color.White;
            }
        }

        /// <summary>
        /// Cancels the physical-route visit tasks of the marked clients. It uses the same two-pass
        /// check and a single transaction, so one failure undoes every cancellation in the click.
        /// </summary>
        private void cmdDespostearTareas_Click(object sender, EventArgs e)
        {
            if (grClientesEnRuta.Rows.Count > 0)
            {
                int ClientesMarcados = 0;
                int RutaId = 0;
                // This pass only decides whether at least one row with a non-null flag is marked;
                // it stops at the first such row.
                foreach (UltraGridRow row in grClientesEnRuta.Rows)
                {
                    if (row.Cells["seleccionada"].Value != null && row.Cells["seleccionada"].Value != System.DBNull.Value)
                    {
                        if (ClientesMarcados > 0) break;

                        bool Marcada = Convert.ToBoolean(row.Cells["seleccionada"].Value);

                        if (row.Cells["rutaid"].Value != null && row.Cells["rutaid"].Value != System.DBNull.Value)
                            RutaId = Convert.ToInt32(row.Cells["rutaid"].Value);

                        if (Marcada) ClientesMarcados++;
                    }
                }
                if (ClientesMarcados >= 1)
                {
                    DialogResult res = CajaDialogo.Question("¿Desea DesPostear la(s) Tarea(s) de Ruta Fisica de los clientes seleccionados?");
                    if (res == DialogResult.No)
                    {
                        return;
                    }

                    PgSqlTransaction trans = this.psConnection.BeginTransaction();

                    try
                    {

                        foreach (UltraGridRow row in grClientesEnRuta.Rows)
                        {
                            // Cancellation is keyed by client id alone, so no route id is sent for
                            // the marked rows.
                            if (ClienteMarcado(row))
                            {
                                int cliente = Convert.ToInt32(row.Cells["clienteid"].Value);

                                DespostearTareaDeVisita(cliente);
                            }
                        }

                        trans.Commit();
                        CajaDialogo.Information("¡Transacción Exitosa!");
                    }
                    catch (Exception ex)
                    {
                        trans.Rollback();
                        CajaDialogo.Error("¡No se pudo asignar las tareas de ruta fisica!\n", ex);
                    }
                }
                else
                {
                    CajaDialogo.Error("¡No ha seleccionado ningun cliente para guardar tarea de visita!\nSeleccione los cliente con la casilla de verificacion a la izquierda y luego haga click en el boton de Postear Tareas de Visita.");
                }
            }
            else
            {
                CajaDialogo.Error("¡No hay clientes en la ruta!\nDebe agregar clientes a la ruta para poder Despostear las tareas del Rutero.");
            }
        }


        /// <summary>
        /// Cancels a client's visit task by client id through the database function. Exceptions are
        /// not caught here, so they reach the caller's transaction handling.
        /// </summary>
        private void DespostearTareaDeVisita(int clienteid)
        {
            string sql = @"select * from televentas.ft_anula_tarea_visita_rutero (:cliente_id);";

            PgSqlCommand comm = new PgSqlCommand(sql, this.psConnection);

            comm.Parameters.Add("cliente_id", PgSqlType.Int).Value = clienteid;

            // The function's returned value is ignored.
            comm.ExecuteScalar();
        }

        /// <summary>
        /// Opens the report window for clients who could not be contacted, modeless, as a child of
        /// the same MDI parent and with this branch's `sSucursal`.
        /// </summary>
        private void button6_Click(object sender, EventArgs e)
        {
            ReporteClientesNoSePudieronContactar.frmImprimirReporteClientesNoContactados nuevo = new ReporteClientesNoSePudieronContactar.frmImprimirReporteClientesNoContactados(this.psConnection, this.sSucursal);
            nuevo.MdiParent = this.MdiParent;
            nuevo.Show();
        }



        /// <summary>
        /// Disposes the component container only when called from `Dispose()` rather than a
        /// finalizer, then lets the base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }



    }
}
