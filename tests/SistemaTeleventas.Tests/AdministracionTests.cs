/*
 * Drives the televentas administration form and the dialogs it opens through their event handlers,
 * and checks both the grids on screen and the rows in the televentas tables. xUnit builds a new
 * instance for every test, so each test gets its own connection c, its own cajas and its own form,
 * and Dispose tears them down. A test seeds rows with Bd.Valor or Ticket, calls Abrir, and then
 * reaches controls and handlers through Ctl, G and Boton. When a step opens a modal dialog, its
 * Dialogo.Responder handler is registered before the button that opens it. Assertions read the
 * grids through Col and the database through N or Bd.Valor.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Devart.Data.PostgreSql;
using Galnelin.Core.Users_Login;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinSchedule;
using Xunit;

namespace SistemaTeleventas.Tests
{
    /// <summary>The administration screen (frmPantallaAdmonTeleventas) and the dialogs it opens.</summary>
    public class AdministracionTests : IDisposable
    {
        /// <summary>
        /// One connection per test instance, shared by the form under test and by every seed and
        /// assertion query. Queries therefore see what the form has written on that same
        /// connection.
        /// </summary>
        readonly PgSqlConnection c = Bd.Reiniciar();
        readonly Cajas cajas = new Cajas();
        /// <summary>
        /// Set only by Abrir. Ctl, G and Boton all dereference it, so a test must call Abrir before
        /// using any of them.
        /// </summary>
        frmPantallaAdmonTeleventas p;

        /// <summary>
        /// Called by xUnit after each test, whether the test passed or failed.
        /// </summary>
        public void Dispose()
        {
            cajas.Dispose();
            // ToList takes a copy first, because closing a form removes it from
            // Application.OpenForms while the loop is still running over it. This also closes
            // report viewers and statistics windows that a test left open.
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) f.Close();
            // The connection is closed last, after every form that was handed it.
            c.Close();
        }

        frmPantallaAdmonTeleventas Abrir()
        {
            // The "1" passed here matches the sucursal value '1' that the seeds insert and that
            // the assertions filter on, for example in the new-route and new-rutero checks.
            p = new frmPantallaAdmonTeleventas(c, "admin", "1", new UsersLogin());
            p.Show();
            return p;
        }

        /// <summary>
        /// Finds a control on the open form by name, so p must already be set.
        /// </summary>
        T Ctl<T>(string nombre) { return Ui.Control<T>(p, nombre); }
        UltraGrid G(string nombre) { return Ctl<UltraGrid>(nombre); }
        /// <summary>
        /// Runs a form handler by name, such as "ultraButton3_Click", instead of clicking the
        /// button.
        /// </summary>
        void Boton(string handler) { Ui.Invocar(p, handler); }
        /// <summary>
        /// Reads a scalar as a long, which fits count(*) and other bigint results. A query that
        /// returns no row makes Convert.ToInt64 receive null.
        /// </summary>
        long N(string sql) { return Convert.ToInt64(Bd.Valor(c, sql)); }
        /// <summary>
        /// Skips rows hidden by a filter, so the result matches what the user sees after
        /// txtFiltroDinamico is typed into. Null and DBNull cells both come back as "", which is
        /// why the rows holding only a cuenta_credito read as ":1001" elsewhere.
        /// </summary>
        static string[] Col(UltraGrid g, string col) { return g.Rows.Where(r => !r.IsFilteredOut).Select(r => Convert.ToString(r.Cells[col].Value)).ToArray(); }
        /// <summary>
        /// fila indexes Rows directly, filtered or not. Callers that need a row by value look it up
        /// with Array.IndexOf over Col first.
        /// </summary>
        static void Click(UltraGrid g, int fila, string col) { g.PerformClickCell(g.Rows[fila].Cells[col]); }

        /// <summary>
        /// Builds the insert by string concatenation, and fecha goes in unquoted so a caller can
        /// pass a SQL expression such as "now() - interval '1 day'". The new ticketid comes back
        /// from the RETURNING clause. With default arguments the ticket is tipo 0, posted now, for
        /// sucursal '1'.
        /// </summary>
        int Ticket(string vendedor, int estado, string fecha = "now()", int tipo = 0, string cliente = "Cliente")
        {
            return Convert.ToInt32(Bd.Valor(c, "insert into televentas.tickets (estadoid, tipo_ticket, codigo_vendedor, sucursal, fecha_hora_posteo, " +
                "nombre_cliente) values (" + estado + ", " + tipo + ", '" + vendedor + "', '1', " + fecha + ", '" + cliente + "') returning ticketid"));
        }

        /// <summary>Waits for the background customer load the geographic combos start.</summary>
        void EsperarCarga()
        {
            // The combos start this worker whenever a department, city, sector or barrio is
            // picked.
            BackgroundWorker w = Ctl<BackgroundWorker>("Trabajador_CargaInformacion");
            DateTime limite = DateTime.Now.AddSeconds(20);
            // Application.DoEvents lets the worker's completion callbacks run on the UI thread
            // while the loop waits. The 20-second limit turns a load that never finishes into a
            // failed assertion instead of a test that hangs.
            while (w.IsBusy && DateTime.Now < limite) { Application.DoEvents(); System.Threading.Thread.Sleep(10); }
            Assert.False(w.IsBusy);
        }

        /// <summary>Double-clicks with the mouse the first cell of the grid's first row, as a user does: the second press
        /// reaches the grid only when the first left nothing over the cell (an in-place editor). Gives the ticket view
        /// that opens: its number, and whether it is read-only; null when none opens.</summary>
        string DobleClicPrimeraFila(UltraGrid g)
        {
            // Refresh makes the grid lay out its rows before a point on it is hit-tested.
            g.Refresh();
            // x = 5 stays inside the first column. y = two font heights steps past the header row,
            // so with a 13-pixel font the point is (5, 26).
            Point punto = new Point(5, 2 * g.Font.Height);
            // The first press arrives as a one-click mouse-down, just as a real double-click
            // starts.
            Raton(g, "OnMouseDown", punto, 1);
            // If the press put an editor or other child control under the point, the second press
            // would reach that control and not the grid. The helper then reports null, meaning no
            // ticket view opened.
            if (g.GetChildAtPoint(punto, GetChildAtPointSkip.Invisible) != null) return null;
            string abierto = null;
            // The handler is registered before the double-click. It records the ticket number
            // label and adds " solo lectura" when cmdCerrarTicket is disabled, then answers Cancel
            // so the view closes.
            Dialogo.Responder<frmVerTicket>(f =>
            {
                abierto = Ui.Control<Control>(f, "lblNumeroTicket").Text + (Ui.Control<Control>(f, "cmdCerrarTicket").Enabled ? "" : " solo lectura");
                return DialogResult.Cancel;
            });
            // clics = 2 marks the mouse event as the second click of a double-click.
            Raton(g, "OnMouseDoubleClick", punto, 2);
            return abierto;
        }

        static void Raton(Control c, string evento, Point punto, int clics)
        {
            // OnMouseDown and OnMouseDoubleClick are protected on Control, so they are reached by
            // reflection with NonPublic | Instance and given a left-button MouseEventArgs with a
            // wheel delta of 0.
            typeof(Control).GetMethod(evento, BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(c, new object[] { new MouseEventArgs(MouseButtons.Left, clics, punto.X, punto.Y, 0) });
        }

        /// <summary>The shared connection has no transaction left open.</summary>
        void SinTransaccionAbierta() { c.BeginTransaction().Rollback(); }

        // ---- Routes tab ----

        [Fact]
        public void Rutas_activas_al_cargar_inactivas_a_pedido_y_clientes_de_la_ruta_elegida()
        {
            // The form fills its route list and the first route's customers as soon as it opens,
            // before anything is clicked.
            Abrir();
            UltraGrid rutas = G("grRutas"), clientes = G("grClientesEnRuta");
            // Only the active route is listed at first.
            Assert.Equal(new[] { "Ruta Noroeste" }, Col(rutas, "descripcion"));
            Assert.Equal(new[] { "Juan Perez Soto", "Pedro Gomez Luna" }, Col(clientes, "nombre"));

            // Ticking the box reloads the grid with the inactive route added after the active one.
            Ctl<UltraCheckEditor>("chkMostrarRutasInactivas").Checked = true;
            Assert.Equal(new[] { "Ruta Noroeste", "Ruta Vieja" }, Col(rutas, "descripcion"));
            // Row 1 is the inactive route, which has no customers, so the customer grid ends up
            // empty.
            Click(rutas, 1, "descripcion");
            Assert.Equal(0, clientes.Rows.Count);
            // The whole sequence is expected to leave cajas.Textos empty.
            Assert.Empty(cajas.Textos);
        }

        [Fact]
        public void Agregar_ruta_la_guarda_activa_y_la_muestra()
        {
            Abrir();
            // The first save runs with an empty description, which produces the first expected
            // message. The second save runs after a description and the first rutero have been
            // filled in.
            Dialogo.Responder<frmAgregarRuta>(f =>
            {
                Ui.Invocar(f, "cmdGuardar_Click");
                Ui.Control<UltraTextEditor>(f, "txtDescripcion").Text = "Ruta Sur";
                UltraCombo rutero = Ui.Control<UltraCombo>(f, "cbxRutero");
                rutero.SelectedRow = rutero.Rows[0];
                Ui.Invocar(f, "cmdGuardar_Click");
            });
            // This button opens the add-route dialog, which the handler above answers.
            Boton("ultraButton3_Click");

            // The new route is expected to get id 3, after the two seeded routes, and the messages
            // must appear in exactly this order.
            Assert.Equal(new[] { "Escriba la descripción de la ruta.", "Se creó la ruta 3." }, cajas.Textos);
            Assert.Equal(1, N("select count(*) from televentas.rutas where descripcion = 'Ruta Sur' and rutero_id = 1 and activa and sucursal = '1'"));
            Assert.Contains("Ruta Sur", Col(G("grRutas"), "descripcion"));
        }

        [Fact]
        public void Editar_ruta_activa_cambia_descripcion_y_su_rutero()
        {
            Abrir();
            Click(G("grRutas"), 0, "descripcion");
            // Queued for the confirmation that comes up while the route is being edited.
            cajas.Responder(DialogResult.Yes);
            string leido = null;
            // Without the pool's idle connections, the server counts only those still held.
            string conexiones = "select count(*) from pg_stat_activity where datname = current_database()";
            Npgsql.NpgsqlConnection.ClearAllPools();
            // The count taken before editing. After editing the same query must not report more
            // connections, so the route and rutero dialogs do not keep new ones open.
            object antes = Bd.Valor(c, conexiones);
            Dialogo.Responder<frmEditarRuta>(f =>
            {
                // The rutero dialog is opened from inside the route dialog, so its handler is
                // registered inside that handler and before cmdEditarRutero_Click.
                Dialogo.Responder<frmEditarRutero>(r =>
                {
                    // Records the name the rutero dialog was opened with, so the test can check it
                    // against the stored name before the edit.
                    leido = Ui.Control<UltraTextEditor>(r, "txtNombreRutero").Text;
                    Ui.Control<UltraTextEditor>(r, "txtNombreRutero").Text = "Mario Ruiz Paz";
                    Ui.Invocar(r, "cmdGuardar_Click");
                });
                Ui.Invocar(f, "cmdEditarRutero_Click");
                Ui.Control<UltraTextEditor>(f, "txtDescripcion").Text = "Ruta Noroeste 2";
                Ui.Invocar(f, "cmdGuardar_Click");
            });
            // Opens the edit-route dialog for the route selected by the click above.
            Boton("ultraButton2_Click");

            Assert.Equal("Mario Ruiz", leido);
            Npgsql.NpgsqlConnection.ClearAllPools();
            // Fewer is fine: what an earlier test left open may be let go meanwhile.
            Assert.True(Convert.ToInt64(Bd.Valor(c, conexiones)) <= Convert.ToInt64(antes));
            Assert.Equal("Mario Ruiz Paz", Bd.Valor(c, "select nombre_rutero from televentas.ruteros where rutero_id = 1"));
            // After the edit, rutero 1 still has route 1 as its default route.
            Assert.Equal(1L, N("select ruta_id_predeterminada from televentas.ruteros where rutero_id = 1"));
            Assert.Equal(new[] { "Ruta Noroeste 2" }, Col(G("grRutas"), "descripcion"));
            // After the reload, the edited route stays selected.
            Assert.True(G("grRutas").Rows[0].Selected);
        }

        [Fact]
        public void Editar_ruta_pide_una_sola_ruta_y_la_inactiva_no_se_guarda()
        {
            Abrir();
            Ctl<UltraCheckEditor>("chkMostrarRutasInactivas").Checked = true;
            UltraGrid rutas = G("grRutas");
            // The first press runs with no route selected and the second with two selected. Each
            // press adds one message, in the order asserted below.
            Boton("ultraButton2_Click");
            rutas.Rows[0].Selected = rutas.Rows[1].Selected = true;
            Boton("ultraButton2_Click");
            Assert.Equal(new[] { "¡No ha seleccionado ninguna ruta!", "¡Ha seleccionado mas de una ruta! \nPara editar debe seleccionar solamente una." }, cajas.Textos);

            // Row 1 is the inactive route. Its dialog opens with save disabled, and the handler
            // cancels it.
            Click(rutas, 1, "descripcion");
            bool guardable = true;
            Dialogo.Responder<frmEditarRuta>(f =>
            {
                guardable = Ui.Control<UltraButton>(f, "cmdGuardar").Enabled;
                return DialogResult.Cancel;
            });
            Boton("ultraButton2_Click");
            Assert.False(guardable);
            // Closing the dialog without saving leaves this message as the last one shown.
            Assert.Equal("La ruta está inactiva. Solamente se puede editar una ruta activa.", cajas.Textos.Last());
        }

        [Fact]
        public void Eliminar_rutas_todas_o_ninguna_se_niega_si_alguna_tiene_clientes()
        {
            Abrir();
            Ctl<UltraCheckEditor>("chkMostrarRutasInactivas").Checked = true;
            UltraGrid rutas = G("grRutas");
            // The answers are queued in order: confirm the first delete, acknowledge the refusal,
            // then confirm the second delete.
            cajas.Responder(DialogResult.Yes, DialogResult.OK, DialogResult.Yes);
            rutas.Rows[0].Selected = rutas.Rows[1].Selected = true;
            // Both routes are selected and one of them has customers. The whole delete is refused
            // and both rows remain, so neither route is removed.
            Boton("ultraButton4_Click");
            Assert.StartsWith("¡No se puede Eliminar, hay clientes en ésta ruta.", cajas.Textos[1]);
            Assert.Equal(2, N("select count(*) from televentas.rutas"));
            // Starts a transaction on c and rolls it back straight away, which checks that no
            // transaction was left open on c after the refusal.
            SinTransaccionAbierta();

            // Only the inactive route, which has no customers, is selected now, so its delete
            // succeeds.
            Click(rutas, 1, "descripcion");
            Boton("ultraButton4_Click");
            Assert.Equal("¡La eliminación de la(s) ruta(s) fue exitosa!", cajas.Textos.Last());
            Assert.Equal(new[] { "Ruta Noroeste" }, Col(rutas, "descripcion"));
            // The customer grid still shows the two customers of the route that remains.
            Assert.Equal(2, G("grClientesEnRuta").Rows.Count);
        }

        [Fact]
        public void Agregar_rutero_lo_guarda_en_la_sucursal()
        {
            Abrir();
            // All three fields are filled before saving, and the assertion checks each one plus
            // the sucursal of the form.
            Dialogo.Responder<frmAgregarRutero>(f =>
            {
                Ui.Control<UltraTextEditor>(f, "txtNombreRutero").Text = "Luis Pineda";
                Ui.Control<UltraTextEditor>(f, "txtTelefono").Text = "(+504)9911-2233";
                Ui.Control<UltraTextEditor>(f, "txtCodigoEmpleado").Text = "E10";
                Ui.Invocar(f, "cmdGuardar_Click");
            });
            Boton("cmdAgregarRutero_Click");

            Assert.Equal(1, N("select count(*) from televentas.ruteros where nombre_rutero = 'Luis Pineda' and telefono_rutero = '(+504)9911-2233' " +
                "and codigoempleado = 'E10' and sucursal = '1'"));
        }

        [Fact]
        public void Agregar_cliente_a_la_ruta_lo_pone_al_final()
        {
            Abrir();
            Click(G("grRutas"), 0, "descripcion");
            Dialogo.Responder<frmAgregarClienteARuta>(f =>
            {
                UltraGrid disponibles = Ui.Control<UltraGrid>(f, "grdClientes");
                // The customer is picked by name because the dialog's row order is not fixed.
                Click(disponibles, Array.IndexOf(Col(disponibles, "nombre"), "Maria Castro Rios"), "nombre");
                Ui.Invocar(f, "cmdAgregar_Click");
            });
            Boton("ultraButton5_Click");

            // Route 1 already holds two customers, so the new one is expected at orden 3, at the
            // end of the list.
            Assert.Equal(3L, N("select orden from televentas.clientes_ruta where rutaid = 1 and clienteid = 2"));
            UltraGrid clientes = G("grClientesEnRuta");
            Assert.Equal("Maria Castro Rios", Col(clientes, "nombre").Last());
            // After the reload the new last row, index 2, is the selected one.
            Assert.True(clientes.Rows[2].Selected);
        }

        [Fact]
        public void Quitar_cliente_de_la_ruta()
        {
            Abrir();
            Click(G("grRutas"), 0, "descripcion");
            Click(G("grClientesEnRuta"), 0, "nombre");
            // Answers the confirmation for removing the customer.
            cajas.Responder(DialogResult.Yes);
            Boton("ultraButton6_Click");

            Assert.Equal(new[] { "Pedro Gomez Luna" }, Col(G("grClientesEnRuta"), "nombre"));
            // Customer 1 has no clientes_ruta row left in any route.
            Assert.Equal(0, N("select count(*) from televentas.clientes_ruta where clienteid = 1"));
        }

        [Fact]
        public void Subir_y_bajar_intercambian_el_orden_y_en_los_extremos_no_hacen_nada()
        {
            // Adds customer 2 to route 1 at orden 3, after the two seeded customers.
            Bd.Valor(c, "insert into televentas.clientes_ruta (rutaid, clienteid, tallerid, orden) values (1, 2, 0, 3)");
            Abrir();
            Click(G("grRutas"), 0, "descripcion");
            UltraGrid clientes = G("grClientesEnRuta");

            Click(clientes, 2, "nombre");
            // ultraButton7 moves the selected row up. Row 2 swaps with row 1, and the selection
            // follows the row to index 1.
            Boton("ultraButton7_Click");
            Assert.Equal(new[] { "Juan Perez Soto", "Maria Castro Rios", "Pedro Gomez Luna" }, Col(clientes, "nombre"));
            Assert.True(clientes.Rows[1].Selected);

            Click(clientes, 0, "nombre");
            // ultraButton8 moves the selected row down. Row 0 swaps with row 1, and orden is
            // renumbered 1, 2, 3.
            Boton("ultraButton8_Click");
            Assert.Equal(new[] { "Maria Castro Rios", "Juan Perez Soto", "Pedro Gomez Luna" }, Col(clientes, "nombre"));
            Assert.Equal(new[] { "1", "2", "3" }, Col(clientes, "orden"));
            Assert.True(clientes.Rows[1].Selected);

            // Moving the top row up and the bottom row down must change nothing and show no
            // message.
            Click(clientes, 0, "nombre");
            Boton("ultraButton7_Click");
            Click(clientes, 2, "nombre");
            Boton("ultraButton8_Click");
            SinTransaccionAbierta();
            // Customer ids in stored order: 2, 1, 3, the same order the grid showed after the
            // second swap.
            Assert.Equal("2,1,3", Bd.Valor(c, "select string_agg(clienteid::text, ',' order by orden) from televentas.clientes_ruta where rutaid = 1"));
            Assert.Empty(cajas.Textos);
        }

        [Fact]
        public void Imprimir_listado_de_la_ruta_en_el_visor()
        {
            Abrir();
            Click(G("grRutas"), 0, "descripcion");
            // Opens the report viewer, and the assertions read its document text.
            Boton("ultraButton13_Click_1");

            Galnelin.Reportes.frmReporteador visor = Application.OpenForms.OfType<Galnelin.Reportes.frmReporteador>().Single();
            string texto = Ui.Control<TextBox>(visor, "txtDocumento").Text;
            Assert.Contains("Ruta: Ruta Noroeste", texto);
            Assert.Contains("Rutero: Mario Ruiz", texto);
            // The customers appear in route order, followed by the total line.
            Assert.True(texto.IndexOf("Juan Perez Soto") < texto.IndexOf("Pedro Gomez Luna"));
            Assert.Contains("Total de clientes: 2", texto);
        }

        [Fact]
        public void Postear_y_despostear_tareas_de_visita()
        {
            Abrir();
            Click(G("grRutas"), 0, "descripcion");
            // Pressed with no customer marked, it only shows a message.
            Boton("cmdAsignarTareas_Click");
            Assert.StartsWith("¡No ha seleccionado ningun cliente", cajas.Textos.Single());

            // The check box marks every customer on the route, so both get a visit task dated
            // today.
            Ctl<CheckBox>("chkSeleccionarTodosLosClienteEnRuta").Checked = true;
            cajas.Responder(DialogResult.Yes);
            Boton("cmdAsignarTareas_Click");
            Assert.Equal(2, N("select count(*) from televentas.tareas_ruta_fisica where rutaid = 1 and not anulada and fecha::date = current_date"));
            // The taller name is copied into the task of customer 3.
            Assert.Equal("Taller El Rapido", Bd.Valor(c, "select taller from televentas.tareas_ruta_fisica where clienteid = 3"));

            cajas.Responder(DialogResult.Yes);
            // Unposting marks the two tasks anulada and does not delete them.
            Boton("cmdDespostearTareas_Click");
            Assert.Equal(2, N("select count(*) from televentas.tareas_ruta_fisica where anulada"));
            Assert.Equal("¡Transacción Exitosa!", cajas.Textos.Last());

            // A customer whose mark was never set counts as unmarked; the rest are posted and unposted.
            G("grClientesEnRuta").Rows[0].Cells["seleccionada"].Value = DBNull.Value;
            cajas.Responder(DialogResult.Yes);
            Boton("cmdAsignarTareas_Click");
            Assert.Equal("3", Convert.ToString(Bd.Valor(c, "select string_agg(clienteid::text, ',') from televentas.tareas_ruta_fisica where not anulada")));
            cajas.Responder(DialogResult.Yes);
            Boton("cmdDespostearTareas_Click");
            // The two earlier tasks plus the one just unposted make three anulada rows.
            Assert.Equal(3, N("select count(*) from televentas.tareas_ruta_fisica where anulada"));
            Assert.Equal("¡Transacción Exitosa!", cajas.Textos.Last());
        }

        // ---- Assign-work tab ----

        [Fact]
        public void Clientes_por_departamento_ciudad_sector_barrio_y_texto()
        {
            Abrir();
            UltraGrid clientes = G("grClientesAsignacion");
            // Every geographic pick starts the background load, so each one is followed by
            // EsperarCarga before the grids are read.
            Ctl<UltraCombo>("cbxDepto").Value = 1;
            EsperarCarga();
            Assert.Equal(2, clientes.Rows.Count);
            Ctl<UltraCombo>("cbxCiudad").Value = 1;
            EsperarCarga();
            // The city pick limits the sector combo to the sectors of that city.
            Assert.Equal(new[] { "Noroeste" }, Ctl<UltraCombo>("cbxSector").Rows.Select(r => r.Cells["nombre"].Text).ToArray());
            Ctl<UltraCombo>("cbxSector").Value = 1;
            EsperarCarga();
            Assert.Equal(2, Ctl<UltraCombo>("cbxBarrioColonia").Rows.Count);
            // Barrio 2 narrows the customers down to one.
            Ctl<UltraCombo>("cbxBarrioColonia").Value = 2;
            EsperarCarga();
            Assert.Equal(new[] { "Pedro Gomez Luna" }, Col(clientes, "nombre"));

            // Clearing the barrio brings back the two customers of the sector.
            Ctl<UltraCombo>("cbxBarrioColonia").Value = DBNull.Value;
            EsperarCarga();
            // The text filter hides rows in place without a reload, so Col, which skips filtered
            // rows, sees the change without waiting.
            Ctl<UltraTextEditor>("txtFiltroDinamico").Text = "sin cuenta";
            Assert.Equal(new[] { "Juan Perez Soto" }, Col(clientes, "nombre"));
            Ctl<UltraTextEditor>("txtFiltroDinamico").Text = "";
            Assert.Equal(2, Col(clientes, "nombre").Length);
        }

        [Fact]
        public void Limpiar_filtro_vacia_el_filtro_y_deja_asesores_y_rutas()
        {
            Abrir();
            Ctl<UltraCombo>("cbxDepto").Value = 1;
            EsperarCarga();
            // PerformClick goes through the real click path of the button, not just the handler
            // method.
            Ctl<UltraButton>("ultraButton12").PerformClick();
            EsperarCarga();

            Assert.Equal(DBNull.Value, Ctl<UltraCombo>("cbxDepto").Value);
            // The department combo is refilled with its one row and left with no value.
            Assert.Equal(1, Ctl<UltraCombo>("cbxDepto").Rows.Count);
            Assert.Equal(0, G("grClientesAsignacion").Rows.Count);
            // The clear resets only the geographic filter and the customer grid. The advisor,
            // televendedor and route lists stay loaded.
            Assert.Equal(new[] { "V01", "V02" }, Col(G("grdAsesores"), "codigovendedor"));
            Assert.Equal(2, Ctl<UltraCombo>("cbxTelevendedor").Rows.Count);
            Assert.Equal(2, Ctl<UltraCombo>("cmbSeleccioneVendedor").Rows.Count);
            Assert.Equal(new[] { "Ruta Noroeste" }, Col(G("grRutas"), "descripcion"));
        }

        [Fact]
        public void Crear_tickets_para_un_asesor()
        {
            Abrir();
            // Loads the filtered customers into grClientesAsignacion. chkClientes then marks all
            // of them.
            Boton("cmdCargarDatos_Click");
            Ctl<CheckBox>("chkClientes").Checked = true;
            Ctl<UltraCombo>("cbxTelevendedor").Value = "V01";
            Boton("ultraButton1_Click");

            // Customers 1 and 3 each get one ticket with tipo 1 and estado 1, posted today.
            Assert.Equal("Se crearon 2 Tickets", cajas.Textos.Single());
            Assert.Equal(2, N("select count(*) from televentas.tickets where codigo_vendedor = 'V01' and tipo_ticket = 1 and estadoid = 1 " +
                "and fecha_hora_posteo::date = current_date and cliente_experto_id in (1, 3)"));
            // Customers that received a ticket are taken off the assignment grid.
            Assert.Equal(0, G("grClientesAsignacion").Rows.Count);
            UltraGrid asesores = G("grdAsesores");
            // The advisor grid is refreshed with V01's new ticket count.
            Assert.Equal("2", asesores.Rows.Single(r => r.Cells["codigovendedor"].Text == "V01").Cells["cantidadtickets"].Text);
        }

        [Fact]
        public void Crear_tickets_sin_asesor_sin_lista_o_sin_clientes_elegidos_no_crea_nada()
        {
            Abrir();
            // Each press fails on a different guard: first no vendor is chosen, then the customer
            // list is empty, then the list is loaded but no customer is marked. The steps in
            // between clear one guard at a time.
            Boton("ultraButton1_Click");
            Ctl<UltraCombo>("cbxTelevendedor").Value = "V01";
            Boton("ultraButton1_Click");
            Boton("cmdCargarDatos_Click");
            Boton("ultraButton1_Click");

            Assert.Equal(new[] { "¡Debe seleccionar un Vendedor!", "¡La lista de clientes filtrados geográficamente está vacía!",
                "¡No seleccionó ningun cliente para crear Ticket's!" }, cajas.Textos);
            Assert.Equal(0, N("select count(*) from televentas.tickets"));
            // The loaded list is still there because nothing was created.
            Assert.Equal(2, G("grClientesAsignacion").Rows.Count);
        }

        [Fact]
        public void Asignacion_avanzada_reparte_por_igual_empezando_por_el_asesor_con_menos_tickets()
        {
            // Puts customer 2 into a workshop, which makes three customers eligible, matching the
            // three distinct cliente_experto_id values asserted below.
            Bd.Valor(c, "insert into lealtad.miembros_taller (clienteid, tallerid, cargo) values (2, 1, 'Dueña')");
            // V01 starts with one tipo 1 ticket today, so V02, having fewer, is served first.
            Ticket("V01", 1, tipo: 1);
            Abrir();
            Boton("cmdCargarDatos_Click");
            Ctl<CheckBox>("chkClientes").Checked = true;
            string[] orden = null;
            Dialogo.Responder<frmAsignarTicketAvanzado>(f =>
            {
                Ui.Invocar(f, "cmdVistaPreliminar_Click");
                UltraGrid g = Ui.Control<UltraGrid>(f, "grTelevendedores");
                // Each preview row reads as code=new/total. V02 gets 2 new for a total of 2, and
                // V01 gets 1 new on top of its existing 1 for a total of 2.
                orden = g.Rows.Select(r => r.Cells["codigovendedor"].Text + "=" + r.Cells["cantidadnueva"].Text + "/" + r.Cells["total"].Text).ToArray();
                Ui.Invocar(f, "ultraButton1_Click");
            });
            Boton("button1_Click");

            Assert.Equal(new[] { "V02=2/2", "V01=1/2" }, orden);
            // The stored counts agree with the preview: three new tickets split so both advisors
            // end at 2.
            Assert.Equal("V01=2,V02=2", Bd.Valor(c, "select string_agg(codigo_vendedor || '=' || n, ',' order by codigo_vendedor) from " +
                "(select codigo_vendedor, count(*) n from televentas.tickets where tipo_ticket = 1 and fecha_hora_posteo::date = current_date group by 1) x"));
            Assert.Equal(3, N("select count(distinct cliente_experto_id) from televentas.tickets where cliente_experto_id is not null"));
            // All assigned customers leave the assignment grid, and no message is shown.
            Assert.Equal(0, G("grClientesAsignacion").Rows.Count);
            Assert.Empty(cajas.Textos);
        }

        [Fact]
        public void Asignacion_manual_de_mas_tickets_que_clientes_se_rechaza()
        {
            Abrir();
            Boton("cmdCargarDatos_Click");
            Ctl<CheckBox>("chkClientes").Checked = true;
            string restante = null;
            bool sigueAbierto = false;
            Dialogo.Responder<frmAsignarTicketAvanzado>(f =>
            {
                // rdNo switches the dialog to manual assignment.
                Ui.Control<RadioButton>(f, "rdNo").Checked = true;
                UltraGrid g = Ui.Control<UltraGrid>(f, "grTelevendedores");
                g.PerformClickCell(g.Rows[0].Cells["nombre"]);
                Ui.Control<UltraTextEditor>(f, "txtNuevos").Text = "3";
                // Giving 3 tickets to one advisor when only 2 customers are marked leaves -1
                // remaining.
                Ui.Invocar(f, "ultraButton2_Click");
                restante = Ui.Control<UltraLabel>(f, "lblrestante").Text;
                // The manual assignment is refused with a message and the dialog stays visible.
                Ui.Invocar(f, "cmdAsignarManual_Click");
                sigueAbierto = f.Visible;
                Ui.Invocar(f, "ultraButton1_Click_1");
            });
            Boton("button1_Click");

            Assert.Equal("-1", restante);
            Assert.True(sigueAbierto);
            Assert.StartsWith("¡Esta asignando mas ticket de los seleccionados!", cajas.Textos.Single());
            // Nothing was written, because the refusal comes before any insert.
            Assert.Equal(0, N("select count(*) from televentas.tickets"));
        }

        [Fact]
        public void Lista_de_llamadas_del_asesor_elegido()
        {
            // A call-list row holds either a clienteid or a cuenta_credito. V02 has one of each,
            // and V01's row must not show up.
            Bd.Valor(c, "insert into televentas.clientes_ruta_virtual (codigovendedor, clienteid, cuenta_credito) values ('V02', 3, null), ('V02', null, '1001'), ('V01', 1, null)");
            Abrir();
            UltraGrid asesores = G("grdAsesores");
            Click(asesores, Array.IndexOf(Col(asesores, "codigovendedor"), "V02"), "nombre");
            UltraGrid lista = G("grdClientesAsesor");
            // Sorted before comparing, because the test does not fix the grid's row order.
            Assert.Equal(new[] { ":1001", "3:" }, lista.Rows.Select(r => r.Cells["clienteid"].Text + ":" + r.Cells["cuenta_credito"].Text).OrderBy(x => x).ToArray());
        }

        [Fact]
        public void Transferir_tickets_de_un_asesor_a_otro()
        {
            // Three V01 tickets with estados 1, 2 and 0. Only the first two are listed for
            // transfer.
            Ticket("V01", 1, tipo: 1);
            Ticket("V01", 2, tipo: 1);
            Ticket("V01", 0, tipo: 1);
            Abrir();
            // Answers the confirmation of the transfer.
            cajas.Responder(DialogResult.Yes);
            int abiertos = 0;
            Dialogo.Responder<frmTransferenciaTicketsTeleVendedores>(f =>
            {
                Ui.Control<UltraCombo>(f, "cbxOrigen").Value = "V01";
                Ui.Control<UltraCombo>(f, "cbxDestino").Value = "V02";
                abiertos = Ui.Control<UltraGrid>(f, "grdTickets").Rows.Count;
                Ui.Control<UltraCheckEditor>(f, "chkSeleccionarTodos").Checked = true;
                Ui.Invocar(f, "cmdTransferir_Click");
                Ui.Invocar(f, "cmdCerrar_Click");
            });
            Boton("ultraButton9_Click");

            Assert.Equal(2, abiertos);
            Assert.Equal("Se transfirieron 2 tickets.", cajas.Textos.Last());
            // The estado 0 ticket stays with V01, and the other two now belong to V02.
            Assert.Equal("0:V01,1:V02,2:V02", Bd.Valor(c, "select string_agg(estadoid || ':' || codigo_vendedor, ',' order by estadoid) from televentas.tickets"));
            UltraGrid asesores = G("grdAsesores");
            // The advisor grid shows V02's new count once the dialog closes.
            Assert.Equal("2", asesores.Rows.Single(r => r.Cells["codigovendedor"].Text == "V02").Cells["cantidadtickets"].Text);
        }

        [Fact]
        public void Agregar_clientes_a_la_ruta_virtual_del_asesor()
        {
            Abrir();
            Boton("cmdCargarDatos_Click");
            Ctl<CheckBox>("chkClientes").Checked = true;
            Ctl<UltraCombo>("cmbSeleccioneVendedor").Value = "V02";
            // The test clears the advisor grid's active row before the click, and the messages
            // then name the advisor chosen in cmbSeleccioneVendedor.
            G("grdAsesores").ActiveRow = null;
            cajas.Responder(DialogResult.Yes);
            Boton("ultraButton14_Click_1");

            Assert.Equal("¿Desea agregar los clientes seleccionados del asesor BRUNO DIAZ", cajas.Textos.First());
            Assert.Equal("Cliente registrados en ruta virtual de BRUNO DIAZ", cajas.Textos.Last());
            // Customer 3 is stored with its credit account 1001, and customer 1 with none.
            Assert.Equal("1:,3:1001", Bd.Valor(c, "select string_agg(clienteid || ':' || coalesce(cuenta_credito, ''), ',' order by clienteid) " +
                "from televentas.clientes_ruta_virtual where codigovendedor = 'V02'"));
            Assert.Equal(0, G("grClientesAsignacion").Rows.Count);
        }

        [Fact]
        public void Quitar_clientes_de_la_lista_del_asesor()
        {
            Bd.Valor(c, "insert into televentas.clientes_ruta_virtual (codigovendedor, clienteid, cuenta_credito) values ('V02', 3, null), ('V02', null, '1001'), ('V02', 1, null)");
            Abrir();
            UltraGrid asesores = G("grdAsesores"), lista = G("grdClientesAsesor");
            Click(asesores, Array.IndexOf(Col(asesores, "codigovendedor"), "V02"), "nombre");
            // Selects every row except customer 1, including the row holding only a
            // cuenta_credito, whose empty clienteid text is not "1".
            foreach (UltraGridRow r in lista.Rows) r.Selected = r.Cells["clienteid"].Text != "1";
            cajas.Responder(DialogResult.Yes);
            Boton("cmdBorrarClientesListaSeleccionada_Click");

            Assert.Equal("Clientes eliminados con exito.", cajas.Textos.Last());
            // Only customer 1 is left in the virtual route.
            Assert.Equal("1", Convert.ToString(Bd.Valor(c, "select string_agg(clienteid::text, ',') from televentas.clientes_ruta_virtual")));
        }

        [Fact]
        public void Asociar_y_desasociar_asesores_del_call_center()
        {
            Abrir();
            string antes = null, despues = null;
            Dialogo.Responder<frmMantenimientoVendedoresCallCenter>(f =>
            {
                UltraGrid disponibles = Ui.Control<UltraGrid>(f, "grdAsesores"), actuales = Ui.Control<UltraGrid>(f, "grdAsesoresActuales");
                antes = string.Join(",", Col(disponibles, "codigovendedor"));
                // Double-clicking an available advisor moves it to the current list, and
                // double-clicking V01 in the current list moves it back to the available ones.
                disponibles.PerformDoubleClickRow(disponibles.Rows[0]);
                actuales.PerformDoubleClickRow(actuales.Rows.Single(r => r.Cells["codigovendedor"].Text == "V01"));
                despues = string.Join(",", Col(disponibles, "codigovendedor"));
                return DialogResult.Cancel;
            });
            Boton("cmdActivaDesactivarCallCenterAsesores_Click");

            // Before the moves only V03 is available. After them only V01 is.
            Assert.Equal("V03", antes);
            Assert.Equal("V01", despues);
            // The two moves are stored in vendedor_virtual, and the form's advisor grid reloads to
            // match.
            Assert.Equal("V02,V03", Bd.Valor(c, "select string_agg(codigovendedor, ',' order by codigovendedor) from public.vendedores where vendedor_virtual"));
            Assert.Equal(new[] { "V02", "V03" }, Col(G("grdAsesores"), "codigovendedor").OrderBy(x => x).ToArray());
        }

        // ---- Follow-up tab ----

        [Fact]
        public void Seguimiento_filtra_por_asesor_estado_y_fechas_y_abre_el_ticket()
        {
            // The three calls create tickets 1, 2 and 3 in order, and the assertions refer to them
            // by those numbers.
            Ticket("V01", 1);
            Ticket("V02", 2);
            int cerrado = Ticket("V01", 0, "now() - interval '1 day'");
            // Ticket 3 closes 26 hours 5 minutes after it was posted, which the follow-up grid
            // shows as 1 day, 2 hours and 5 minutes.
            Bd.Valor(c, "update televentas.tickets set fecha_hora_cerro = fecha_hora_posteo + interval '26 hours 5 minutes' where ticketid = " + cerrado);
            Abrir();
            UltraGrid lista = G("grDetalleTicketsSeguimiento");
            // By default only today's tickets are listed, so ticket 3, posted yesterday, is left
            // out and the summary count is 2.
            Assert.Equal(new[] { "V01", "V02" }, Col(lista, "codigovendedor"));
            Assert.Equal("2", Ctl<UltraLabel>("lblCantidadResumen").Text);

            Ctl<UltraCombo>("cbxVendedor").Value = "V01";
            Assert.Equal(new[] { "1" }, Col(lista, "ticketid"));
            Ctl<UltraCombo>("cbxEstados").Value = 2;
            Assert.Empty(Col(lista, "ticketid"));
            // chkVendedores drops the advisor filter, which leaves only the estado 2 ticket.
            Ctl<CheckBox>("chkVendedores").Checked = true;
            Assert.Equal(new[] { "2" }, Col(lista, "ticketid"));

            // The composite date range starting yesterday, together with estado 0, brings in only
            // ticket 3.
            Ctl<RadioButton>("rdFechaCompuesta").Checked = true;
            Ctl<UltraCalendarCombo>("cbxFechaCompuesta1").Value = DateTime.Today.AddDays(-1);
            Ctl<UltraCombo>("cbxEstados").Value = 0;
            Assert.Equal(new[] { "3" }, Col(lista, "ticketid"));
            Assert.Equal("1 dias, 2 horas, 5 minutos", lista.Rows[0].Cells["tiempoactivo"].Text);
            // chkEstados drops the state filter, so all three tickets are counted. The first row
            // now has no closing time to measure.
            Ctl<CheckBox>("chkEstados").Checked = true;
            Assert.Equal("3", Ctl<UltraLabel>("lblCantidadResumen").Text);
            Assert.Equal("Tiempo Activo No Disponible...", lista.Rows[0].Cells["tiempoactivo"].Text);
            Assert.True(cajas.Textos.Count == 0, string.Join("|", cajas.Textos));

            // The tab holding the grid is selected before the mouse is simulated on it.
            Ctl<TabControl>("tabControl1").SelectedTab = Ctl<TabPage>("tabSeguimientoTickets");
            // The double-click opens ticket 1 read-only from the follow-up list, and no
            // transaction is left open afterwards.
            Assert.Equal("1 solo lectura", DobleClicPrimeraFila(lista));
            SinTransaccionAbierta();
        }

        [Fact]
        public void Monitor_por_asesor_y_estado_con_detalle_y_ticket()
        {
            Ticket("V01", 1);
            Ticket("V01", 1);
            // Two estado 1 tickets count as nuevos and the estado 13 ticket as cerrados for V01,
            // as the assertions below expect.
            Ticket("V01", 13);
            Ticket("V02", 4);
            Abrir();
            UltraGrid monitor = G("grMonitorTickets"), detalle = G("grDetalleSeguimientoAvanzado");
            int v01 = Array.IndexOf(Col(monitor, "codigovendedor"), "V01");
            Assert.Equal("2", monitor.Rows[v01].Cells["nuevos"].Text);
            Assert.Equal("1", monitor.Rows[v01].Cells["cerrados"].Text);

            // Clicking a count cell fills the detail grid with the tickets behind that count:
            // tickets 1 and 2, then ticket 3.
            Click(monitor, v01, "nuevos");
            Assert.Equal(new[] { "1", "2" }, Col(detalle, "ticketid"));
            Click(monitor, v01, "cerrados");
            Assert.Equal(new[] { "3" }, Col(detalle, "ticketid"));

            Ctl<TabControl>("tabControl1").SelectedTab = Ctl<TabPage>("tabSeguimientoTickets");
            // Both tab levels are switched so the detail grid is the one on screen.
            Ctl<TabControl>("tabControl2").SelectedTab = Ctl<TabPage>("Resumen");
            Assert.Equal("3 solo lectura", DobleClicPrimeraFila(detalle));
        }

        // ---- Statistics ----

        [Fact]
        public void Ventanas_de_estadisticas_muestran_los_datos_del_dia()
        {
            // One open and one estado 13 ticket for V01, one visit task on route 1, and one search
            // log row, which the four statistics windows read back.
            Ticket("V01", 1);
            Ticket("V01", 13);
            Bd.Valor(c, "insert into televentas.tareas_ruta_fisica (clienteid, rutaid) values (1, 1)");
            Bd.Valor(c, "insert into televentas.bitacora_busquedas_call_center (codigo_vendedor, parametro_de_busqueda, nombre_cliente_encontrado, " +
                "tipo_cliente, numero_busquedas) values ('V01', 'lara', 'Repuestos Lara', 'Credito', 1)");
            Abrir();

            Boton("button2_Click_1");
            UltraGrid porAsesor = Ui.Control<UltraGrid>(Application.OpenForms.OfType<frmEstadisticasTickets_por_Televendedor>().Single(), "grdEstadisticas");
            // One row for V01: 1 new, 1 closed without contact, 2 in total.
            Assert.Equal("V01 1 1 2", string.Join(" ", new[] { "codigovendedor", "nuevos", "cerrados_sin_contacto", "total" }.Select(k => porAsesor.Rows.Single().Cells[k].Text)));

            Boton("button3_Click");
            // The dashboard label shows the total number of tickets on the line after its caption.
            Assert.Equal("Tickets\n2", Ui.Control<Control>(Application.OpenForms.OfType<frmDashBoardTeleventas>().Single(), "lblTotalTickets").Text);

            Boton("button4_Click");
            UltraGrid ruteros = Ui.Control<UltraGrid>(Application.OpenForms.OfType<frmEstadisticasRuteros>().Single(), "grdEstadisticas");
            // One row for the rutero: 1 active route, 2 customers, 1 task.
            Assert.Equal("Mario Ruiz 1 2 1", string.Join(" ", new[] { "nombre_rutero", "rutas_activas", "clientes", "tareas" }.Select(k => ruteros.Rows.Single().Cells[k].Text)));

            Boton("button5_Click");
            UltraGrid bitacora = Ui.Control<UltraGrid>(Application.OpenForms.OfType<frmBitacoraBusquedasTeleventas>().Single(), "grdEstadisticas");
            // The search term and the grid's single summary value, 1.
            Assert.Equal("lara 1", bitacora.Rows.Single().Cells["parametro_de_busqueda"].Text + " " + bitacora.DisplayLayout.Bands[0].Summaries.Single().SummaryText);
            Assert.Empty(cajas.Textos);
        }

        [Fact]
        public void Reporte_de_clientes_no_contactados()
        {
            // Only this estado 13 ticket has a closing time and a closing note, so it is the one
            // the report lists.
            int id = Ticket("V01", 13, cliente: "Juan Perez");
            Bd.Valor(c, "update televentas.tickets set fecha_hora_cerro = now(), nota_cierre = 'No contesta' where ticketid = " + id);
            // The estado 0 ticket of V02 must not be counted by the report.
            Ticket("V02", 0);
            Abrir();
            Boton("button6_Click");
            var f = Application.OpenForms.OfType<ReporteClientesNoSePudieronContactar.frmImprimirReporteClientesNoContactados>().Single();
            // Printing opens the report viewer, whose text holds the note and a total of 1.
            Ui.Invocar(f, "cmdImprimir_Click");

            string texto = Ui.Control<TextBox>(Application.OpenForms.OfType<Galnelin.Reportes.frmReporteador>().Single(), "txtDocumento").Text;
            Assert.Contains("No contesta", texto);
            Assert.Contains("Total de clientes no contactados: 1", texto);
        }
    }
}
