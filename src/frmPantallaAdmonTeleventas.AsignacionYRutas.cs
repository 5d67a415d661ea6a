/*
 * Drives the route, client-assignment and call-list panels of the televentas admin form. Button
 * and grid handlers read the selection in grRutas, grClientesEnRuta, grClientesAsignacion and
 * grdAsesores, call PostgreSQL functions through psConnection, and then reload the affected rutas1
 * tables so the grids show the new state. Deletes and reorders start a transaction on psConnection
 * before their commands and end it with a single Commit or Rollback. cbxfecha is the shared date:
 * it feeds the call-list, client and assignment queries. Most multi-step actions finish by
 * reloading the call list of the first row in grdAsesores.
 */
using Infragistics.Win;
using Infragistics.Win.Printing;
using Infragistics.Win.UltraWinDock;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinSchedule;
using Infragistics.Win.UltraWinTabControl;
using SistemaTeleventas.Clases;
using System;
using System.Collections;
using System.Data.Common;
using System.Drawing;
using System.Windows.Forms;

namespace SistemaTeleventas
{
    public partial class frmPantallaAdmonTeleventas : Form
    {
        /// <summary>
        /// Runs when the date changes, because the ticket counts, the client list and the call list
        /// all take cbxfecha as a parameter and would otherwise show the previous day.
        /// </summary>
        private void cbxfecha_ValueChanged(object sender, EventArgs e)
        {
            cargar_tickets_por_vendedor();
            cargar_clientes();

            // With no advisers loaded there is no vendor code to query, so the call list is
            // emptied rather than left showing another date's calls.
            if (grdAsesores.Rows.Count == 0)
            {
                rutas1.lista_llamadas.Clear();
            }
            else
            {
                // The counter and break mean only the first adviser row is used. With rows A, B
                // and C, only A's calls are loaded.
                int contador = 0;
                foreach (UltraGridRow fila in grdAsesores.Rows)
                {
                    if (contador == 0)
                    {
                        cargar_lista_llamadas(fila.Cells["codigovendedor"].Value.ToString().Trim());
                        contador++;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Replaces rutas1.lista_llamadas with the calls of one vendor on the date in cbxfecha. The
        /// vendor code is trimmed here, so callers may pass untrimmed values.
        /// </summary>
        private void cargar_lista_llamadas(string codigo_vendedor)
        {
            try
            {
                // Clearing first keeps Fill from adding the new rows on top of the previous
                // vendor's rows. If the query then fails, the table stays empty and only the
                // message box reports it.
                rutas1.lista_llamadas.Clear();

                string Query = "select * from televentas.v2_sp_lista_llamadas(:p_codigo_vendedor,:p_fecha)";
                Devart.Data.PostgreSql.PgSqlCommand cmd = new Devart.Data.PostgreSql.PgSqlCommand(Query, this.psConnection);
                cmd.Parameters.Add("p_codigo_vendedor", Devart.Data.PostgreSql.PgSqlType.VarChar).Value = codigo_vendedor.Trim();
                cmd.Parameters.Add("p_fecha", Devart.Data.PostgreSql.PgSqlType.Date).Value = this.cbxfecha.Value;
                Devart.Data.PostgreSql.PgSqlDataAdapter da = new Devart.Data.PostgreSql.PgSqlDataAdapter(cmd);

                da.Fill(rutas1.lista_llamadas);
            }
            catch (Exception e)
            {
                MessageBox.Show("Ocurrió un error" + e.Message + e.Source, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// Clicking any cell of an adviser row switches the call list to that row's vendor code.
        /// </summary>
        private void ultraGrid3_ClickCell(object sender, ClickCellEventArgs e)
        {
            cargar_lista_llamadas(e.Cell.Row.Cells["codigovendedor"].Value.ToString());
        }

        private void ultraGrid3_CellChange(object sender, CellEventArgs e)
        {

        }

        /// <summary>
        /// Same reload as the click handler, triggered when a cell value in the adviser grid
        /// changes.
        /// </summary>
        private void ultraGrid3_CellChange_1(object sender, CellEventArgs e)
        {
            cargar_lista_llamadas(e.Cell.Row.Cells["codigovendedor"].Value.ToString().Trim());
        }


        /// <summary>
        /// The two reloads run no matter what eliminar_ruta did, including when the user answered
        /// No to its confirmation.
        /// </summary>
        private void ultraButton4_Click(object sender, EventArgs e)
        {
            eliminar_ruta();
            cargar_rutas();

            cargar_clientes_ruta_por_defecto();
        }

        /// <summary>
        /// Deletes every selected route in grRutas, one sp_elimina_ruta call per row, after a
        /// Yes/No confirmation.
        /// </summary>
        private void eliminar_ruta()
        {
            DialogResult preg = MessageBox.Show("¿Realmente desea eliminar esta ruta?", "Confirmación", MessageBoxButtons.YesNo);
            if (preg == System.Windows.Forms.DialogResult.No)
            {
                return;
            }

            // All deletes run on psConnection after BeginTransaction, and the only Commit comes
            // after the loop. An exception on any row therefore reaches Rollback before anything
            // from this call is committed.
            Devart.Data.PostgreSql.PgSqlTransaction obj_transaccion = psConnection.BeginTransaction();

            try
            {

                // Uses the rows' Selected flag rather than the active row, so several routes can
                // be deleted at once.
                foreach (UltraGridRow fila in grRutas.Rows)
                {
                    if (fila.Selected)
                    {
                        string Query = "select * from televentas.sp_elimina_ruta(:p_id_ruta)";
                        Devart.Data.PostgreSql.PgSqlCommand cmd = new Devart.Data.PostgreSql.PgSqlCommand(Query, this.psConnection);
                        cmd.Parameters.Add("p_id_ruta", Devart.Data.PostgreSql.PgSqlType.Integer).Value = Convert.ToInt32(fila.Cells["rutaid"].Value);
                        cmd.ExecuteScalar();
                    }
                }

                obj_transaccion.Commit();
                MessageBox.Show("¡La eliminación de la(s) ruta(s) fue exitosa!");

            }
            catch (Exception)
            {
                obj_transaccion.Rollback();
                MessageBox.Show("¡No se puede Eliminar, hay clientes en ésta ruta. \nPara eliminar esta ruta primero debe eliminar los clientes!\nTransacción no completada.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Opens the route editor for exactly one selected route. Zero or several selected rows
        /// only produce a message.
        /// </summary>
        private void ultraButton2_Click(object sender, EventArgs e)
        {

            string nombre = "";
            string codigo_rutero = "";
            int id_ruta = 0;
            int registrosSeleccionados = 0;
            int i = 0;

            // Each selected row overwrites the three variables, so after the loop they hold the
            // last selected row. They are used only when the count below is exactly 1.
            foreach (UltraGridRow fila in grRutas.Rows)
            {
                if (fila.Selected)
                {
                    ++registrosSeleccionados;
                    nombre = fila.Cells["descripcion"].Value.ToString();
                    id_ruta = Convert.ToInt32(fila.Cells["rutaid"].Value);
                    codigo_rutero = fila.Cells["rutero"].Value.ToString();
                }
            }

            if (registrosSeleccionados == 0)
            {
                MessageBox.Show("¡No ha seleccionado ninguna ruta!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else if (registrosSeleccionados > 1)
            {
                MessageBox.Show("¡Ha seleccionado mas de una ruta! \nPara editar debe seleccionar solamente una.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {

                Clases.Ruta obj_clase_ruta = new Clases.Ruta(this.psConnection);

                // The form opens only if the route record can be loaded. Its RutaActiva value is
                // passed on to the editor.
                if (obj_clase_ruta.RecuperarRegistro(id_ruta))
                {
                    // Se envía también el parámetro de si la ruta está activa o no para que entonces la ruta
                    // solamente pueda ser editada si está activa.  Sino saldrá un mensaje indicándolo.
                    SistemaTeleventas.frmEditarRuta obj_form = new SistemaTeleventas.frmEditarRuta(sSucursal, this.sUser, this.psConnection, codigo_rutero, nombre, id_ruta, obj_clase_ruta.RutaActiva);
                    obj_form.ShowDialog();
                    // Reloads grRutas after the dialog closes so any edits are shown.
                    cargar_rutas();
                }

                // These resets and the reselect below run even when RecuperarRegistro returned
                // false.
                this.grRutas.DisplayLayout.Override.ActiveCellAppearance.Reset();
                this.grRutas.DisplayLayout.Override.ActiveRowAppearance.Reset();
                this.grRutas.DisplayLayout.Override.RowSelectorAppearance.Reset();

                // Selects the edited route again by rutaid after the reload. A row whose rutaid
                // cannot be converted to an int is skipped through the empty catch instead of
                // stopping the loop.
                foreach (UltraGridRow fila in grRutas.Rows)
                {
                    try
                    {
                        if (Convert.ToInt32(fila.Cells["rutaid"].Value) == id_ruta)
                            fila.Selected = true;
                    }
                    catch { }

                }

            }
        }


        private void cmdAgregarRutero_Click(object sender, EventArgs e)
        {
            frmAgregarRutero obj_agregar_rutero = new frmAgregarRutero(this.psConnection, sSucursal, sUser);
            obj_agregar_rutero.ShowDialog();
        }

        /// <summary>
        /// Removes the selected clients from their route, then refreshes grClientesEnRuta for the
        /// first selected route. If no route is selected, that grid is not reloaded.
        /// </summary>
        private void ultraButton6_Click(object sender, EventArgs e)
        {
            eliminar_cliente_de_la_ruta();

            foreach (UltraGridRow fila in grRutas.Rows)
            {
                if (fila.Selected)
                {
                    cargar_clientes_ruta(Convert.ToInt32(fila.Cells["rutaid"].Value));
                    break;
                }
            }

            this.grClientesEnRuta.DisplayLayout.Override.ActiveCellAppearance.Reset();
            this.grClientesEnRuta.DisplayLayout.Override.ActiveRowAppearance.Reset();
            this.grClientesEnRuta.DisplayLayout.Override.RowSelectorAppearance.Reset();
        }

        /// <summary>
        /// Each selected row in grClientesEnRuta supplies its own rutaid, clienteid and tallerid.
        /// Rows from different routes can therefore be removed in one pass.
        /// </summary>
        private void eliminar_cliente_de_la_ruta()
        {
            DialogResult preg = MessageBox.Show("¿Realmente desea elminar este Cliente de la ruta?", "Confirmacion", MessageBoxButtons.YesNo);
            if (preg == System.Windows.Forms.DialogResult.No)
            {
                return;
            }

            // As in eliminar_ruta, one transaction wraps all the removals: a failure on any row
            // rolls back the earlier ones and shows the database error text.
            Devart.Data.PostgreSql.PgSqlTransaction obj_transaccion = psConnection.BeginTransaction();

            try
            {

                foreach (UltraGridRow fila in grClientesEnRuta.Rows)
                {
                    if (fila.Selected)
                    {
                        string Query = @"select * from televentas.sp_eliminar_cliente_de_la_ruta(
                                                    :p_rutaid,
                                                    :p_clienteid,
                                                    :p_tallerid)";

                        Devart.Data.PostgreSql.PgSqlCommand cmd = new Devart.Data.PostgreSql.PgSqlCommand(Query, this.psConnection);
                        cmd.Parameters.Add("p_rutaid", Devart.Data.PostgreSql.PgSqlType.Integer).Value = Convert.ToInt32(fila.Cells["rutaid"].Value);
                        cmd.Parameters.Add("p_clienteid", Devart.Data.PostgreSql.PgSqlType.Integer).Value = Convert.ToInt32(fila.Cells["clienteid"].Value);
                        cmd.Parameters.Add("p_tallerid", Devart.Data.PostgreSql.PgSqlType.Integer).Value = Convert.ToInt32(fila.Cells["tallerid"].Value);
                        cmd.ExecuteScalar();
                    }
                }

                obj_transaccion.Commit();
            }
            catch (Exception ex)
            {
                obj_transaccion.Rollback();
                MessageBox.Show("¡Un error ocurrió con la base de datos!\n" + ex.Source + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        private void ultraGroupBox1_Click(object sender, EventArgs e)
        {

        }

        private void ultraLabel7_Click(object sender, EventArgs e)
        {

        }



        /// <summary>
        /// Opens the add-client dialog for a route and afterwards selects the last row of the
        /// refreshed client list.
        /// </summary>
        private void ultraButton5_Click(object sender, EventArgs e)
        {
            int id_ruta = 0;
            string descripcion = "";

            // The last selected route wins. If nothing is selected, or the selected route's rutaid
            // is 0, id_ruta stays 0 and the fallback below applies.
            foreach (UltraGridRow fila in grRutas.Rows)
            {
                if (fila.Selected)
                {
                    id_ruta = Convert.ToInt32(fila.Cells["rutaid"].Value);
                    descripcion = fila.Cells["descripcion"].Value.ToString();
                }
            }

            // Falls back to the first row of grRutas. If grRutas is empty, the dialog receives id
            // 0 and an empty description.
            if (id_ruta == 0)
            {
                foreach (UltraGridRow fila in grRutas.Rows)
                {
                    id_ruta = Convert.ToInt32(fila.Cells["rutaid"].Value);
                    descripcion = fila.Cells["descripcion"].Value.ToString();
                    break;
                }
            }

            frmAgregarClienteARuta obj_agregar_cliente = new frmAgregarClienteARuta(this.sSucursal, this.psConnection, this.sUser, id_ruta, descripcion);
            obj_agregar_cliente.ShowDialog();

            // The client grid is reloaded only when a route is selected. When the fallback route
            // was used, grClientesEnRuta keeps its old contents.
            foreach (UltraGridRow fila in grRutas.Rows)
            {
                if (fila.Selected)
                {
                    cargar_clientes_ruta(Convert.ToInt32(fila.Cells["rutaid"].Value));
                    break;
                }
            }

            this.grClientesEnRuta.DisplayLayout.Override.ActiveCellAppearance.Reset();
            this.grClientesEnRuta.DisplayLayout.Override.ActiveRowAppearance.Reset();
            this.grClientesEnRuta.DisplayLayout.Override.RowSelectorAppearance.Reset();

            // The guard keeps the Rows[Count - 1] index from being -1 when the route has no
            // clients.
            if (this.grClientesEnRuta.Rows.Count > 0)
                this.grClientesEnRuta.Selected.Rows.Add(this.grClientesEnRuta.Rows[this.grClientesEnRuta.Rows.Count - 1]);

        }

        /// <summary>
        /// After tickets are transferred between vendors, reloads the per-vendor ticket counts and
        /// the first adviser's call list. This is the same refresh the date handler does, without
        /// reloading clients.
        /// </summary>
        private void ultraButton9_Click(object sender, EventArgs e)
        {
            frmTransferenciaTicketsTeleVendedores obj_transferencia = new frmTransferenciaTicketsTeleVendedores(this.psConnection, this.sSucursal, this.sUser);
            obj_transferencia.ShowDialog();

            cargar_tickets_por_vendedor();

            if (grdAsesores.Rows.Count == 0)
            {
                rutas1.lista_llamadas.Clear();
            }
            else
            {
                int contador = 0;
                foreach (UltraGridRow fila in grdAsesores.Rows)
                {
                    if (contador == 0)
                    {
                        cargar_lista_llamadas(fila.Cells["codigovendedor"].Value.ToString().Trim());
                        contador++;
                        break;
                    }
                }

            }
        }

        /// <summary>
        /// Swaps the selected client with the client one row above it by passing both rows' orden
        /// values and client ids to sp_cambiar_orden_cliente_en_ruta.
        /// </summary>
        private void ultraButton7_Click(object sender, EventArgs e)
        {

            int id_cliente_nuevo = 0; int id_cliente_anterior = 0; int orden_nuevo = 0; int orden_anterior = 0;

            int posicion = 0; int fila_select = 0; int id_ruta = 0;

            // Fewer than two clients means there is nothing to swap, so no transaction is opened.
            if (grClientesEnRuta.Rows.Count > 1)
            {

                // The transaction starts before the selection checks, so every early exit below
                // must roll it back.
                Devart.Data.PostgreSql.PgSqlTransaction obj_transaccion = psConnection.BeginTransaction();

                try
                {
                    string Query = @"select * from televentas.sp_cambiar_orden_cliente_en_ruta(:p_anterior,
                                                                                          :p_nuevo,
                                                                                          :p_cliente_anterior,
                                                                                          :p_cliente_nuevo)";
                    Devart.Data.PostgreSql.PgSqlCommand cmd = new Devart.Data.PostgreSql.PgSqlCommand(Query, this.psConnection);

                    // fila_select ends as the index of the last selected row. If no row is
                    // selected it stays 0 and is treated like the top row.
                    foreach (UltraGridRow fila in grClientesEnRuta.Rows)
                    {
                        if (fila.Selected)
                        {
                            fila_select = fila.Index;
                        }
                    }

                    // el primer registro de la tabla no puede bajar más
                    if (fila_select == 0)
                    {
                        // Rolls back the transaction opened above before leaving, because nothing
                        // has been executed and the method returns here.
                        obj_transaccion.Rollback();
                        return;
                    }

                    // Worked example: selected index 2 with orden 30 and index 1 with orden 20
                    // give p_anterior = 30, p_nuevo = 20, p_cliente_anterior = the client at index
                    // 2 and p_cliente_nuevo = the client at index 1.
                    foreach (UltraGridRow fila in grClientesEnRuta.Rows)
                    {
                        if (fila.Index == (fila_select - 1))
                        {
                            id_cliente_nuevo = Convert.ToInt32(fila.Cells["clienteid"].Value);
                            orden_nuevo = Convert.ToInt32(fila.Cells["orden"].Value);
                        }

                        if (fila.Index == fila_select)
                        {
                            id_cliente_anterior = Convert.ToInt32(fila.Cells["clienteid"].Value);
                            orden_anterior = Convert.ToInt32(fila.Cells["orden"].Value);
                            posicion = fila_select;
                        }

                    }


                    cmd.Parameters.Add("p_anterior", Devart.Data.PostgreSql.PgSqlType.Integer).Value = orden_anterior;
                    cmd.Parameters.Add("p_nuevo", Devart.Data.PostgreSql.PgSqlType.Integer).Value = orden_nuevo;
                    cmd.Parameters.Add("p_cliente_anterior", Devart.Data.PostgreSql.PgSqlType.Integer).Value = id_cliente_anterior;
                    cmd.Parameters.Add("p_cliente_nuevo", Devart.Data.PostgreSql.PgSqlType.Integer).Value = id_cliente_nuevo;
                    cmd.ExecuteScalar();
                    obj_transaccion.Commit();

                    // Reloads using the last selected route. If no route is selected, id_ruta
                    // stays 0.
                    foreach (UltraGridRow fila in grRutas.Rows)
                    {
                        if (fila.Selected)
                        {
                            id_ruta = Convert.ToInt32(fila.Cells["rutaid"].Value);
                        }
                    }

                    cargar_clientes_ruta(id_ruta);

                    this.grClientesEnRuta.DisplayLayout.Override.ActiveCellAppearance.Reset();
                    this.grClientesEnRuta.DisplayLayout.Override.ActiveRowAppearance.Reset();

                    // Selects index posicion - 1 after the reload, so the highlight follows the
                    // moved client. In the example above that is index 1.
                    foreach (UltraGridRow fila in grClientesEnRuta.Rows)
                    {
                        if (fila.Index == (posicion - 1))
                        {
                            fila.Selected = true;
                            break;
                        }
                    }
                }
                catch (Exception ex)
                {
                    obj_transaccion.Rollback();
                    MessageBox.Show("¡Un error al mover el clientes de orden en la ruta!\n" + ex.Source + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }


        }


        /// <summary>
        /// Closes the whole form.
        /// </summary>
        private void ultraButton10_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Also closes the whole form.
        /// </summary>
        private void ultraButton11_Click(object sender, EventArgs e)
        {
            this.Close();

        }

        /// <summary>
        /// Fills rutas1.sectores with the sectors of the city chosen in cbxCiudad. The city value
        /// is passed unconverted, unlike the sector value in cargar_barrio2.
        /// </summary>
        private void cargar_sector()
        {
            try
            {
                // Cleared before Fill so sectors of a previously chosen city do not remain. On
                // error the table stays empty.
                rutas1.sectores.Clear();

                string Query = "select * from televentas.sp_dev_depto_ciudad_barrio(:p_tipo, :p_iddepto_ciudad)";
                Devart.Data.PostgreSql.PgSqlCommand cmd = new Devart.Data.PostgreSql.PgSqlCommand(Query, this.psConnection);
                cmd.Parameters.Add("p_tipo", Devart.Data.PostgreSql.PgSqlType.Integer).Value = 4;  // el tipo 4 es para obtener los sectores de una ciudad
                cmd.Parameters.Add("p_iddepto_ciudad", Devart.Data.PostgreSql.PgSqlType.Integer).Value = this.cbxCiudad.Value;
                Devart.Data.PostgreSql.PgSqlDataAdapter da = new Devart.Data.PostgreSql.PgSqlDataAdapter(cmd);

                da.Fill(rutas1.sectores);

            }
            catch (Exception e)
            {
                MessageBox.Show("¡Error con la coneccion de base de datos!" + e.Message + e.Source, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }


        /// <summary>
        /// Fills rutas1.barriocolonia with the colonies of the sector chosen in cbxSector, using
        /// the same database function as cargar_sector.
        /// </summary>
        private void cargar_barrio2()
        {
            try
            {
                this.rutas1.barriocolonia.Clear();

                string Query = "select * from televentas.sp_dev_depto_ciudad_barrio(:p_tipo, :p_iddepto_ciudad)";
                Devart.Data.PostgreSql.PgSqlCommand cmd = new Devart.Data.PostgreSql.PgSqlCommand(Query, this.psConnection);
                cmd.Parameters.Add("p_tipo", Devart.Data.PostgreSql.PgSqlType.Integer).Value = 5;   // el tipo 5 es para obtener las colonias de un sector
                cmd.Parameters.Add("p_iddepto_ciudad", Devart.Data.PostgreSql.PgSqlType.Integer).Value = Convert.ToInt32(this.cbxSector.Value);
                Devart.Data.PostgreSql.PgSqlDataAdapter da = new Devart.Data.PostgreSql.PgSqlDataAdapter(cmd);

                da.Fill(rutas1.barriocolonia);

            }
            catch (Exception e)
            {
                MessageBox.Show("¡Error con la coneccion de base de datos!" + e.Message + e.Source, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// Reacts to a sector change: clears the chosen colony, starts the background loader and
        /// reloads the colony list to match the new sector.
        /// </summary>
        private void ultraCombo1_ValueChanged(object sender, EventArgs e)
        {
            // Clears the colony first so a colony from the previous sector is not sent as a filter
            // with the new one.
            cbxBarrioColonia.Value = DBNull.Value;

            // When the sector text is "Sin sectores definidos", colonies are loaded through
            // cargar_barrio instead of by sector id.
            if (cbxSector.Text == "Sin sectores definidos")
            {
                // RunWorkerAsync throws InvalidOperationException while the BackgroundWorker is
                // still running, hence the IsBusy check. If it is busy, no new run is started.
                if(!this.Trabajador_CargaInformacion.IsBusy)
                    this.Trabajador_CargaInformacion.RunWorkerAsync();

                cargar_barrio();
            }
            else
            {
                // A null or DBNull sector loads nothing, so the colony list keeps whatever the
                // clear above left.
                if (cbxSector.Value != DBNull.Value && cbxSector.Value != null)
                {
                    if (!this.Trabajador_CargaInformacion.IsBusy)
                        this.Trabajador_CargaInformacion.RunWorkerAsync();

                    cargar_barrio2();
                }
            }
        }

        /// <summary>
        /// Loads the assignable clients into rutas1.clientes_por_direccion1, filtered by
        /// department, city, sector, colony, user and date. Clients with a credit account are then
        /// coloured.
        /// </summary>
        private void cargar_clientes()
        {
            Devart.Data.PostgreSql.PgSqlConnection connection = null;
            try
            {
                // Uses its own connection built from psConnection's settings, so this query does
                // not run on psConnection. The password is copied separately from
                // psConnection.Password.
                connection = new Devart.Data.PostgreSql.PgSqlConnection(psConnection.ConnectionString);
                connection.Password = psConnection.Password;
                connection.Open();

                rutas1.clientes_por_direccion1.Clear();

                //para nuevo stored procedure de filtrado solo por barrio/colonia se lee la forma en que se quiere 
                //filtrar si por sector o ciudad
                string Query = @"select nombre,
                                      cargo, 
                                      taller, 
                                      direccion, 
                                      fijo, 
                                      celular, 
                                      oficina,
                                      clienteid,
                                      tallerid,
                                      coalesce(nombre,'') || coalesce(cargo,'') || COALESCE(taller, '') || COALESCE(direccion,'') as concatenacion, 
                                      promedio_compras, 
                                      clasificacion, 
                                      cuenta_credito
                               from televentas.sp_carga_clientes_filtrado_barrio_colonia2(:departamento_id, :p_idcolonia, :p_idciudad, :p_sector, :p_usuario,:p_fecha);";


                Devart.Data.PostgreSql.PgSqlCommand cmd = new Devart.Data.PostgreSql.PgSqlCommand(Query, connection);
                // Each of the four location filters is sent as SQL NULL when its combo has no
                // value. Parameters are added by name, in a different order from the query text.
                if (cbxBarrioColonia.Value != null && cbxBarrioColonia.Value != DBNull.Value)
                {
                    cmd.Parameters.Add("p_idcolonia", Devart.Data.PostgreSql.PgSqlType.Integer).Value = Convert.ToInt32(cbxBarrioColonia.Value);
                }
                else
                {
                    cmd.Parameters.Add("p_idcolonia", Devart.Data.PostgreSql.PgSqlType.Integer).Value = DBNull.Value;
                }

                if (cbxSector.Value != null && cbxSector.Value != DBNull.Value)
                {
                    cmd.Parameters.Add("p_sector", Devart.Data.PostgreSql.PgSqlType.Integer).Value = Convert.ToInt32(cbxSector.Value);
                }
                else
                {
                    cmd.Parameters.Add("p_sector", Devart.Data.PostgreSql.PgSqlType.Integer).Value = DBNull.Value;
                }


                if (cbxCiudad.Value != null && cbxCiudad.Value != DBNull.Value)
                {
                    cmd.Parameters.Add("p_idciudad", Devart.Data.PostgreSql.PgSqlType.Integer).Value = Convert.ToInt32(cbxCiudad.Value);
                }
                else
                {
                    cmd.Parameters.Add("p_idciudad", Devart.Data.PostgreSql.PgSqlType.Integer).Value = DBNull.Value;
                }


                if (cbxDepto.Value != null && cbxDepto.Value != DBNull.Value)
                {
                    cmd.Parameters.Add("departamento_id", Devart.Data.PostgreSql.PgSqlType.Integer).Value = Convert.ToInt32(cbxDepto.Value);
                }
                else
                {
                    cmd.Parameters.Add("departamento_id", Devart.Data.PostgreSql.PgSqlType.Integer).Value = DBNull.Value;
                }


                cmd.Parameters.Add("p_usuario", Devart.Data.PostgreSql.PgSqlType.VarChar).Value = this.sUser;
                cmd.Parameters.Add("p_fecha", Devart.Data.PostgreSql.PgSqlType.Date).Value = this.cbxfecha.Value;
                // A CommandTimeout of 0 removes the time limit, so a slow filtered load is not cut
                // off.
                cmd.CommandTimeout = 0;

                Devart.Data.PostgreSql.PgSqlDataAdapter da = new Devart.Data.PostgreSql.PgSqlDataAdapter(cmd);
                da.Fill(this.rutas1.clientes_por_direccion1);

                //color para los clientes con cuenta de crédito
                foreach (UltraGridRow fila in this.grClientesAsignacion.Rows)
                {

                    // Rows whose cuenta_credito text is null or empty keep their normal colour.
                    // Any other value turns the whole row MediumAquamarine.
                    if (string.IsNullOrEmpty(fila.Cells["cuenta_credito"].Text))
                    {
                        continue;
                    }

                    fila.CellAppearance.BackColor = Color.MediumAquamarine;
                }

                // If an exception is thrown before this line, the catch closes the connection.
                connection.Close();
            }
            catch (Exception ex)
            {
                // The null check covers a failure in the constructor, before connection was
                // assigned.
                if (connection != null) connection.Close();
                MessageBox.Show("Ocurrió un error" + ex.Source + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Selects or deselects every row of grClientesAsignacion to match the check box.
        /// </summary>
        private void chkClientes_CheckedChanged(object sender, EventArgs e)
        {
            if (chkClientes.CheckState == CheckState.Checked)
            {
                foreach (UltraGridRow fila in grClientesAsignacion.Rows)
                {
                    fila.Selected = true;
                }
            }
            else
            {
                foreach (UltraGridRow fila in grClientesAsignacion.Rows)
                {
                    fila.Selected = false;
                }

            }
        }



        /// <summary>
        /// Pairs one vendor code with the number of tickets given to that vendor. button1_Click
        /// adds these pairs to Lista_compacta.
        /// </summary>
        private class vendedor_cant_asignado
        {
            public string vendedor_codigo { get; set; }
            public int cantidad_tickets { get; set; }


            public vendedor_cant_asignado()
            {
                vendedor_codigo = "";
                cantidad_tickets = 0;
            }

        }


        /// <summary>
        /// Counts the selected clients, opens the advanced assignment form with that count and the
        /// date, and turns the form's vendor and quantity lists into Lista_compacta before saving
        /// the distribution.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            // total_row_seleccionados is a form field reset here, so each click counts only the
            // current selection.
            total_row_seleccionados = 0;

            foreach (UltraGridRow fila in grClientesAsignacion.Rows)
            {
                if (fila.Selected)
                {
                    total_row_seleccionados++;
                }
            }

            SistemaTeleventas.frmAsignarTicketAvanzado obj_form_avanzado = new frmAsignarTicketAvanzado(this.sSucursal, this.sUser, this.psConnection, this.total_row_seleccionados, Convert.ToDateTime(cbxfecha.Value));
            // The code after ShowDialog does not check the dialog result, so it runs however the
            // form was closed.
            obj_form_avanzado.ShowDialog();

            ArrayList codigos = new ArrayList();
            ArrayList cantidades = new ArrayList();

            //////////////////////////////////////////////////////////////////////////////////////
            //limpio la lista compacta de vendedores y tickes que se dan a cada uno para empezar
            //a construirla

            Lista_compacta.Clear();
            /////////////////////////////////////////////////////////////////////////////////////

            codigos = obj_form_avanzado.codigo_vendedor;
            // codigos and cantidades are read as parallel lists: position i in one belongs with
            // position i in the other.
            cantidades = obj_form_avanzado.cantidad_vendedor;
            vendedor_cant_asignado vendedor;

            int contador1 = 0;
            int contador2 = 0;

            // contador2 is the position in cantidades and contador1 the position in codigos, so
            // only entries at equal positions are paired. codigos [A, B] with cantidades [5, 3]
            // gives (A, 5) and (B, 3). If the lists differ in length, the extra entries of the
            // longer one are dropped.
            foreach (object cantidad in cantidades)
            {
                contador1 = 0;
                foreach (object codigo in codigos)
                {
                    if (contador2 == contador1)
                    {
                        vendedor = new vendedor_cant_asignado();

                        //primer dato de la tabla temporal vendedor codigo
                        vendedor.vendedor_codigo = codigo.ToString();

                        //segundo dato de la tabla temporal tickets portller
                        // Throws if a quantity is not numeric, and nothing here catches it.
                        vendedor.cantidad_tickets = Convert.ToInt32(cantidad.ToString());

                        //aqui se agrega la tabla temporal a la lista compacta
                        Lista_compacta.Add(vendedor);
                    }
                    contador1++;

                }
                contador2++;
            }

            /////Nuevos  Metodos///////////////
            guarda_tickets_repartidos();
            ///////////////////////////////////
            cargar_clientes();
            // Sectors, colonies and ticket counts are reloaded after saving so the filters and
            // counts reflect the new assignment.
            cargar_sector();
            cargar_barrio();
            cargar_tickets_por_vendedor();

            // Unlike the date handler, an empty adviser grid here leaves the current call list as
            // it is.
            if (grdAsesores.Rows.Count > 0)
            {
                int contador = 0;
                foreach (UltraGridRow fila in grdAsesores.Rows)
                {
                    if (contador == 0)
                    {
                        cargar_lista_llamadas(fila.Cells["codigovendedor"].Value.ToString().Trim());
                        contador++;
                        break;
                    }
                }
            }
        }

    }
}
