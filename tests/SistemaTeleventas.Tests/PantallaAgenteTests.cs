/*
 * Drives the agents' ticket screen, frmTickets, end to end. Each test builds tickets, documents
 * and follow-ups with SQL, then opens the screen signed in as V01 through Pantalla. It checks the
 * statistics grid, the channel counters, the ticket list or the reminder grid. Pantalla is the
 * shared entry path: it shows the form, queues the sign-in answer before activation needs it, and
 * waits for the reminder thread to go idle. Dispose runs after every test and closes any screen
 * still open. It disposes the tray icon first and waits for the poller to sleep before closing.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Devart.Data.PostgreSql;
using Galnelin.Core.Users_Login;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Planillass;
using SistemaTeleventas.Componente;
using SistemaTeleventas.ContadorCanalEntrante;
using Xunit;

namespace SistemaTeleventas.Tests
{
    /// <summary>
    /// xUnit builds a fresh instance for every test, so Dispose serves as each test's teardown.
    /// </summary>
    public class PantallaAgenteTests : IDisposable
    {
        /// <summary>Closes the screen a test left open, once its reminder poller sleeps.</summary>
        public void Dispose()
        {
            // The open forms are copied with ToList first, because closing a form removes it from
            // Application.OpenForms while the loop would still be enumerating it.
            foreach (frmTickets pantalla in Application.OpenForms.OfType<frmTickets>().ToList())
            {
                // Under Mono the tray icon does not join the form's components, so the form's Dispose leaves it.
                Ui.Control<NotifyIcon>(pantalla, "mensaje_balloon").Dispose();
                // Asentar runs only when the screen holds a reminder object, since it reads that
                // object's thread.
                if (Ui.Control<Clases.Recordatorio>(pantalla, "objeto_recordatorio") != null) Asentar(pantalla);
                pantalla.Close();
            }
        }

        /// <summary>
        /// Fills the sign-in dialog's seller code and key, then runs its accept handler. The
        /// dialog's outcome is whatever that handler leaves in DialogResult, which the unlock test
        /// passes back.
        /// </summary>
        static void Ingresar(frmIngresoTeleventas f, string codigo, string clave)
        {
            Ui.Control<UltraTextEditor>(f, "txtCodigoVendedor").Text = codigo;
            Ui.Control<UltraTextEditor>(f, "txtClave").Text = clave;
            Ui.Invocar(f, "cmdAceptar_Click");
        }

        /// <summary>The agents' screen with V01 signed in.</summary>
        static frmTickets Pantalla(PgSqlConnection conexion)
        {
            // Takes the caller's connection, branch "1" and a new UsersLogin. The sign-in answer
            // below is queued before the Activated handler runs, because activation is what brings
            // up frmIngresoTeleventas.
            frmTickets pantalla = new frmTickets(conexion, "1", new UsersLogin());
            pantalla.Show();
            Dialogo.Responder<frmIngresoTeleventas>(f => Ingresar(f, "V01", "1234"));
            Ui.Invocar(pantalla, "frmTickets_Activated");
            // Tests then start from a screen whose reminder thread has finished its first pass.
            Asentar(pantalla);
            return pantalla;
        }

        /// <summary>Waits, as a person would, until the reminder poller has done its pass and sleeps.</summary>
        static void Asentar(frmTickets pantalla)
        {
            Thread hilo = Ui.Control<Thread>(Ui.Control<Clases.Recordatorio>(pantalla, "objeto_recordatorio"), "hilo");
            // Polls every 20 ms for at most 250 tries, about 5 s. It stops early once the thread
            // has ended or reports WaitSleepJoin; ThreadState is a bit mask, hence the & test.
            // Running out of tries just returns without failing.
            for (int i = 0; i < 250 && hilo.IsAlive && (hilo.ThreadState & ThreadState.WaitSleepJoin) == 0; i++) Thread.Sleep(20);
        }

        static string Estadistica(frmTickets pantalla, string propiedad)
        {
            // Single throws if the label is missing or repeated, so a renamed or duplicated
            // statistic fails the test instead of reading a wrong row.
            return Ui.Control<UltraGrid>(pantalla, "grdInfo").Rows.Cast<UltraGridRow>()
                .Single(r => r.Cells["propiedad"].Text == propiedad).Cells["valor"].Text;
        }

        static cContadorCanalItem Canal(frmTickets pantalla, int canal)
        {
            // Cast requires every child of the collection to be a cContadorCanalItem. Single
            // requires exactly one counter per CanalID.
            return Ui.Control<cContadorCanalCollection>(pantalla, "cContadorCanalCollection1").Controls.Cast<cContadorCanalItem>().Single(i => i.CanalID == canal);
        }

        static UltraGrid Lista(frmTickets pantalla)
        {
            // The ticket list is the grdDetalle grid nested inside the cControlTicket3 control.
            return Ui.Control<UltraGrid>(Ui.Control<cControlTicket>(pantalla, "cControlTicket3"), "grdDetalle");
        }

        [Fact]
        public void El_agente_ingresa_y_ve_sus_estadisticas_y_canales()
        {
            PgSqlConnection conexion = Bd.Reiniciar();
            // Today's channel-1 ticket of V01 (id) and a channel-2 ticket from one day back
            // (ayer). The V02 ticket below must not be counted for this agent.
            int id = ControlTicketTests.Ticket(conexion, 1);
            int ayer = ControlTicketTests.Ticket(conexion, 2, dias: 1);
            ControlTicketTests.Ticket(conexion, 1, vendedor: "'V02'");
            // A fourth ticket, two days old, is closed now (estadoid 0, fecha_hora_cerro set),
            // giving "cerrados hoy=1". The statement also gives ayer a follow-up due in one
            // minute, a 100 quote to id and a 250.5 invoice to ayer.
            Bd.Valor(conexion, "update televentas.tickets set estadoid = 0, fecha_hora_cerro = localtimestamp where ticketid = " +
                ControlTicketTests.Ticket(conexion, 2, dias: 2) + "; insert into televentas.ticket_seguimientos (ticketid, fecha_hora_recordatorio) " +
                "values (" + ayer + ", localtimestamp + interval '1 minute'); insert into televentas.documentos_ticket (tipo, numero, sucursal, total, ticketid) " +
                "values ('Cotizacion', 'C-1', '1', 100, " + id + "), ('Factura', 'F-1', '1', 250.5, " + ayer + ")");
            frmTickets pantalla = Pantalla(conexion);

            // Rows in grid order, joined as propiedad=valor. Only id was created today, id and
            // ayer are open, and amounts show two decimals, so 250.5 reads 250.50.
            Assert.Equal("Tickets creados hoy=1;Tickets abiertos=2;Tickets cerrados hoy=1;Llamadas entrantes hoy=0;Llamadas salientes hoy=0;" +
                "Cotizado hoy=100.00;Facturado hoy=250.50;Seguimientos pendientes hoy=1", string.Join(";", Ui.Control<UltraGrid>(pantalla, "grdInfo").Rows
                .Cast<UltraGridRow>().Select(r => r.Cells["propiedad"].Text + "=" + r.Cells["valor"].Text)));
            // Five channel counters. Channel 1 counts one ticket because V02's ticket is excluded,
            // and the list holds only id.
            Assert.Equal(5, Ui.Control<cContadorCanalCollection>(pantalla, "cContadorCanalCollection1").Controls.Count);
            Assert.Equal(1, Canal(pantalla, 1).CantidadItems);
            Assert.Equal(id, Convert.ToInt32(Lista(pantalla).Rows.Single().Cells["ticketid"].Value));

            ControlTicketTests.Ticket(conexion, 1);
            // The new ticket shows up only after ultraButton3_Click, which refreshes the
            // statistics, the counter and the list together (1 to 2 in each).
            Ui.Invocar(pantalla, "ultraButton3_Click");
            Assert.Equal("2", Estadistica(pantalla, "Tickets creados hoy"));
            Assert.Equal(2, Canal(pantalla, 1).CantidadItems);
            Assert.Equal(2, Lista(pantalla).Rows.Count);
        }

        [Fact]
        public void Cancelar_el_ingreso_cierra_la_pantalla()
        {
            frmTickets pantalla = new frmTickets(Bd.Reiniciar(), "1", new UsersLogin());
            pantalla.Show();
            // Cancelling the sign-in must close the whole screen.
            Dialogo.Responder<frmIngresoTeleventas>(f => DialogResult.Cancel);
            Ui.Invocar(pantalla, "frmTickets_Activated");
            // Pumps messages with DoEvents up to 100 times, 20 ms apart, until IsDisposed turns
            // true, in case disposal waits on queued messages.
            for (int i = 0; i < 100 && !pantalla.IsDisposed; i++) { Application.DoEvents(); Thread.Sleep(20); }
            Assert.True(pantalla.IsDisposed);
        }

        [Fact]
        public void Una_pantalla_que_nadie_cierra_deja_abierta_la_conexion_de_quien_la_creo()
        {
            PgSqlConnection conexion = Bd.Reiniciar();
            // Descartar builds the screen in its own frame, so no local here still references it.
            // After a forced collection and the finalizers, the caller's connection must still be
            // Open.
            Descartar(conexion);
            GC.Collect();
            GC.WaitForPendingFinalizers();
            Assert.Equal(System.Data.ConnectionState.Open, conexion.State);
        }

        /// <summary>
        /// NoInlining keeps the form's creation out of this caller's frame, so nothing here can
        /// keep the form reachable during the collection.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        static void Descartar(PgSqlConnection conexion)
        {
            new frmTickets(conexion, "1", new UsersLogin());
        }

        [Fact]
        public void Una_pantalla_desconocida_se_responde_con_la_lista_de_pantallas()
        {
            TextWriter antes = Console.Error;
            StringWriter error = new StringWriter();
            Console.SetError(error);
            // EntryPoint.Invoke returns the boxed exit code, and any non-zero value passes. The
            // finally restores the real Console.Error even if Invoke throws.
            try { Assert.NotEqual(0, typeof(frmTickets).Assembly.EntryPoint.Invoke(null, new object[] { new[] { "ventas" } })); }
            finally { Console.SetError(antes); }
            Assert.Equal("Pantalla desconocida: ventas. Pantallas: agente, admin, monitor, esfuerzos", error.ToString().Trim());
        }

        [Fact]
        public void Al_desbloquear_solo_se_acepta_el_mismo_agente()
        {
            PgSqlConnection conexion = Bd.Reiniciar();
            frmTickets pantalla = Pantalla(conexion);
            // The reminder object from before locking; after the unlock its psConnection must be
            // Closed.
            Clases.Recordatorio anterior = Ui.Control<Clases.Recordatorio>(pantalla, "objeto_recordatorio");
            using (Atender a = new Atender())
            {
                int dialogos = 0;
                a.Con<frmIngresoTeleventas>(f =>
                {
                    // The unlock dialog always comes prefilled with V01. The first answer signs in
                    // as V02 and the second as V01, so the expected flow is rejection and then
                    // success.
                    Assert.Equal("V01", Ui.Control<UltraTextEditor>(f, "txtCodigoVendedor").Text);
                    Ingresar(f, ++dialogos == 1 ? "V02" : "V01", "1234");
                    return f.DialogResult;
                });
                Ui.Invocar(pantalla, "cmdBloquearPantalla_Click");
                // Two dialogs show that the V02 attempt reopened the sign-in instead of unlocking,
                // with exactly one rejection message.
                Assert.Equal(2, dialogos);
                Assert.Equal("Sus credenciales no concuerdan con el usuario ingresado.", a.Mensajes.Single());
            }
            // After the accepted unlock, LockScreen is false again and the logged seller is still
            // V01.
            Assert.False(Ui.Control<bool>(pantalla, "LockScreen"));
            Assert.Equal("V01", Ui.Control<Galnelin.Core.Vendedor>(pantalla, "vendedorLogeado").CodigoVendedor);
            Assert.Equal(System.Data.ConnectionState.Closed, Ui.Control<PgSqlConnection>(anterior, "psConnection").State);
        }

        [Fact]
        public void Un_clic_en_un_canal_crea_el_ticket_de_la_llamada_y_lo_lista()
        {
            PgSqlConnection conexion = Bd.Reiniciar();
            frmTickets pantalla = Pantalla(conexion);
            using (Atender a = new Atender().Buscar("Juan"))
            {
                Ui.Invocar(Canal(pantalla, 2), "imgCanal_Click");
                // Exactly one ticket id must reach a.TicketsVistos from the click on channel 2.
                int id = a.TicketsVistos.Single();
                // The new ticket keeps channel 2, seller V01, branch 1, expert client 1 and
                // workshop 2, and it becomes the list's only row.
                Assert.Equal("2 V01 1 1 2", ControlTicketTests.Leer("select canalid || ' ' || codigo_vendedor || ' ' || sucursal || ' ' || " +
                    "cliente_experto_id || ' ' || tallerid from televentas.tickets where ticketid = " + id));
                Assert.Equal(id, Convert.ToInt32(Lista(pantalla).Rows.Single().Cells["ticketid"].Value));
                // The search log holds one row with the search text, the matched name, the client
                // type, V01 and a count of 1.
                Assert.Equal("Juan|Juan Perez Soto|Clientes Expertos|V01|1", ControlTicketTests.Leer("select parametro_de_busqueda || '|' || " +
                    "nombre_cliente_encontrado || '|' || tipo_cliente || '|' || codigo_vendedor || '|' || numero_busquedas from televentas.bitacora_busquedas_call_center"));
                // The click also counts as one incoming call in the statistics.
                Assert.Equal("1", Estadistica(pantalla, "Llamadas entrantes hoy"));
            }
        }

        [Fact]
        public void Los_seguimientos_que_vencen_ahora_avisan_y_se_atienden_desde_la_lista()
        {
            PgSqlConnection conexion = Bd.Reiniciar();
            // The poller's first two passes, half a minute apart, both fall in the reminders' minute.
            int segundo = Convert.ToInt32(Bd.Valor(conexion, "select extract(second from localtimestamp)::int"));
            // Worked case: at second 40 it sleeps (61-40)=21 s, waking one second into the next
            // minute before the reminders are inserted.
            if (segundo > 15) Thread.Sleep((61 - segundo) * 1000);
            int mio = ControlTicketTests.Ticket(conexion, 2), otro = ControlTicketTests.Ticket(conexion, 2, vendedor: "'V02'");
            // Of five follow-ups, only the two open ones of this ticket due now qualify. The
            // closed one, the one due in two hours and the V02 one must not appear.
            Bd.Valor(conexion, "insert into televentas.ticket_seguimientos (ticketid, nota_seguimiento, fecha_hora_recordatorio, cerrado) values " +
                "(" + mio + ", 'Llamar por frenos', localtimestamp, false), (" + mio + ", 'Confirmar pedido', localtimestamp, false), " +
                "(" + mio + ", 'Cerrado ya', localtimestamp, true), (" + mio + ", 'Mas tarde', localtimestamp + interval '2 hour', false), " +
                "(" + otro + ", 'De otro agente', localtimestamp, false)");
            frmTickets pantalla = Pantalla(conexion);
            UltraGrid avisos = Ui.Control<UltraGrid>(pantalla, "grdRecordatorios");
            // Waits up to 10 s (100 tries of 100 ms, pumping messages) for the poller to post the
            // two rows.
            for (int i = 0; i < 100 && avisos.Rows.Count < 2; i++) { Application.DoEvents(); Thread.Sleep(100); }

            // The row order isn't fixed, so the messages are sorted before comparing.
            Assert.Equal(new[] { "Confirmar pedido", "Llamar por frenos" }, avisos.Rows.Cast<UltraGridRow>().Select(r => r.Cells["mensaje"].Text).OrderBy(m => m));
            // Unread reminders show yellow, and the tray balloon's title names the ticket.
            Assert.All(avisos.Rows.Cast<UltraGridRow>(), r => Assert.Equal(Color.Yellow, r.Appearance.BackColor));
            Assert.Equal("Recordatorio Ticket con Seguimiento #: " + mio, Ui.Control<NotifyIcon>(pantalla, "mensaje_balloon").BalloonTipTitle);
            // Pumps for 33 s, past the poller's next pass half a minute later. The count must
            // still be 2, so a second pass in the same minute adds no duplicates.
            for (int i = 0; i < 330; i++) { Application.DoEvents(); Thread.Sleep(100); }
            Assert.Equal(2, avisos.Rows.Count);

            // Clicking a message turns its row white. The cerrar button then removes that row, and
            // double-clicking the last row opens its ticket and leaves the grid empty.
            avisos.PerformClickCell(avisos.Rows[0].Cells["mensaje"]);
            Assert.Equal(Color.White, avisos.Rows[0].Appearance.BackColor);
            avisos.PerformClickCellButton(avisos.Rows[0].Cells["cerrar"]);
            using (Atender a = new Atender())
            {
                avisos.PerformDoubleClickRow(avisos.Rows.Single());
                Assert.Equal(mio, a.TicketsVistos.Single());
            }
            Assert.Equal(0, avisos.Rows.Count);
        }
    }
}
