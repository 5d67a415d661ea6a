/*
 * Drives the ticket list control and the customer search against a freshly reset database, and
 * answers the modal dialogs those screens open. Atender polls for modal forms on a timer and
 * answers each by the handler registered for its type. Any failure inside a handler is kept and
 * rethrown when the Atender is disposed. The static helpers build tickets with raw SQL, host a
 * cControlTicket in a shown form and read grid ids or SQL results. Each test resets the database
 * with Bd.Reiniciar, seeds rows, then clicks through the UI inside a using block so every dialog
 * is answered before the assertions.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Devart.Data.PostgreSql;
using Galnelin.Core;
using Galnelin.Core.Users_Login;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using SistemaLealtad.Formas;
using SistemaTeleventas.Componente;
using SistemaTeleventas.Componentes;
using Xunit;

namespace SistemaTeleventas.Tests
{
    /// <summary>
    /// Answers every modal dialog a job opens while it lives, each kind as the test sets it: message
    /// boxes as Cajas does (Yes to questions unless answered otherwise) keeping their texts, the
    /// ticket view by closing it and keeping its ticket number.
    /// </summary>
    sealed class Atender : IDisposable
    {
        /// <summary>
        /// Polls every 50 ms; the Tick handler runs on the UI thread, so it keeps firing while a
        /// modal dialog runs its own message loop.
        /// </summary>
        readonly Timer timer = new Timer { Interval = 50 };
        /// <summary>
        /// Each form is answered at most once, even if it stays open across several ticks.
        /// </summary>
        readonly HashSet<Form> vistos = new HashSet<Form>();
        /// <summary>
        /// Checked front to back; Con inserts at the front, so the handler registered last for a
        /// type wins.
        /// </summary>
        readonly List<KeyValuePair<Type, Func<Form, DialogResult>>> respuestas = new List<KeyValuePair<Type, Func<Form, DialogResult>>>();
        /// <summary>
        /// Takes over the message boxes; the answers given to the constructor are handed to it.
        /// </summary>
        readonly Cajas cajas = new Cajas(true);
        /// <summary>
        /// The iTicketID of every ticket view that opened, in order; a test that registers its own
        /// frmVerTicket handler leaves this empty.
        /// </summary>
        public readonly List<int> TicketsVistos = new List<int>();
        /// <summary>
        /// Only the first exception is kept, so a later failure cannot hide the one that started
        /// it.
        /// </summary>
        Exception fallo;

        /// <summary>
        /// The message box texts Cajas collected, read by the tests after the action.
        /// </summary>
        public List<string> Mensajes { get { return cajas.Textos; } }

        /// <param name="respuestasCajas">the answers of the first message boxes, in turn.</param>
        public Atender(params DialogResult[] respuestasCajas)
        {
            // Registered first, so it sits last in respuestas and any later handler for
            // frmVerTicket replaces it.
            cajas.Responder(respuestasCajas);
            // Closes the ticket view with Cancel as soon as its ticket number is noted.
            Con<frmVerTicket>(f => { TicketsVistos.Add(Ui.Control<int>(f, "iTicketID")); return DialogResult.Cancel; });
            timer.Tick += delegate
            {
                // ToList copies the matches first, because a handler can open or close forms while
                // the loop runs.
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(x => x.Visible && x.Modal && !x.IsDisposed && !vistos.Contains(x)).ToList())
                {
                    // Marked before the answer runs, so the next tick does not queue it a second
                    // time.
                    vistos.Add(f);
                    // Run outside the timer's tick, so that a message box the answer opens gets answered too.
                    Func<Form, DialogResult> r = respuestas.FirstOrDefault(p => p.Key.IsInstanceOfType(f)).Value;
                    // A modal form with no matching handler is left open for the test to handle.
                    if (r != null) f.BeginInvoke((Action)(() =>
                    {
                        // Setting DialogResult on a modal form closes it; a handler that throws
                        // still closes the form with Cancel, so the test does not hang.
                        try { f.DialogResult = r(f); }
                        catch (Exception e) { fallo = fallo ?? e; f.DialogResult = DialogResult.Cancel; }
                    }));
                }
            };
            // Starts polling at once, so the Atender must exist before the action that opens the
            // dialogs.
            timer.Start();
        }

        /// <summary>
        /// Matches by IsInstanceOfType, so a handler for a base type such as frmConsultaBase also
        /// answers its subclasses.
        /// </summary>
        public Atender Con<T>(Func<T, DialogResult> respuesta) where T : Form
        {
            // The wrapper casts, because the handler is found by type and only called for a form
            // of that type.
            respuestas.Insert(0, new KeyValuePair<Type, Func<Form, DialogResult>>(typeof(T), f => respuesta((T)f)));
            return this;
        }

        /// <summary>The customer search: types the text, searches and accepts the first row; null cancels.</summary>
        public Atender Buscar(string texto)
        {
            // With no result rows, Rows[0] throws; the exception is kept and the search closes
            // with Cancel.
            return Con<frmBusquedaAvanzadaClienteExperto>(f =>
            {
                if (texto == null) return DialogResult.Cancel;
                Ui.Control<UltraTextEditor>(f, "txtBuscar").Text = texto;
                Ui.Invocar(f, "cmdBuscar_Click");
                UltraGrid g = Ui.Control<UltraGrid>(f, "grdResultados");
                // Clicking the name cell selects the first result before Aceptar.
                g.PerformClickCell(g.Rows[0].Cells["nombre"]);
                Ui.Invocar(f, "cmdAceptar_Click");
                // Whatever cmdAceptar_Click set is returned, so a validation that keeps the form
                // open is passed on unchanged.
                return f.DialogResult;
            });
        }

        /// <summary>Stops answering; an assertion that failed inside an answer fails the test here.</summary>
        public void Dispose()
        {
            // Stopped before anything is rethrown, so no dialog is answered after the test ends.
            timer.Stop();
            timer.Dispose();
            cajas.Dispose();
            // ExceptionDispatchInfo rethrows with the handler's stack trace, not this line's.
            if (fallo != null) System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(fallo).Throw();
        }
    }

    /// <summary>
    /// Each test runs against one reset database through Bd.Reiniciar and leaves its forms to
    /// Dispose.
    /// </summary>
    public class ControlTicketTests : IDisposable
    {
        /// <summary>Closes the forms a test left open.</summary>
        public void Dispose()
        {
            // The list is copied because closing a form removes it from Application.OpenForms.
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) f.Close();
        }

        /// <summary>The ticket list of the incoming calls, as frmTickets sets it up for agent V01.</summary>
        internal static cControlTicket Control(PgSqlConnection c)
        {
            // The host stays open after the method returns; the class's Dispose closes it.
            Form host = new Form { Size = new Size(900, 700) };
            cControlTicket t = new cControlTicket { Dock = DockStyle.Fill };
            t.psConnection = c;
            t.ConnectionString = c.ConnectionString;
            t.UPassword = c.Password;
            // Branch 1 and agent V01 match what Ticket inserts by default, so those tickets show
            // in the list.
            t.Sucursal = "1";
            t.User_Actual = new UsersLogin();
            t.Vendedor = new Vendedor(c);
            t.Vendedor.RecuperarRegistro("V01");
            host.Controls.Add(t);
            host.Show();
            return t;
        }

        /// <summary>A ticket of branch 1 on channel 1; the customer as columns = values (member 1 of workshop 2 unless given).</summary>
        internal static int Ticket(PgSqlConnection c, int estado, string cliente = "cliente_experto_id, tallerid = 1, 2",
                                   int tipo = 0, string vendedor = "'V01'", int dias = 0)
        {
            // Splits the customer at '=' into its column list and its value list. For the default,
            // cv[0] is "cliente_experto_id, tallerid " and cv[1] is " 1, 2". Only one '=' may
            // appear.
            string[] cv = cliente.Split('=');
            // vendedor is pasted as an SQL literal, so callers pass "'V02'" or "null". dias shifts
            // the posting time back, for example dias 1 posts a day earlier. The new ticketid
            // comes back through returning.
            return Convert.ToInt32(Bd.Valor(c, "insert into televentas.tickets (estadoid, tipo_ticket, codigo_vendedor, sucursal, canalid, " +
                "fecha_hora_posteo, " + cv[0] + ") values (" + estado + ", " + tipo + ", " + vendedor + ", '1', 1, now() - interval '" + dias + " day', " +
                cv[1] + ") returning ticketid"));
        }

        /// <summary>The add button, then the channel picked in its picker (which leaves out channel 0).</summary>
        static void NuevaLlamada(cControlTicket t, int canal)
        {
            // The add button shows the channel picker that is read next.
            Ui.Invocar(t, "cmdAgregarTicket_Click");
            Control panel = Ui.Control<Control>(Ui.Control<SistemaTeleventas.ContadorCanalEntrante.cSeleccioneCanal>(t, "cSeleccioneCanal1"), "panel");
            var canales = panel.Controls.Cast<SistemaTeleventas.ContadorCanalEntrante.cContadorCanalItem>().ToList();
            // Checks the picker offers channels 1 to 4, in any order, before picking one.
            Assert.Equal(new[] { 1, 2, 3, 4 }, canales.Select(i => i.CanalID).OrderBy(i => i));
            // Single throws if the channel is not offered.
            Ui.Invocar(canales.Single(i => i.CanalID == canal), "imgCanal_Click");
            // Picking a channel must also close the flyout.
            Assert.False(Ui.Control<Control>(t, "flyoutPanel1").Visible);
        }

        /// <summary>
        /// Opens and disposes its own connection for each read.
        /// </summary>
        internal static object Leer(string sql)
        {
            using (PgSqlConnection c = Bd.Conexion()) return Bd.Valor(c, sql);
        }

        /// <summary>
        /// With soloVisibles, rows hidden by the grid's filter are skipped; the quick search test
        /// relies on this.
        /// </summary>
        static List<int> Ids(cControlTicket t, bool soloVisibles = false)
        {
            return Ui.Control<UltraGrid>(t, "grdDetalle").Rows.Cast<UltraGridRow>().Where(r => !soloVisibles || !r.IsFilteredOut)
                .Select(r => Convert.ToInt32(r.Cells["ticketid"].Value)).ToList();
        }

        /// <summary>Answers a new call's dialogs: the search, the workshop picks (first row, or cancelled), the
        /// member pick (first row) and the basic data (first Aceptar without a name, then filled).</summary>
        static Atender Dialogos(string busqueda, bool tomarTaller = true)
        {
            // A null busqueda cancels the search, so the flow goes on with no customer picked.
            return new Atender().Buscar(busqueda)
                .Con<frmConsultaBase>(f =>
                {
                    // With tomarTaller false, every frmConsultaBase except the member pick is
                    // cancelled; with a credit customer this leaves no workshop and gives the
                    // message "Debe seleccionar un taller.".
                    if (!tomarTaller && !(f is frmConsultaMiembroTaller)) return DialogResult.Cancel;
                    // Double-clicking the first row picks it and closes the dialog.
                    f.grdDetalle.PerformDoubleClickRow(f.grdDetalle.Rows[0]);
                    return f.DialogResult;
                })
                .Con<frmDatosBasicos>(f =>
                {
                    // The first Aceptar runs with no name, so its validation message is recorded
                    // in Mensajes before the fields are filled.
                    Ui.Invocar(f, "cmdAceptar_Click");
                    f.txtNombreContacto.Text = "Luis Mora";
                    Ui.Control<UltraTextEditor>(f, "txtTelefono").Text = "99887766";
                    // The phone is added to the form's phone list, which is what the unregistered
                    // customer row later stores.
                    Ui.Invocar(f, "cmdAgregarTelefono_Click");
                    Ui.Invocar(f, "cmdAceptar_Click");
                    return f.DialogResult;
                });
        }

        /// <summary>
        /// Each case gives the text typed and the expected
        /// "tipo_codigo:codigo_cliente:IdRuta:IdRutero", or, for empty text, the messages joined by
        /// ';'.
        /// </summary>
        [Theory]
        [InlineData("Juan", "Clientes Expertos:1:1:1")]
        [InlineData("99001002", "Clientes Exclusivos:2:0:0")]
        [InlineData("0501199000003", "Clientes Expertos:3:1:1")]
        [InlineData("25501001", "Clientes Credito:1001:0:0")]
        [InlineData("rapido", "Talleres:1:1:1")]
        [InlineData("99887766", "Cliente No Registrado Ticket:1:0:0")]
        [InlineData("", "Escriba el nombre, teléfono, identidad o código del cliente.;Seleccione un cliente de la lista.")]
        public void La_busqueda_de_clientes_encuentra_cada_clase_de_cliente(string texto, string esperado)
        {
            // Also seeds an unregistered customer with phone 99887766, so that phone is found as
            // such.
            PgSqlConnection c = Bd.Reiniciar();
            Bd.Valor(c, "insert into televentas.clientes_no_registrados (nombre) values ('Luis Mora'); " +
                "insert into televentas.telefonos_clientes_no_registrados (cliente_no_registrado_id, telefono) values (1, '99887766')");
            frmBusquedaAvanzadaClienteExperto f = new frmBusquedaAvanzadaClienteExperto(c, "V01");
            f.Show();
            using (Atender a = new Atender())
            {
                Ui.Control<UltraTextEditor>(f, "txtBuscar").Text = texto;
                // Searches through the Enter key handler instead of the search button.
                Ui.Invocar(f, "txtBuscar_KeyDown", f, new KeyEventArgs(Keys.Enter));
                UltraGrid g = Ui.Control<UltraGrid>(f, "grdResultados");
                // With no rows, Aceptar is pressed instead, which brings up the second expected
                // message.
                if (g.Rows.Count > 0) g.PerformDoubleClickRow(g.Rows[0]);
                else Ui.Invocar(f, "cmdAceptar_Click");
                // Every non-empty case must give exactly one row.
                Assert.Equal(texto == "" ? 0 : 1, g.Rows.Count);
                Assert.Equal(esperado, texto == "" ? string.Join(";", a.Mensajes) : f.tipo_codigo + ":" + f.codigo_cliente + ":" + f.IdRuta + ":" + f.IdRutero);
            }
        }

        // What a new call leaves behind: tickets (E expert, X exclusive, T workshop, C credit, N unregistered,
        // R route), search-log kinds, phones of unregistered customers and the messages shown.
        const string Resultado =
            "select coalesce((select string_agg(concat_ws(' ', 'E' || cliente_experto_id, 'X' || cliente_exclusivo_id, 'T' || tallerid, " +
            "'C' || cliente_credito_codigo, 'N' || cliente_no_registrado_id, 'R' || nullif(rutaid, 0)), ';' order by ticketid) from televentas.tickets), '') || '|' || " +
            "coalesce((select string_agg(tipo_cliente, ';') from televentas.bitacora_busquedas_call_center), '') || '|' || " +
            "coalesce((select string_agg(telefono, ';') from televentas.telefonos_clientes_no_registrados), '')";

        /// <summary>
        /// The expected value has four '|' parts: the tickets, the search log kinds and the phones
        /// from Resultado, then the messages shown. For example "E1 T2 R1|Clientes Expertos||" is
        /// one ticket for expert 1, workshop 2 and route 1, one log row and nothing else.
        /// </summary>
        [Theory]
        [InlineData("", "Juan", true, "E1 T2 R1|Clientes Expertos||")]
        [InlineData("update lealtad.clientes set cuenta_credito = '1001' where clienteid = 3", "Pedro", true, "E3 T1 R1|Clientes Expertos||")]
        [InlineData("", "Maria", true, "X2|Clientes Exclusivos||")]
        [InlineData("", "Lara", true, "T1 C1001|Clientes Credito||")]
        [InlineData("", "Rapido", true, "E3 T1 R1|Talleres||")]
        [InlineData("insert into televentas.clientes_no_registrados (nombre) values ('Luis Mora')", "Mora", true, "N1|Cliente No Registrado Ticket||")]
        [InlineData("", null, true, "E3 T1|||")]
        [InlineData("", null, false, "N1||99887766|Escriba el nombre del cliente.")]
        [InlineData("", "Lara", false, "|||Debe seleccionar un taller.")]
        public void Una_llamada_entrante_crea_el_ticket_del_cliente_elegido(string preparar, string busqueda, bool tomarTaller, string esperado)
        {
            // preparar runs optional setup SQL, such as a credit account or an unregistered
            // customer.
            PgSqlConnection c = Bd.Reiniciar();
            if (preparar != "") Bd.Valor(c, preparar);
            cControlTicket t = Control(c);
            using (Atender a = Dialogos(busqueda, tomarTaller))
            {
                // Channel 3 is picked, which the last assertion checks is stored on the ticket.
                NuevaLlamada(t, 3);
                // concat_ws skips nulls and nullif drops route 0, so a ticket lists only the
                // customer columns it set.
                Assert.Equal(esperado, Leer(Resultado) + "|" + string.Join(";", a.Mensajes));
                // Zero means no ticket was made; then no ticket view may have opened.
                int creado = Convert.ToInt32(Leer("select coalesce(max(ticketid), 0) from televentas.tickets"));
                Assert.Equal(creado == 0 ? new int[0] : new[] { creado }, a.TicketsVistos);
                if (creado > 0) Assert.Equal("3 V01 1", Leer("select canalid || ' ' || codigo_vendedor || ' ' || sucursal from televentas.tickets"));
            }
        }

        /// <summary>
        /// cliente uses the Ticket helper's "columns = values" form to attach the open ticket to
        /// the customer the search will find.
        /// </summary>
        [Theory]
        [InlineData("Maria", "cliente_exclusivo_id = 2", true)]
        [InlineData("Maria", "cliente_exclusivo_id = 2", false)]
        [InlineData("Juan", "cliente_experto_id = 1", true)]
        [InlineData("Lara", "cliente_credito_codigo = '1001'", true)]
        [InlineData("Rapido", "tallerid = 1", true)]
        [InlineData("Mora", "cliente_no_registrado, cliente_no_registrado_id = true, 1", true)]
        public void Un_cliente_con_ticket_abierto_retoma_ese_ticket_o_lo_ignora_y_crea_otro(string busqueda, string cliente, bool retomar)
        {
            PgSqlConnection c = Bd.Reiniciar();
            Bd.Valor(c, "insert into televentas.clientes_no_registrados (nombre) values ('Luis Mora')");
            // The open ticket belongs to V02 and is a day old, so it is another agent's ticket
            // from an earlier day.
            int abierto = Ticket(c, 2, cliente, vendedor: "'V02'", dias: 1);
            Bd.Valor(c, "insert into televentas.documentos_ticket (tipo, numero, sucursal, total, ticketid) values ('Cotizacion', 'C-9', '1', 80, " + abierto + ")");
            cControlTicket t = Control(c);
            // The search's own connection, unpooled, so that a connection left open stays on the server.
            t.ConnectionString = c.ConnectionString.Replace("Pooling=True", "Pooling=False");
            // Counts client connections on the server, to show the flow leaves none open.
            const string conexiones = "select count(*) from pg_stat_activity where datname = current_database() and backend_type = 'client backend'";
            // Collecting first lets connections that only waited for finalizers close before the
            // baseline is taken.
            GC.Collect();
            GC.WaitForPendingFinalizers();
            object antes = Leer(conexiones);
            using (Atender a = Dialogos(busqueda).Con<frmTicketsAbiertosActualmente>(f =>
            {
                UltraGrid g = Ui.Control<UltraGrid>(f, "grDetalles");
                // The open tickets grid must list just that ticket with its quoted total, 80.
                Assert.Equal(abierto + ":80", string.Join(";", g.Rows.Cast<UltraGridRow>().Select(r => r.Cells["ticket"].Text + ":" + Convert.ToInt32(r.Cells["total_cotizado"].Value))));
                // Retomar opens the existing ticket; otherwise button1_Click ignores it and the
                // flow creates a new one.
                if (retomar) g.PerformClickCellButton(g.Rows[0].Cells["abrir"]);
                else Ui.Invocar(f, "button1_Click");
                return f.DialogResult;
            }))
            {
                NuevaLlamada(t, 1);
                // Resuming moves the existing ticket to V01; ignoring leaves V02's ticket and adds
                // one for V01.
                Assert.Equal(retomar ? "V01" : "V01;V02", Leer("select string_agg(codigo_vendedor, ';' order by codigo_vendedor) from televentas.tickets"));
                // Only a new ticket writes a search log row.
                Assert.Equal(retomar ? 0L : 1L, Leer("select count(*) from televentas.bitacora_busquedas_call_center"));
                // The ticket view shows the resumed ticket, or the next id when a new one was
                // created.
                Assert.Equal(retomar ? abierto : abierto + 1, a.TicketsVistos.Single());
            }
            // Checked after the Atender is disposed, once every dialog has closed.
            Assert.Equal(antes, Leer(conexiones));
        }

        [Fact]
        public void El_boton_de_vista_pasa_por_hoy_ruta_virtual_y_dias_anteriores()
        {
            PgSqlConnection c = Bd.Reiniciar();
            // Only this one is a today's ticket of V01 with type 0; the closed one from yesterday
            // and V02's ticket never show in any view.
            int hoy = Ticket(c, 1);
            int ruta = Ticket(c, 1, tipo: 1);
            int anterior = Ticket(c, 2, dias: 1);
            Ticket(c, 0, dias: 1);
            Ticket(c, 1, vendedor: "'V02'");
            cControlTicket t = Control(c);
            Ui.Invocar(t, "CargarDatos");
            // The first load shows today's tickets only.
            Assert.Equal(new[] { hoy }, Ids(t));
            Assert.Equal("Oro", Ui.Control<UltraGrid>(t, "grdDetalle").Rows[0].Cells["imagen"].Value);

            Button vista = Ui.Control<Button>(t, "cmdTipoLlamada2");
            // Each press moves to the next view: route tickets (type 1), earlier days, then back
            // to today; the button text names the view.
            foreach (var paso in new[] { Tuple.Create(ruta, "Ruta Virtual"), Tuple.Create(anterior, "(Dias Anteriores)"), Tuple.Create(hoy, "(Creados Hoy)") })
            {
                Ui.Invocar(t, "cmdTipoLlamada2_Click");
                Assert.Equal(new[] { paso.Item1 }, Ids(t));
                Assert.Contains(paso.Item2, vista.Text);
            }
        }

        [Fact]
        public void La_lista_pinta_cada_estado_cerrado_y_tacha_el_anulado()
        {
            PgSqlConnection c = Bd.Reiniciar();
            // Maps each state to the back colour of its estado cell; Color.Empty means not
            // painted, as for 1 and 9.
            var colores = new Dictionary<int, Color> { { 1, Color.Empty }, { 0, Color.LightGreen }, { 11, Color.Orange },
                { 12, Color.LightSalmon }, { 13, Color.LightYellow }, { 14, Color.LightSkyBlue }, { 9, Color.Empty } };
            // Keyed by the new ticket id so each grid row can find the state it was made with.
            var ids = colores.Keys.ToDictionary(e => Ticket(c, e), e => e);
            cControlTicket t = Control(c);
            Ui.Invocar(t, "CargarDatos");
            foreach (UltraGridRow r in Ui.Control<UltraGrid>(t, "grdDetalle").Rows)
            {
                int estado = ids[Convert.ToInt32(r.Cells["ticketid"].Value)];
                Assert.Equal(colores[estado], r.Cells["estado"].Appearance.BackColor);
                // Only state 9 is struck through; the rest keep the default.
                Assert.Equal(estado == 9 ? DefaultableBoolean.True : DefaultableBoolean.Default, r.Appearance.FontData.Strikeout);
            }
            // All seven states, closed ones included, are listed.
            Assert.Equal(7, Ids(t).Count);
        }

        [Theory]
        [InlineData(false, DialogResult.Yes, "Abierto")]
        [InlineData(true, DialogResult.Yes, "Abierto")]
        [InlineData(false, DialogResult.No, "Nuevo")]
        public void Un_ticket_nuevo_de_la_lista_se_abre_si_el_agente_confirma(bool dobleClic, DialogResult respuesta, string estado)
        {
            PgSqlConnection c = Bd.Reiniciar();
            int id = Ticket(c, 1);
            cControlTicket t = Control(c);
            Ui.Invocar(t, "CargarDatos");
            UltraGrid g = Ui.Control<UltraGrid>(t, "grdDetalle");
            // respuesta answers the single confirmation question; Yes opens the ticket view.
            using (Atender a = new Atender(respuesta))
            {
                if (dobleClic) g.PerformDoubleClickRow(g.Rows[0]);
                else g.PerformClickCellButton(g.Rows[0].Cells["abrir"]);
                // Both the double-click and the abrir button ask the same question.
                Assert.Equal("¿Desea trabajar en el ticket #" + id + " ?", a.Mensajes.Single());
                Assert.Equal(respuesta == DialogResult.Yes ? new[] { id } : new int[0], a.TicketsVistos);
            }
            // After the dialogs close, the row shows Abierto if confirmed, or stays Nuevo.
            Assert.Equal(estado, g.Rows[0].Cells["estado"].Value);
        }

        [Theory]
        [InlineData(false, false, "|0|0")]
        [InlineData(true, false, "Send|0|0")]
        [InlineData(true, true, "End|1|1")]
        public void Un_ticket_con_seguimiento_sugerido_pregunta_antes_de_abrirse(bool si, bool iniciarLlamada, string esperado)
        {
            PgSqlConnection c = Bd.Reiniciar();
            // State 14 with a reminder set for now makes opening the ticket go through
            // frmMsgBoxAbrirTicket first.
            int id = Ticket(c, 14);
            Bd.Valor(c, "insert into televentas.ticket_seguimientos (ticketid, nota_seguimiento, fecha_hora_recordatorio) values (" + id + ", 'Llamar por frenos', localtimestamp)");
            cControlTicket t = Control(c);
            Ui.Invocar(t, "CargarDatos");
            UltraGrid g = Ui.Control<UltraGrid>(t, "grdDetalle");
            string accion = "", mensaje = "";
            int notas = 0;
            // The frmVerTicket handler registered here replaces the default one, so it records the
            // action instead of the ticket number.
            using (new Atender()
                .Con<frmMsgBoxAbrirTicket>(f =>
                {
                    mensaje = Ui.Control<Control>(f, "lblMensaje").Text;
                    // The checkbox is set before Si or No is pressed, so the choice of starting a
                    // call is taken with the answer.
                    Ui.Control<CheckBox>(f, "chkIniciarLlamada").Checked = iniciarLlamada;
                    Ui.Invocar(f, si ? "cmdSi_Click" : "cmdNo_Click");
                    return f.DialogResult;
                })
                .Con<frmVerTicket>(f => { accion = f.AccionActual.ToString(); return DialogResult.Cancel; })
                .Con<frmAgregarNotaFinalSeguimiento>(f => { notas++; return DialogResult.Cancel; }))
                g.PerformDoubleClickRow(g.Rows[0]);
            // The dialog shows the reminder time as read back from the table, and the note in
            // upper case.
            Assert.Equal("El cliente sugirió ser contactado hoy a las " + ((DateTime)Leer("select fecha_hora_recordatorio from televentas.ticket_seguimientos"))
                .ToShortTimeString() + ".\n\nNota u observación: LLAMAR POR FRENOS", mensaje);
            // No leaves nothing; Si alone opens the view with Send; Si with a started call opens
            // it with End, asks for one final note and logs one call marked con_seguimiento.
            Assert.Equal(esperado, accion + "|" + notas + "|" + Leer("select count(*) from televentas.ticket_llamadas where con_seguimiento"));
        }

        [Theory]
        [InlineData("null", "V01", "")]
        [InlineData("'V02'", "V02", "Este ticket ya fue siendo trabajado por Bruno Diaz")]
        public void Un_ticket_de_rutero_lo_toma_el_agente_si_nadie_lo_trabaja(string vendedor, string queda, string mensaje)
        {
            PgSqlConnection c = Bd.Reiniciar();
            // Type 2 with no seller can be taken; with V02 it is already being worked.
            int id = Ticket(c, 1, tipo: 2, vendedor: vendedor);
            cControlTicket t = Control(c);
            using (Atender a = new Atender())
            {
                // Opened directly, without the list.
                t.AbrirTicket(id, false);
                Assert.Equal(mensaje, string.Join(";", a.Mensajes));
                // The ticket view opens only when the ticket was taken without a message.
                Assert.Equal(mensaje == "" ? new[] { id } : new int[0], a.TicketsVistos);
            }
            // The seller stays V02 when someone already works it, and becomes V01 otherwise.
            Assert.Equal(queda, Leer("select codigo_vendedor from televentas.tickets"));
        }

        [Fact]
        public void La_busqueda_de_tickets_cerrados_muestra_solo_los_cerrados_que_coinciden()
        {
            PgSqlConnection c = Bd.Reiniciar();
            // Besides today's open ticket there are three closed ones from earlier days: V01's,
            // another customer's in state 13, and V02's.
            int hoy = Ticket(c, 1);
            int cerrado = Ticket(c, 0, dias: 3);
            Ticket(c, 13, "cliente_exclusivo_id = 2", dias: 2);
            Ticket(c, 0, vendedor: "'V02'", dias: 2);
            cControlTicket t = Control(c);
            Ui.Invocar(t, "CargarDatos");
            // cmdVerTicketsAnteriores_Click then button1_Click still show only today's ticket
            // before any text is searched.
            Ui.Invocar(t, "cmdVerTicketsAnteriores_Click");
            Ui.Invocar(t, "button1_Click");
            Assert.Equal(new[] { hoy }, Ids(t));

            Ui.Control<TextBox>(t, "txtParametroBusqueda").Text = "perez";
            // The search runs on Enter and finds only V01's closed ticket.
            Ui.Invocar(t, "txtParametroBusqueda_KeyDown", t, new KeyEventArgs(Keys.Enter));
            Assert.Equal(new[] { cerrado }, Ids(t));
            Ui.Invocar(t, "button2_Click");
            // button2_Click empties the list.
            Assert.Empty(Ids(t));
            Ui.Invocar(t, "cmdVerTicketsAnteriores_Click");
            // Pressing the earlier-tickets button again brings back today's list.
            Assert.Equal(new[] { hoy }, Ids(t));
        }

        [Fact]
        public void La_busqueda_rapida_deja_ver_solo_las_filas_que_contienen_el_texto()
        {
            PgSqlConnection c = Bd.Reiniciar();
            int juan = Ticket(c, 1);
            int maria = Ticket(c, 1, "cliente_exclusivo_id = 2");
            cControlTicket t = Control(c);
            Ui.Invocar(t, "CargarDatos");
            UltraTextEditor rapida = Ui.Control<UltraTextEditor>(t, "txtBusquedaRapida");
            // Setting the text filters without any key or button; only rows containing it stay
            // visible.
            rapida.Text = "castro";
            Assert.Equal(new[] { maria }, Ids(t, true));
            rapida.Text = "";
            // Clearing the text shows every row again; Maria's ticket comes first.
            Assert.Equal(new[] { maria, juan }, Ids(t, true));
        }
    }
}
