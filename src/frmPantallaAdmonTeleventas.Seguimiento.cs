/*
 * Handles the ticket work of the televentas admin form: it creates tickets in bulk for selected
 * customers and splits them among sellers, moves a customer one place down in a route, filters the
 * assignment grid by text, and fills the follow-up grid by date, seller and state. Each query
 * calls a function in the televentas schema over psConnection and fills a table of the rutas1
 * dataset; the handlers then read the results back through the grids. Checkbox, combo and date
 * handlers choose a follow-up type from 0 to 4. The type is stored in estado_consulta_seguimiento
 * so that a date change can run the same query again.
 */
using System;

using System.Windows.Forms;
using System.Drawing;
using System.Threading;

using Devart.Data.PostgreSql;
using GrapeCity.ActiveReports;
using SistemaLealtad;
using System.Drawing.Drawing2D;

namespace SistemaTeleventas
{
    public partial class frmPantallaAdmonTeleventas : System.Windows.Forms.Form
    {
        /* Genera los tickets de forma masiva de acuerdo con la cantidad que se
         * indico 
         */
        void guarda_tickets_repartidos()
        {
            // k counts the tickets already created for the current seller. It is reset to 0 for
            // each element of Lista_compacta.
            int k;
            // The loop hands out the selected customers in grid order. For example, if seller A
            // has 3 tickets and seller B has 2, A gets the first three selected rows and B gets
            // the next two, for five passes in all.
            foreach (vendedor_cant_asignado elemento in Lista_compacta)
            {
                k = 0;
                String vendedor = elemento.vendedor_codigo;
                int cant_tickets = elemento.cantidad_tickets;
                while (k < cant_tickets)
                {
                    // A new transaction is opened on each pass, before the grid is searched. That
                    // way each insert commits or rolls back on its own.
                    PgSqlTransaction transaccion = psConnection.BeginTransaction();
                    try
                    {
                        // For each ticket it walks the grid to the first selected row, inserts a
                        // ticket for that customer and deletes the row, so the next pass picks the
                        // next selected customer. Each ticket gets its own transaction, so a
                        // failure rolls back only that customer's insert and the loop keeps going
                        // with the remaining count; the row is unselected first, so a customer
                        // whose insert fails is not picked again by the next pass.
                        foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in grClientesAsignacion.Rows)
                        {
                            if (row.Selected)
                            {
                                row.Selected = false;
                                // The function's result is not read. ExecuteScalar is used only to
                                // run the insert.
                                String consulta = "select * from televentas.sp_inserta_tickets(  \r\n                                                      :p_sucursal_predeterminada_ticket,\r\n                                                      :p_codigovendedor,\r\n                                                      :p_tipo_ticket,\r\n                                                      :p_tallerid,\r\n                                                      :p_cliente_id_experto,\r\n                                                      :p_nombre_cliente,\r\n                                                      :p_numero_telefono_contacto,\r\n                                                      :p_tel_fijo,\r\n                                                      :p_fecha)";

                                PgSqlCommand cmd = new PgSqlCommand(consulta, psConnection);

                                cmd.Parameters.Add("p_sucursal_predeterminada_ticket", PgSqlType.VarChar).Value = sSucursal;
                                // The seller code is trimmed before it is sent. Padded codes from
                                // the list are therefore stored without spaces.
                                cmd.Parameters.Add("p_codigovendedor", PgSqlType.VarChar).Value = vendedor.Trim();
                                // Every ticket made by this bulk path gets the same RutaVirtual
                                // ticket type.
                                cmd.Parameters.Add("p_tipo_ticket", PgSqlType.Integer).Value = (int)Galnelin.Core.Televentas.TeleventasTools.Tipo_Ticket.RutaVirtual; //Ticket de Compacta
                                // If the tallerid or clienteid cell is blank, Convert.ToInt32
                                // throws. The catch below then rolls back this pass.
                                cmd.Parameters.Add("p_tallerid", PgSqlType.Integer).Value = Convert.ToInt32(row.Cells["tallerid"].Value);
                                cmd.Parameters.Add("p_cliente_id_experto", PgSqlType.Integer).Value = Convert.ToInt32(row.Cells["clienteid"].Value);
                                cmd.Parameters.Add("p_nombre_cliente", PgSqlType.VarChar).Value = row.Cells["nombre"].Value.ToString();
                                cmd.Parameters.Add("p_numero_telefono_contacto", PgSqlType.VarChar).Value = row.Cells["celular"].Value.ToString();
                                cmd.Parameters.Add("p_tel_fijo", PgSqlType.VarChar).Value = row.Cells["fijo"].Value.ToString();
                                // All tickets in one run share the single date taken from
                                // cbxfecha.
                                cmd.Parameters.Add("p_fecha", PgSqlType.Date).Value = Convert.ToDateTime(cbxfecha.Value);

                                cmd.ExecuteScalar();
                                // Delete(false) removes the row without a confirmation prompt. The
                                // break that follows stops the loop over the collection this call
                                // has just changed.
                                grClientesAsignacion.Rows[row.Index].Delete(false);

                                break;
                            }
                        }
                        // Commit also runs when no selected row was left. In that case nothing is
                        // inserted, but the pass still counts toward cant_tickets.
                        transaccion.Commit();

                    }
                    catch (System.Exception err)
                    {
                        // A failure rolls back this one ticket and shows a message box. Then the
                        // while loop goes on, so several failures show several boxes in a row.
                        transaccion.Rollback();
                        MessageBox.Show("¡Ocurrió un error al crear los tickets de forma avanzada!" + err.Message + err.Source, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);

                    }
                    // k grows on success and on failure alike. So each seller always gets exactly
                    // cant_tickets passes.
                    k++;
                }
            }
        }

        /* Invierte el orden de los clientes 
         * */
        private void ultraButton8_Click(object sender, System.EventArgs e)
        {
            // row_selected stays 0 when no row is selected. In that case the first customer is the
            // one moved down.
            int row_selected = 0;
            int act_rutaid = 0;
            int act_cant_filas = 0;
            // With zero or one row there is nothing to swap, so the handler does nothing and opens
            // no transaction.
            if (grClientesEnRuta.Rows.Count > 1)
            {
                PgSqlTransaction transaccion = psConnection.BeginTransaction();
                act_cant_filas = grClientesEnRuta.Rows.Count;

                try
                {

                    string consulta = "select * from televentas.sp_cambiar_orden_cliente_en_ruta(:p_anterior,\r\n                                                                                          :p_nuevo,\r\n                                                                                          :p_cliente_anterior,\r\n                                                                                          :p_cliente_nuevo)";

                    PgSqlCommand cmd = new PgSqlCommand(consulta, psConnection);


                    // The loop does not break. If several rows are selected, the last one in grid
                    // order is the one moved.
                    foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in grClientesEnRuta.Rows)
                    {

                        if (row.Selected)
                        {
                            row_selected = row.Index;

                        }

                    }

                    // The last customer has no row below it to swap with; the transaction ends
                    // before leaving.
                    if (row_selected == act_cant_filas - 1)
                    {
                        transaccion.Rollback();
                        return;
                    }


                    // The _a values describe the selected customer and the _n values describe the
                    // customer just below it, at index row_selected + 1.
                    int cliente_a, cliente_n, orden_a, orden_n;

                    cliente_a = 0;
                    cliente_n = 0;
                    orden_n = 0;
                    orden_a = 0;



                    foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in grClientesEnRuta.Rows)
                    {

                        if (row.Index == row_selected + 1) //Identifica los valores a donde se mueve el que se seleccionó.
                        {
                            cliente_n = Convert.ToInt32(row.Cells["clienteid"].Value);
                            orden_n = Convert.ToInt32(row.Cells["orden"].Value);

                        }

                        if (row.Index == row_selected) //Identifica los valores del que fue seleccionado o movido.
                        {
                            cliente_a = Convert.ToInt32(row.Cells["clienteid"].Value);
                            orden_a = Convert.ToInt32(row.Cells["orden"].Value);
                        }
                    }


                    // The selected customer's position and id go in as "anterior" and the next
                    // customer's as "nuevo". For example, if the selected row has orden 2 and
                    // cliente 15 and the next row has orden 3 and cliente 22, the call gets (2, 3,
                    // 15, 22).
                    cmd.Parameters.Add("p_anterior", PgSqlType.Integer).Value = orden_a;
                    cmd.Parameters.Add("p_nuevo", PgSqlType.Integer).Value = orden_n;
                    cmd.Parameters.Add("p_cliente_anterior", PgSqlType.Integer).Value = cliente_a;
                    cmd.Parameters.Add("p_cliente_nuevo", PgSqlType.Integer).Value = cliente_n;


                    // The transaction is committed before the grid is reloaded. The reload reads
                    // the data the swap has just written.
                    cmd.ExecuteScalar();
                    transaccion.Commit();


                    // The route id is read from the selected row in grRutas so the customer list
                    // can be reloaded; if no route is selected, act_rutaid stays 0.
                    act_rutaid = 0;
                    foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in grRutas.Rows)
                    {
                        if (row.Selected)
                        {
                            act_rutaid = Convert.ToInt32(row.Cells["rutaid"].Value);
                        }
                    }

                    // cargar_clientes_ruta gets the route id read above. With no route selected it
                    // is passed 0.
                    cargar_clientes_ruta(act_rutaid);
                    // The active cell and row highlights are cleared. This way only the selection
                    // set below marks the moved customer.
                    grClientesEnRuta.DisplayLayout.Override.ActiveCellAppearance.Reset();
                    grClientesEnRuta.DisplayLayout.Override.ActiveRowAppearance.Reset();


                    // The row at index row_selected + 1, one place below the old one, is selected
                    // again. This lets the user press the button repeatedly to keep moving the
                    // same customer down.
                    foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in grClientesEnRuta.Rows)
                    {
                        if (row.Index == row_selected + 1)
                        {
                            row.Selected = true;
                            break;   
                        }
                    }
                }
                catch (System.Exception err)
                {
                    // If the swap itself fails, the rollback undoes the order change. The grid is
                    // not reloaded in that case.
                    transaccion.Rollback();
                    MessageBox.Show("¡Un error al mover el clientes de orden en la ruta!\n" + err.Source + err.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);

                }

            }
        }


        private void ultraTextEditor1_ValueChanged(object sender, System.EventArgs e)
        {
            // Band 0 is the only band this filter touches. Row filtering is switched on for the
            // concatenacion column here, on every change.
            Infragistics.Win.UltraWinGrid.UltraGridBand band = grClientesAsignacion.DisplayLayout.Bands[0];

            band.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            band.Columns["concatenacion"].AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            band.Override.RowFilterMode = Infragistics.Win.UltraWinGrid.RowFilterMode.AllRowsInBand;
            band.ColumnFilters["concatenacion"].FilterConditions.Clear();
            // All filters are cleared first, so each keystroke replaces the old condition rather
            // than adding to it. If the box is empty, no condition is added and every row shows
            // again.
            grClientesAsignacion.DisplayLayout.Bands[0].ColumnFilters.ClearAllFilters();

            if (grClientesAsignacion.Rows.Count > 0)
            {
                if (!(string.IsNullOrEmpty(txtFiltroDinamico.Text)))
                {


                    /*Filtrar los datos de la tabla*/
                    this.grClientesAsignacion.DisplayLayout.Bands[0].ColumnFilters["concatenacion"].FilterConditions.Add(Infragistics.Win.UltraWinGrid.FilterComparisionOperator.Like, "*" + txtFiltroDinamico.Value + "*");


                }
            }
        }

        //Carga los estados de ticket que ya están preconfigurados en la base de datos, esto sirve para buscar pedidos de acuerdo al estado que se selecciona
        private void cargar_estados_tickets()
        {
            try
            {
                // The function takes no parameters. It returns every ticket state, and the state
                // combo then lists these.
                string consulta = "select * from televentas.sp_dev_estados_tickets()";

                PgSqlCommand cmd = new PgSqlCommand(consulta, psConnection);

                PgSqlDataAdapter adapter = new PgSqlDataAdapter(cmd);
                // The rows are filled into rutas1.estadostickets. That table is not cleared before
                // the fill.
                adapter.Fill(rutas1.estadostickets);

            }
            catch (System.Exception err)
            {
                MessageBox.Show("¡Un error al mover el clientes de orden en la ruta!\n" + err.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);

            }
        }

        private void tabSeguimientoTickets_Click(object sender, System.EventArgs e)
        {

        }


        /* 
         * Carga los datos de todos los tickets pedidos en una fecha, vendedor o estado que se filtren antes.
         */
        private void carga_seguimiento_tickets(int tipo_filtro)
        {
            // The table is emptied before anything else. So type 0, which returns before querying,
            // leaves the follow-up grid empty.
            rutas1.seguimiento.Clear();
            try
            {
                string consulta = "select * from televentas.sp_seguimiento_tickets (:p_estado, :p_vendedor, :p_fecha, :p_entre_fechas, :p_fecha_final)";
                PgSqlCommand cmd = new PgSqlCommand(consulta, psConnection);

                // These defaults are sent when a combo holds DBNull: state 0 and an empty seller
                // code.
                int estado = 0;
                string vend = "";
                // rdFechaSimple selects between a single-date query and a range query. The two
                // branches set up the filter in the same way.
                if (rdFechaSimple.Checked)
                {
                    DateTime fecha_filtrar = Convert.ToDateTime(cbxFechaSimple.Value);

                    // Type 1 sends state 10 and seller "00-00". Type 2 keeps state 10 and sends
                    // the chosen seller. Type 3 sends the chosen state with seller "00-00". Type 4
                    // sends both the chosen state and the chosen seller.
                    if (tipo_filtro == 1)
                    {
                        estado = 10;
                        vend = "00-00";
                        // Each type records itself in estado_consulta_seguimiento, which is how
                        // Cargar_Ultima_consulta_seguimiento knows what to rerun. A value outside
                        // 0 to 4 runs the query with state 0 and seller "" and does not update
                        // this field.
                        estado_consulta_seguimiento = 1;
                    }

                    if (tipo_filtro == 2)
                    {
                        estado = 10;
                        if (cbxVendedor.Value != DBNull.Value)
                        {
                           vend= cbxVendedor.Value.ToString().Trim();
                        }
                        estado_consulta_seguimiento = 2;
                    }

                    if (tipo_filtro == 3)
                    {
                        if (cbxEstados.Value != DBNull.Value)
                        {
                            estado = Convert.ToInt32(cbxEstados.Value);
                        }
                        vend = "00-00";
                        estado_consulta_seguimiento = 3;
                    }

                    if (tipo_filtro == 4)
                    {
                        if (cbxEstados.Value != DBNull.Value)
                        {
                            estado = Convert.ToInt32(cbxEstados.Value);
                        }
                        if (cbxVendedor.Value != DBNull.Value)
                        {
                            vend = cbxVendedor.Value.ToString().Trim();
                        }
                        estado_consulta_seguimiento = 4;
                    }

                    // Type 0 stops after the table has been cleared. No query runs and
                    // lblCantidadResumen is not touched.
                    if (tipo_filtro == 0)
                        return;

                    cmd.Parameters.Add("p_estado", PgSqlType.Integer).Value = estado;
                    cmd.Parameters.Add("p_vendedor", PgSqlType.VarChar).Value = vend.Trim();
                    cmd.Parameters.Add("p_fecha", PgSqlType.Date).Value = fecha_filtrar;
                    // In single-date mode p_entre_fechas is false, and the same date is passed as
                    // both the start and the end.
                    cmd.Parameters.Add("p_entre_fechas", PgSqlType.Boolean).Value = false;
                    cmd.Parameters.Add("p_fecha_final", PgSqlType.Date).Value = fecha_filtrar;
                    PgSqlDataAdapter adapter = new PgSqlDataAdapter(cmd);


                    adapter.Fill(rutas1.seguimiento);
                    // The label shows how many rows the grid has after the fill, or "0" when it is
                    // empty.
                    lblCantidadResumen.Text = "0";
                    if (grDetalleTicketsSeguimiento.Rows.Count > 0)
                    {
                        lblCantidadResumen.Text = grDetalleTicketsSeguimiento.Rows.Count.ToString();
                    }

                    // Open time is shown as days, hours and minutes from fechacreado to
                    // fechacerrado. For example, 26 hours 5 minutes reads "1 dias, 2 horas, 5
                    // minutos". A ticket not closed yet (null fechacerrado) has no open time.
                    foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in grDetalleTicketsSeguimiento.Rows)
                    {
                        if (row.Cells["fechacreado"].Value != DBNull.Value && row.Cells["fechacerrado"].Value != DBNull.Value)
                        {
                            DateTime fechacerrado = Convert.ToDateTime(row.Cells["fechacerrado"].Value);
                            DateTime fechacreado = Convert.ToDateTime(row.Cells["fechacreado"].Value);
                            TimeSpan ts = fechacerrado.Subtract(fechacreado);
                            string tiempo = ts.Days.ToString() + " dias, " + ts.Hours.ToString() + " horas, " + ts.Minutes.ToString() + " minutos";
                            row.Cells["tiempoactivo"].Value = tiempo;
                        }
                        else
                        {
                            row.Cells["tiempoactivo"].Value = "Tiempo Activo No Disponible...";
                        }

                        // Rows whose noregistrado flag is true are painted LightSalmon. All other
                        // rows are reset to white, so colours from an earlier load do not carry
                        // over.
                        bool faltacliente = Convert.ToBoolean(row.Cells["noregistrado"].Value);
                        if (faltacliente)
                        {
                            row.Appearance.BackColor = Color.LightSalmon;
                        }
                        else
                        {
                            row.Appearance.BackColor = Color.White;
                        }

                    }
                }
                else
                {
                    // The range branch reads its start and end dates from the two compound
                    // pickers. cbxFechaSimple is ignored here.
                    DateTime fecha_filtrar = Convert.ToDateTime(cbxFechaCompuesta1.Value);
                    DateTime fecha_final_filtrar = Convert.ToDateTime(cbxFechaCompuesta2.Value);

                    if (tipo_filtro == 1)
                    {
                        estado = 10;
                        vend = "00-00";
                        estado_consulta_seguimiento = 1;
                    }

                    if (tipo_filtro == 2)
                    {
                        estado = 10;
                        if (cbxVendedor.Value != DBNull.Value)
                        {
                            vend = cbxVendedor.Value.ToString().Trim();
                        }
                        estado_consulta_seguimiento = 2;
                    }

                    if (tipo_filtro == 3)
                    {
                        if (cbxEstados.Value != DBNull.Value)
                        {
                            estado = Convert.ToInt32(cbxEstados.Value);
                        }
                        vend = "00-00";
                        estado_consulta_seguimiento = 3;
                    }

                    if (tipo_filtro == 4)
                    {
                        if (cbxEstados.Value != DBNull.Value)
                        {
                            estado = Convert.ToInt32(cbxEstados.Value);
                        }
                        if (cbxVendedor.Value != DBNull.Value)
                        {
                            vend = cbxVendedor.Value.ToString().Trim();
                        }
                        estado_consulta_seguimiento = 4;
                    }

                    if (tipo_filtro == 0)
                        return;

                    cmd.Parameters.Add("p_estado", PgSqlType.Integer).Value = estado;
                    cmd.Parameters.Add("p_vendedor", PgSqlType.VarChar).Value = vend.Trim();
                    cmd.Parameters.Add("p_fecha", PgSqlType.Date).Value = fecha_filtrar;
                    // Here p_entre_fechas is true, so the function uses both dates as a range.
                    cmd.Parameters.Add("p_entre_fechas", PgSqlType.Boolean).Value = true;
                    cmd.Parameters.Add("p_fecha_final", PgSqlType.Date).Value = fecha_final_filtrar;
                    PgSqlDataAdapter adapter = new PgSqlDataAdapter(cmd);

                    adapter.Fill(rutas1.seguimiento);
                    lblCantidadResumen.Text = "0";
                    if (grDetalleTicketsSeguimiento.Rows.Count > 0)
                    {
                        lblCantidadResumen.Text = grDetalleTicketsSeguimiento.Rows.Count.ToString();
                    }

                        foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in grDetalleTicketsSeguimiento.Rows)
                    {
                        if (row.Cells["fechacreado"].Value != DBNull.Value && row.Cells["fechacerrado"].Value != DBNull.Value)
                        {
                            DateTime fechacerrado = Convert.ToDateTime(row.Cells["fechacerrado"].Value);
                            DateTime fechacreado = Convert.ToDateTime(row.Cells["fechacreado"].Value);
                            TimeSpan ts = fechacerrado.Subtract(fechacreado);
                            string tiempo = ts.Days.ToString() + " dias, " + ts.Hours.ToString() + " horas, " + ts.Minutes.ToString() + " minutos";
                            row.Cells["tiempoactivo"].Value = tiempo;
                        }
                        else
                        {
                            row.Cells["tiempoactivo"].Value = "Tiempo Activo No Disponible...";
                        }

                        bool faltacliente = Convert.ToBoolean(row.Cells["noregistrado"].Value);
                        if (faltacliente)
                        {
                            row.Appearance.BackColor = Color.LightSalmon;
                        }
                        else
                        {
                            row.Appearance.BackColor = Color.White;
                        }

                    }
                }
            }
            catch (System.Exception err)
            {
                MessageBox.Show("¡Ocurrió un error al cargar los datos de Seguimiento!\n" + err.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);

            }
        }

        /* Limpia los filtros de deptos, etc */
        private void ultraButton12_Click(object sender, System.EventArgs e)
        {
            // The department, city, sector, neighbourhood and customers-by-address tables are all
            // emptied. Then only departments are reloaded, so the user starts the location choice
            // again from the top.
            rutas1.departamentos.Clear();
            rutas1.ciudades.Clear();
            rutas1.sectores.Clear();
            rutas1.barriocolonia.Clear();
            rutas1.clientes_por_direccion1.Clear();
            cargar_deptos();

            // The combo text is cleared as well as the tables. Otherwise the old text would stay
            // visible after its list was emptied.
            cbxBarrioColonia.Text = "";
            cbxSector.Text = "";
            cbxCiudad.Text = "";
            cbxDepto.Text = "";
            cbxDepto.Focus();
        }

        private void rdFechaSimple_CheckedChanged(object sender, System.EventArgs e)
        {
            // Only the radio button that turns on acts. It unchecks the other one and enables the
            // matching date picker, which keeps the two date modes mutually exclusive.
            if (rdFechaSimple.Checked== true)
            {
                rdFechaCompuesta.Checked = false;
                cbxFechaCompuesta1.Enabled = false;
                cbxFechaCompuesta2.Enabled = false;
                cbxFechaSimple.Enabled = true;
            }
        }

        private void rdFechaCompuesta_CheckedChanged(object sender, System.EventArgs e)
        {
            if (rdFechaCompuesta.Checked == true)
            {
                rdFechaSimple.Checked = false;
                cbxFechaCompuesta1.Enabled = true;
                cbxFechaCompuesta2.Enabled = true;
                cbxFechaSimple.Enabled = false;
            }
        }

        private void chkVendedores_CheckedChanged_1(object sender, System.EventArgs e)
        {
            // When the all-sellers box is checked, the seller combo is ignored. Type 3 loads if a
            // state is being filtered, meaning the all-states box is off and a state has been
            // chosen; otherwise type 1 loads.
            if (chkVendedores.Checked == true)
            {
                cbxVendedor.Enabled = false;
                if (!chkEstados.Checked && !String.IsNullOrEmpty(cbxEstados.Text))
                {
                    carga_seguimiento_tickets(3);
                }
                else
                {
                    carga_seguimiento_tickets(1);
                }

            }
            else
            {
                // When the box is unchecked, the seller combo is enabled again. The all-states box
                // and whether each combo has text decide the type, and exactly one of the six
                // conditions below matches.
                cbxVendedor.Enabled = true;
                if (chkEstados.Checked == true && String.IsNullOrEmpty(cbxVendedor.Text))
                {
                    carga_seguimiento_tickets(1);
                }

                if (chkEstados.Checked == true && !String.IsNullOrEmpty(cbxVendedor.Text))
                {
                    carga_seguimiento_tickets(2);
                }

                if (chkEstados.Checked == false && String.IsNullOrEmpty(cbxEstados.Text) && String.IsNullOrEmpty(cbxVendedor.Text))
                {
                    carga_seguimiento_tickets(1);
                }
                if (chkEstados.Checked == false && String.IsNullOrEmpty(cbxEstados.Text) && !String.IsNullOrEmpty(cbxVendedor.Text))
                {
                    carga_seguimiento_tickets(2);
                }
                if (chkEstados.Checked == false && !String.IsNullOrEmpty(cbxEstados.Text) && !String.IsNullOrEmpty(cbxVendedor.Text))
                {
                    carga_seguimiento_tickets(4);
                }
                if (chkEstados.Checked == false && !String.IsNullOrEmpty(cbxEstados.Text) && String.IsNullOrEmpty(cbxVendedor.Text))
                {
                    carga_seguimiento_tickets(3);
                }

            }
        }

        private void chkEstados_CheckedChanged(object sender, System.EventArgs e)
        {
            // This mirrors the seller checkbox. Checking all-states disables the state combo and
            // loads type 2 if a seller is being filtered, otherwise type 1.
            if (chkEstados.Checked == true)
            {
                cbxEstados.Enabled = false;
                if (!chkVendedores.Checked && !String.IsNullOrEmpty(cbxVendedor.Text))
                {
                    carga_seguimiento_tickets(2);
                }
                else
                {
                    carga_seguimiento_tickets(1);
                }
            }
            else
            {
                // Unchecking it enables the state combo again. The all-sellers box and the text of
                // both combos select exactly one of the six loads below.
                cbxEstados.Enabled = true;
                if (chkVendedores.Checked == true && String.IsNullOrEmpty(cbxEstados.Text))
                {
                    carga_seguimiento_tickets(1);
                }

                if (chkVendedores.Checked == true && !String.IsNullOrEmpty(cbxEstados.Text))
                {
                    carga_seguimiento_tickets(3);
                }

                if (chkVendedores.Checked == false && !String.IsNullOrEmpty(cbxVendedor.Text) && !String.IsNullOrEmpty(cbxEstados.Text))
                {
                    carga_seguimiento_tickets(4);
                }

                if (chkVendedores.Checked == false && String.IsNullOrEmpty(cbxVendedor.Text) && String.IsNullOrEmpty(cbxEstados.Text))
                {
                    carga_seguimiento_tickets(1);
                }
                if (chkVendedores.Checked == false && String.IsNullOrEmpty(cbxVendedor.Text) && !String.IsNullOrEmpty(cbxEstados.Text))
                {
                    carga_seguimiento_tickets(3);
                }
                if (chkVendedores.Checked == false && !String.IsNullOrEmpty(cbxVendedor.Text) && String.IsNullOrEmpty(cbxEstados.Text))
                {
                    carga_seguimiento_tickets(2);
                }

            }
        }

        private void cbxEstados_ValueChanged_1(object sender, System.EventArgs e)
        {
            // Choosing a state unchecks all-states first, so the conditions below always see
            // chkEstados as false.
            chkEstados.CheckState = CheckState.Unchecked;
            // At most one of the three conditions matches. If the state combo's text is empty,
            // nothing is loaded.
            if (!chkEstados.Checked && !chkVendedores.Checked && String.IsNullOrEmpty(cbxVendedor.Text) && !String.IsNullOrEmpty(cbxEstados.Text))
            {
                carga_seguimiento_tickets(3);
            }
            if (!chkEstados.Checked && !chkVendedores.Checked && !String.IsNullOrEmpty(cbxVendedor.Text) && !String.IsNullOrEmpty(cbxEstados.Text))
            {
                carga_seguimiento_tickets(4);
            }
            if (!chkEstados.Checked && chkVendedores.Checked && !String.IsNullOrEmpty(cbxEstados.Text))
            {
                carga_seguimiento_tickets(3);
            }
        }

        private void cbxVendedor_ValueChanged_1(object sender, System.EventArgs e)
        {
            // Choosing a seller unchecks all-sellers before the checks below, for the same reason
            // as in the state handler.
            chkVendedores.CheckState = CheckState.Unchecked;

            // The three conditions exclude one another. With no seller text none of them fires and
            // the grid keeps its current rows.
            if (!chkEstados.Checked && !chkVendedores.Checked && !String.IsNullOrEmpty(cbxVendedor.Text) && String.IsNullOrEmpty(cbxEstados.Text))
            {
                carga_seguimiento_tickets(2);
            }

            if (chkEstados.Checked && !chkVendedores.Checked && !String.IsNullOrEmpty(cbxVendedor.Text))
            {
                carga_seguimiento_tickets(2);
            }

            if (!chkEstados.Checked && !chkVendedores.Checked && !String.IsNullOrEmpty(cbxVendedor.Text) && !String.IsNullOrEmpty(cbxEstados.Text))
            {
                carga_seguimiento_tickets(4);
            }

        }

        private void cargar_monitor(DateTime fecha)
        {
            try
            {
                // The monitor table is emptied first, so each call shows only the tickets for the
                // date passed in.
                rutas1.monitortickets.Clear();
                string consulta = "select * from  televentas.sp_devuelve_monitor_tickets(:p_fecha);";
                PgSqlCommand cmd = new PgSqlCommand(consulta, psConnection);
                cmd.Parameters.Add("p_fecha", PgSqlType.Date).Value = fecha;
                PgSqlDataAdapter adapter = new PgSqlDataAdapter(cmd);
                adapter.Fill(rutas1.monitortickets);

            }
            catch (System.Exception err)
            {
                MessageBox.Show("¡Ocurrió un error al cargar los datos del Monitor de Ticket's!\n" + err.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);

            }
        }

        private void cbxFechaSimple_ValueChanged(object sender, System.EventArgs e)
        {
            // A change to the single date reruns the last follow-up query. Then it reloads the
            // monitor for the new date and empties seguimiento_avanzado.
            Cargar_Ultima_consulta_seguimiento();
            cargar_monitor(Convert.ToDateTime(cbxFechaSimple.Value));
            rutas1.seguimiento_avanzado.Clear();

        }

        private void button2_Click(object sender, System.EventArgs e)
        {
            // The report is built on the form's open connection and a fixed value. It is shown in
            // a non-modal report viewer.
            SistemaTeleventas.Reportes.rptTicket_de_Entrega_con_Delivery ticket_entrega = new SistemaTeleventas.Reportes.rptTicket_de_Entrega_con_Delivery(this.psConnection, 3514);
            Galnelin.Reportes.frmReporteador frm = new Galnelin.Reportes.frmReporteador(ticket_entrega);
            frm.Show();
        }

        private void ultraButton13_Click(object sender, System.EventArgs e)
        {

        }

        private void cbxFechaCompuesta1_ValueChanged(object sender, System.EventArgs e)
        {
            Cargar_Ultima_consulta_seguimiento();
        }

        private void cbxFechaCompuesta2_ValueChanged(object sender, System.EventArgs e)
        {
            Cargar_Ultima_consulta_seguimiento();
        }
        private void Cargar_Ultima_consulta_seguimiento()/*Recarga los datos automaticamente de la tabla deacuerdo la última consulta que se haya hecho siempre que se esté en la pestaña de Resumen*/
        {
           
                // The switch does not look at the selected tab. Every date-picker change reruns
                // the stored type.
                switch (estado_consulta_seguimiento)
                {
                    case 1:
                        carga_seguimiento_tickets(1);
                        break;
                    case 2:
                        carga_seguimiento_tickets(2);
                        break;
                    case 3:
                        carga_seguimiento_tickets(3);
                        break;
                    case 4:
                        carga_seguimiento_tickets(4);
                        break;
                    // Before the first follow-up query, estado_consulta_seguimiento holds no
                    // recorded type, so a date change lands here. Type 0 only clears the follow-up
                    // table.
                    default: carga_seguimiento_tickets(0);
                        break;
                }
        }

        private void tabControl2_SelectedIndexChanged(object sender, EventArgs e)/*Oculta y Aparece objetos para mostrar filtros de Monitor o Seguimiento*/
        {
            // Tabs are matched by their Name. A tab that is neither "Resumen" nor "DetalleTickets"
            // changes no filters.
            if (tabControl2.SelectedTab.Name == "Resumen")
            {
                ocultar_objetos_seguimiento(1);
                cbxFechaSimple.Enabled = true;
            }
            // In range mode the single-date picker stays disabled on this tab, keeping it in step
            // with the radio buttons.
            if (tabControl2.SelectedTab.Name == "DetalleTickets")
            {
                if (!rdFechaSimple.Checked)
                {
                    cbxFechaSimple.Enabled = false;
                }
                
                ocultar_objetos_seguimiento(2);
                // Each combo's enabled state is restored from its "all" checkbox. A checked box
                // keeps its combo disabled, the same way the checkbox handlers set it.
                if (chkEstados.Checked)
                {
                    cbxEstados.Enabled = false;
                }
                else
                {
                    cbxEstados.Enabled = true;
                }
                if (chkVendedores.Checked)
                {
                    cbxVendedor.Enabled = false;
                }
                else
                {
                    cbxVendedor.Enabled = true;
                }
            }
        }
    }
}
