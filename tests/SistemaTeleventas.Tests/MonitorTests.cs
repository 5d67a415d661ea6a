/*
 * Checks the ticket monitor and the forms it opens against tickets, documents, follow-ups and
 * calls seeded for one day. Data goes in through parameterized SQL helpers that give each ticket a
 * posting time, a state and a loyalty member. Monitor loads the grid for a chosen day; Pulsar
 * presses a button cell and returns the form it opened, so each test walks from the monitor's
 * per-agent grid into detail lists, call lists, logs and reports. Tests assert grid cells,
 * summaries and label texts, then close the forms they opened.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Devart.Data.PostgreSql;
using Galnelin.Core.Televentas;
using Galnelin.Core.Users_Login;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Xunit;

namespace SistemaTeleventas.Tests
{
    public class MonitorTests
    {
        /// <summary>
        /// Read once when the class is first used, so every test in a run uses the same day.
        /// </summary>
        static readonly DateTime Hoy = DateTime.Today;

        /// <summary>Runs SQL with :p0, :p1... bound to the values (int, string or DateTime).</summary>
        static object Sql(PgSqlConnection c, string sql, params object[] v)
        {
            // The command is bound to the caller's connection.
            PgSqlCommand k = new PgSqlCommand(sql, c);
            for (int i = 0; i < v.Length; i++)
                k.Parameters.Add("p" + i, v[i] is int ? PgSqlType.Int : v[i] is DateTime ? PgSqlType.TimeStamp : PgSqlType.VarChar).Value = v[i];
            return k.ExecuteScalar();
        }

        /// <summary>A ticket of branch 1 posted at that time for loyalty member `cliente`; a closed state closes it then too.</summary>
        static int Ticket(PgSqlConnection c, string vendedor, DateTime posteo, int estado = 2, int cliente = 1, string sucursal = "1")
        {
            // Closed states 0, 11, 12, 13 and 14 also get a closing time equal to the posting
            // time; nota_cierre is 'nota ' plus the member number, for example "nota 1".
            return Convert.ToInt32(Sql(c, "insert into televentas.tickets (estadoid, codigo_vendedor, sucursal, fecha_hora_posteo, fecha_hora_cerro, " +
                "cliente_experto_id, nota_cierre) values (:p0, :p1, :p2, :p3, case when :p0 in (0, 11, 12, 13, 14) then :p3 end, :p4, 'nota ' || :p4) " +
                "returning ticketid", estado, vendedor, sucursal, posteo, cliente));
        }

        static void Documento(PgSqlConnection c, int ticket, string tipo, int total, DateTime fecha)
        {
            // The document number is the type followed by the ticket id, for example "Cotizacion"
            // and ticket 5 give "Cotizacion5"; :p1 doubles as the ticket id.
            Sql(c, "insert into televentas.documentos_ticket (tipo, numero, sucursal, fecha_emision, total, ticketid) " +
                "values (:p0, :p0 || :p1, '1', :p2, :p3, :p1)", tipo, ticket, fecha, total);
        }

        /// <summary>The monitor loaded for one day: Desde set at that time (Hasta follows it), then Consultar.</summary>
        static frmMonitoreoDeTickets Monitor(PgSqlConnection c, DateTime instante)
        {
            // Branch "1", so tickets made for branch "2" stay out.
            frmMonitoreoDeTickets m = new frmMonitoreoDeTickets(c, "1", new UsersLogin());
            m.Show();
            // Only Desde is set here.
            Ui.Control<DateTimePicker>(m, "dtpDesde").Value = instante;
            Ui.Invocar(m, "cmdCargar_Click");
            return m;
        }

        static UltraGridRow Fila(UltraGrid g, string columna, object valor)
        {
            // Compares ToString values, so an int id matches its cell; Single throws when no row
            // or more than one matches.
            return g.Rows.Cast<UltraGridRow>().Single(r => r.Cells[columna].Value.ToString() == valor.ToString());
        }

        static object Celda(UltraGrid g, string columna, object valor, string otra) { return Fila(g, columna, valor).Cells[otra].Value; }

        /// <summary>Presses a button cell and returns the form of type T it opened (null when none).</summary>
        static T Pulsar<T>(UltraGrid g, UltraGridRow fila, string columna) where T : Form
        {
            // Forms of type T already open are recorded first, so only the newly opened one is
            // returned.
            T[] antes = Application.OpenForms.OfType<T>().ToArray();
            g.PerformClickCellButton(fila.Cells[columna]);
            // SingleOrDefault gives null when nothing opened and throws if two did.
            return Application.OpenForms.OfType<T>().Except(antes).SingleOrDefault();
        }

        /// <summary>The monitor's "ver detalle" of the agent: the tickets it worked that day.</summary>
        static frmDetalleTicketsTrabajados Detalle(PgSqlConnection c, string vendedor, out frmMonitoreoDeTickets m)
        {
            // The monitor is loaded for today at 15:00.
            m = Monitor(c, Hoy.AddHours(15));
            UltraGrid g = Ui.Control<UltraGrid>(m, "grDetalleV2");
            return Pulsar<frmDetalleTicketsTrabajados>(g, Fila(g, "codigo_vendedor", vendedor), "ver_detalle");
        }

        /// <summary>
        /// Skips nulls, so a Pulsar that opened nothing can be passed as is.
        /// </summary>
        static void Cerrar(params Form[] formas) { foreach (Form f in formas) if (f != null) f.Close(); }

        [Fact]
        public void El_monitor_resume_el_dia_por_agente_con_totales()
        {
            PgSqlConnection c = Bd.Reiniciar();
            int a = Ticket(c, "V01", Hoy.AddHours(9));
            // A second ticket of V01 today, closed; it still counts as created today.
            Ticket(c, "V01", Hoy.AddHours(10), estado: 0);
            Ticket(c, "V02", Hoy.AddHours(11));
            // Three days old, so V02 has one ticket open from earlier days.
            Ticket(c, "V02", Hoy.AddDays(-3));
            Documento(c, a, "Cotizacion", 1000, Hoy.AddHours(9));
            Documento(c, a, "Factura", 400, Hoy.AddHours(10));

            frmMonitoreoDeTickets m = Monitor(c, Hoy.AddHours(15));
            UltraGrid g = Ui.Control<UltraGrid>(m, "grDetalleV2");
            Assert.Equal(new[] { "V01", "V02" }, g.Rows.Cast<UltraGridRow>().Select(r => r.Cells["codigo_vendedor"].Value.ToString()).OrderBy(x => x));
            Assert.Equal(2, Celda(g, "codigo_vendedor", "V01", "tickets_creados_hoy"));
            Assert.Equal(1000m, Celda(g, "codigo_vendedor", "V01", "cotizado"));
            Assert.Equal(400m, Celda(g, "codigo_vendedor", "V01", "facturado"));
            // The percentage is invoiced over quoted: 400 / 1000 × 100 = 40.
            Assert.Equal(40m, Celda(g, "codigo_vendedor", "V01", "porcentaje_efectividad"));
            Assert.Equal(1, Celda(g, "codigo_vendedor", "V02", "tickets_abiertos_dias_anteriores"));
            SummarySettingsCollection totales = g.DisplayLayout.Bands[0].Summaries;
            // Three tickets were created today across both agents; V02's old one is not counted.
            Assert.Equal(3m, totales.Single(s => s.SourceColumn.Key == "tickets_creados_hoy").Value);
            Assert.Equal(1400m, totales.Single(s => s.SourceColumn.Key == "cotizado").Value + totales.Single(s => s.SourceColumn.Key == "facturado").Value);
            // The percentage column has no summary row.
            Assert.DoesNotContain(totales, s => s.SourceColumn.Key == "porcentaje_efectividad");
            m.Close();
        }

        [Fact]
        public void Ver_detalle_lista_los_tickets_del_agente_y_abre_cada_ticket_de_solo_lectura()
        {
            PgSqlConnection c = Bd.Reiniciar();
            int a = Ticket(c, "V01", Hoy.AddHours(9)), b = Ticket(c, "V01", Hoy.AddHours(10), cliente: 3);
            Ticket(c, "V02", Hoy.AddHours(11));

            frmMonitoreoDeTickets m;
            frmDetalleTicketsTrabajados d = Detalle(c, "V01", out m);
            UltraGrid g = Ui.Control<UltraGrid>(d, "grDetalleTickets");
            // Both of V01's tickets, in posting order; V02's is left out.
            Assert.Equal(new[] { a, b }, g.Rows.Cast<UltraGridRow>().Select(r => (int)r.Cells["ticket_id"].Value));
            Assert.Equal("Total Tickets: 2", Ui.Control<Label>(d, "lblTotalRows").Text);
            // The agent combo lists two rows.
            Assert.Equal(2, Ui.Control<UltraCombo>(d, "cbxTelevendedor").Rows.Count);
            Ui.Control<Control>(d, "txtBusquedaRapida").Text = "Pedro";
            // Typing in the quick search filters the grid; only ticket b, for member 3, matches
            // "Pedro".
            Assert.Equal(new[] { b }, g.Rows.Cast<UltraGridRow>().Where(r => !r.IsFilteredOut).Select(r => (int)r.Cells["ticket_id"].Value));

            frmVerTicket t = Pulsar<frmVerTicket>(g, g.Rows[1], "ver_ticket");
            Assert.Equal(b.ToString(), Ui.Control<UltraLabel>(t, "lblNumeroTicket").Text);
            // The ticket opened from the detail has its panel disabled, so it is read-only.
            Assert.False(Ui.Control<Control>(t, "ultraPanel1").Enabled);
            t.Close();
            Ui.Control<UltraCombo>(d, "cbxTelevendedor").Value = "V02";
            // Choosing V02 and pressing button1_Click reloads the list for that agent's single
            // ticket.
            Ui.Invocar(d, "button1_Click");
            Assert.Equal("Total Tickets: 1", Ui.Control<Label>(d, "lblTotalRows").Text);
            Cerrar(d, m);
        }

        [Fact]
        public void Una_cifra_del_monitor_abre_solo_sus_tickets_y_un_cero_nada()
        {
            PgSqlConnection c = Bd.Reiniciar();
            int hoy = Ticket(c, "V02", Hoy.AddHours(11)), viejo = Ticket(c, "V02", Hoy.AddDays(-3));
            Documento(c, hoy, "Cotizacion", 300, Hoy.AddHours(11));

            frmMonitoreoDeTickets m = Monitor(c, Hoy.AddHours(15));
            UltraGrid g = Ui.Control<UltraGrid>(m, "grDetalleV2");
            // Each figure opens a detail with only the tickets behind it: earlier-days gives the
            // old ticket, quoted gives today's.
            frmDetalleTicketsTrabajados d = Pulsar<frmDetalleTicketsTrabajados>(g, Fila(g, "codigo_vendedor", "V02"), "tickets_abiertos_dias_anteriores");
            frmDetalleTicketsTrabajados k = Pulsar<frmDetalleTicketsTrabajados>(g, Fila(g, "codigo_vendedor", "V02"), "cotizado");
            Assert.Equal(new[] { viejo }, Ui.Control<UltraGrid>(d, "grDetalleTickets").Rows.Cast<UltraGridRow>().Select(r => (int)r.Cells["ticket_id"].Value));
            Assert.Equal(new[] { hoy }, Ui.Control<UltraGrid>(k, "grDetalleTickets").Rows.Cast<UltraGridRow>().Select(r => (int)r.Cells["ticket_id"].Value));
            // Invoiced is zero for V02, so pressing it opens nothing.
            Assert.Null(Pulsar<frmDetalleTicketsTrabajados>(g, Fila(g, "codigo_vendedor", "V02"), "facturado"));
            Cerrar(d, k, m);
        }

        [Fact]
        public void Las_llamadas_que_el_ticket_registra_como_entrantes_se_listan_como_entrantes()
        {
            PgSqlConnection c = Bd.Reiniciar();
            int a = Ticket(c, "V01", Hoy.AddHours(9)), b = Ticket(c, "V01", Hoy.AddHours(10));
            // Two calls ended by closing the ticket's view: incoming (its default), then outgoing.
            foreach (bool saliente in new[] { false, true })
            {
                // Started 2 or 5 minutes ago with action End; closing the view records the call
                // with that length.
                frmVerTicket v = new frmVerTicket(c, a, "1", frmVerTicket.AccionLlamadaActiva.End, DateTime.Now.AddMinutes(saliente ? -5 : -2), false, new UsersLogin());
                v.Show();
                // Set after Show and before Close, so the call is logged with the chosen
                // direction.
                Ui.Control<RadioButton>(v, "rdSaliente").Checked = saliente;
                v.Close();
            }

            frmMonitoreoDeTickets m;
            frmDetalleTicketsTrabajados d = Detalle(c, "V01", out m);
            UltraGrid g = Ui.Control<UltraGrid>(d, "grDetalleTickets");
            UltraGridRow entrante = Ui.Control<UltraGrid>(Pulsar<frmDetalleLlamadasTelevendedor>(g, Fila(g, "ticket_id", a), "tiempo_total_llamada_entrante"), "grDetalleLlamadas").Rows.Single();
            UltraGridRow salida = Ui.Control<UltraGrid>(Pulsar<frmDetalleLlamadasTelevendedor>(g, Fila(g, "ticket_id", a), "tiempo_total_llamada_saliente"), "grDetalleLlamadas").Rows.Single();
            Assert.Equal("Entrante", entrante.Cells["tipo"].Value);
            // StartsWith allows for the seconds that pass while the test runs.
            Assert.StartsWith("00:02:0", entrante.Cells["total"].Value.ToString());
            Assert.Equal("Saliente", salida.Cells["tipo"].Value);
            Assert.StartsWith("00:05:0", salida.Cells["total"].Value.ToString());
            // Ticket b has no incoming call, so its button opens nothing.
            Assert.Null(Pulsar<frmDetalleLlamadasTelevendedor>(g, Fila(g, "ticket_id", b), "tiempo_total_llamada_entrante"));

            // The breakdown that the monitor's older grid opens for the agent and range.
            frmDesglosarLlamadasTickets desglose = new frmDesglosarLlamadasTickets(c, "V01", Hoy.AddHours(15), Hoy.AddHours(15));
            desglose.Show();
            // One incoming and one outgoing call are counted for V01 in the range.
            Assert.Equal(new[] { "Llamadas Externas Entrante 1", "Llamadas Externas Saliente 1" }, Ui.Control<UltraGrid>(desglose, "ultraGrid1").Rows.Cast<UltraGridRow>()
                .Select(r => r.Cells["descripcion_llamada"].Value + " " + r.Cells["tipo_llamada"].Value + " " + r.Cells["cantidad_llamadas"].Value));
            desglose.Close();
            // Closes the call detail forms that Pulsar opened but were not kept.
            foreach (Form f in Application.OpenForms.OfType<frmDetalleLlamadasTelevendedor>().ToArray()) f.Close();
            Cerrar(d, m);
        }

        [Fact]
        public void El_log_de_seguimiento_se_abre_solo_con_Si_y_el_motivo_de_cierre_solo_si_esta_cerrado()
        {
            PgSqlConnection c = Bd.Reiniciar();
            int seguido = Ticket(c, "V01", Hoy.AddHours(9)), cerrado = Ticket(c, "V01", Hoy.AddHours(10), estado: 0);
            // A follow-up two days ahead is attached only to the open ticket.
            Sql(c, "insert into televentas.ticket_seguimientos (ticketid, nota_seguimiento, fecha_hora_recordatorio) values (:p0, 'llamar el lunes', :p1)",
                seguido, Hoy.AddDays(2));

            frmMonitoreoDeTickets m;
            frmDetalleTicketsTrabajados d = Detalle(c, "V01", out m);
            UltraGrid g = Ui.Control<UltraGrid>(d, "grDetalleTickets");
            // The seguimiento cell reads "Si" for the followed ticket.
            Assert.Equal("Si", Celda(g, "ticket_id", seguido, "seguimiento"));
            frmVerLogSeguimientoTicket log = Pulsar<frmVerLogSeguimientoTicket>(g, Fila(g, "ticket_id", seguido), "seguimiento");
            Assert.Equal("llamar el lunes", Ui.Control<UltraGrid>(log, "grdDetalle").Rows.Single().Cells["nota_seguimiento"].Value);
            // The closed ticket has no follow-up, so its cell opens nothing.
            Assert.Null(Pulsar<frmVerLogSeguimientoTicket>(g, Fila(g, "ticket_id", cerrado), "seguimiento"));

            frmConsultaMotivoCierreTicket motivo = Pulsar<frmConsultaMotivoCierreTicket>(g, Fila(g, "ticket_id", cerrado), "ver_motivo_cierre");
            // Ticket made for member 1, so its closing note is "nota 1".
            Assert.Equal("nota 1", Ui.Control<UltraGrid>(motivo, "grdDetalle").Rows.Single().Cells["nota_cierre"].Value);
            Assert.Null(Pulsar<frmConsultaMotivoCierreTicket>(g, Fila(g, "ticket_id", seguido), "ver_motivo_cierre"));
            Cerrar(log, motivo, d, m);
        }

        [Fact]
        public void El_reporte_lista_los_clientes_cerrados_sin_contacto_del_rango_y_la_sucursal()
        {
            PgSqlConnection c = Bd.Reiniciar();
            // Only this ticket is in state 13 for branch 1 within today's range; the others are
            // older, in state 0, or in branch 2.
            Ticket(c, "V01", Hoy.AddHours(9), estado: 13, cliente: 3);
            Ticket(c, "V01", Hoy.AddDays(-2), estado: 13, cliente: 2);
            Ticket(c, "V01", Hoy.AddHours(10), estado: 0, cliente: 1);
            Ticket(c, "V02", Hoy.AddHours(11), estado: 13, cliente: 2, sucursal: "2");

            frmMonitoreoDeTickets m = Monitor(c, Hoy.AddHours(15));
            Galnelin.Reportes.frmReporteador[] antes = Application.OpenForms.OfType<Galnelin.Reportes.frmReporteador>().ToArray();
            Ui.Invocar(m, "cmdClienteNoPudieronSerContactados_Click");
            // The report form is found as the one that was not open before the button was pressed.
            Galnelin.Reportes.frmReporteador r = Application.OpenForms.OfType<Galnelin.Reportes.frmReporteador>().Except(antes).Single();
            string texto = Ui.Control<TextBox>(r, "txtDocumento").Text;
            Assert.Contains("Pedro Gomez Luna", texto);
            Assert.DoesNotContain("Maria", texto);
            Assert.DoesNotContain("Juan", texto);
            // Only member 3 is listed, so the total is one.
            Assert.Contains("Total de clientes no contactados: 1", texto);
            Cerrar(r, m);
        }

        [Fact]
        public void Los_esfuerzos_se_consultan_por_agente_o_todos_con_totales()
        {
            PgSqlConnection c = Bd.Reiniciar();
            int a = Ticket(c, "V01", Hoy.AddHours(9));
            Ticket(c, "V01", Hoy.AddHours(10), estado: 0);
            Ticket(c, "V02", Hoy.AddHours(11));
            // Logs a 3-minute incoming call on ticket a.
            new Ticket(c).InsertarLogLlamadaTicket(a, Hoy.AddHours(9), Hoy.AddHours(9).AddMinutes(3), (int)frmVerTicket.TipoLlamada.Entrante, false);
            Documento(c, a, "Cotizacion", 500, Hoy.AddHours(9));

            frmConsultaEsfuerzosTeleVendedores f = new frmConsultaEsfuerzosTeleVendedores(c, "1");
            f.Show();
            UltraCombo combo = Ui.Control<UltraCombo>(f, "cbxTelevendedor");
            Assert.Equal("Todos", combo.Rows[0].Cells["nombre"].Value);
            combo.Value = "V01";
            Ui.Invocar(f, "cmdCargar_Click");
            UltraGrid g = Ui.Control<UltraGrid>(f, "grDetalles");
            UltraGridRow fila = g.Rows.Single();
            Assert.Equal("Cliente Experto", fila.Cells["tipo_cliente"].Value);
            // V01 has 2 created, 1 open, 1 closed, 500 quoted, 3 minutes incoming and 0 outgoing.
            Assert.Equal(new object[] { 2, 1, 1, 500m, 3m, 0m }, new[] { "creados", "abiertos", "cerrados", "cotizado", "total_llamadas_entrantes", "total_llamadas_salientes" }
                .Select(k => fila.Cells[k].Value));

            combo.SelectedRow = combo.Rows[0];
            Ui.Invocar(f, "cmdCargar_Click");
            // Three tickets were created across both agents.
            Assert.Equal(3m, g.DisplayLayout.Bands[0].Summaries.Single(s => s.SourceColumn.Key == "creados").Value);
            Assert.Contains(g.DisplayLayout.Bands[0].Summaries, s => s.SourceColumn.Key == "tiempo_ticket");
            f.Close();
        }

        [Fact]
        public void Las_fechas_se_comparan_por_dia_aunque_los_selectores_traigan_la_hora()
        {
            PgSqlConnection c = Bd.Reiniciar();
            // Five minutes after midnight and five before the next one, both still today.
            int temprano = Ticket(c, "V01", Hoy.AddMinutes(5)), tarde = Ticket(c, "V01", Hoy.AddHours(23).AddMinutes(55));
            // Five minutes before today, so it falls on the previous day and must not count.
            Ticket(c, "V01", Hoy.AddMinutes(-5), estado: 0);

            frmMonitoreoDeTickets m = Monitor(c, Hoy.AddHours(12));
            // Setting Desde also moves Hasta to the same value.
            Assert.Equal(Ui.Control<DateTimePicker>(m, "dtpDesde").Value, Ui.Control<DateTimePicker>(m, "dtpHasta").Value);
            UltraGrid g = Ui.Control<UltraGrid>(m, "grDetalleV2");
            // Both pickers hold 12:00, yet both of today's tickets count, so only the day is
            // compared.
            Assert.Equal(2, Celda(g, "codigo_vendedor", "V01", "tickets_creados_hoy"));
            frmDetalleTicketsTrabajados d = Pulsar<frmDetalleTicketsTrabajados>(g, Fila(g, "codigo_vendedor", "V01"), "tickets_creados_hoy");
            Assert.Equal(new[] { temprano, tarde }, Ui.Control<UltraGrid>(d, "grDetalleTickets").Rows.Cast<UltraGridRow>().Select(r => (int)r.Cells["ticket_id"].Value));

            frmConsultaEsfuerzosTeleVendedores f = new frmConsultaEsfuerzosTeleVendedores(c, "1");
            f.Show();
            // The esfuerzos form is given both pickers at noon and must count the same two
            // tickets.
            Ui.Control<DateTimePicker>(f, "dtpDesde").Value = Ui.Control<DateTimePicker>(f, "dtpHasta").Value = Hoy.AddHours(12);
            Ui.Invocar(f, "cmdCargar_Click");
            Assert.Equal(2, Ui.Control<UltraGrid>(f, "grDetalles").Rows.Single().Cells["creados"].Value);
            Cerrar(f, d, m);
        }
    }
}
