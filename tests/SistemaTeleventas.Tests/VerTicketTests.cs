/*
 * Checks the ticket view frmVerTicket and the dialogs it opens against tickets written straight
 * into the database. Each test inserts a ticket, plus documents or follow-ups, on the shared
 * connection c, then opens the view. It drives the view's handlers and controls, queues answers
 * for the dialogs it will open, and reads the stored rows back. Reads use Valor's separate
 * connection because closing the view also closes c. Message-box texts are collected with Cajas so
 * they can be asserted. Dispose drops unused dialog answers, closes every open form and closes c
 * after each test.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Devart.Data.PostgreSql;
using Galnelin.Bodega.V2.Facturacion.Forms;
using Galnelin.Core.Televentas;
using Galnelin.Core.Tracking;
using Galnelin.Core.Users_Login;
using Galnelin.Reportes;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using SistemaLealtad.Formas;
using Xunit;

namespace SistemaTeleventas.Tests
{
    /// <summary>The ticket view (frmVerTicket) and the dialogs it opens.</summary>
    public class VerTicketTests : IDisposable
    {
        /// <summary>
        /// A field initializer, so it runs once for every test, since xUnit creates a new instance
        /// each time.
        /// </summary>
        readonly PgSqlConnection c = Bd.Reiniciar();

        /// <summary>Closes whatever a test left open and drops the answers not used.</summary>
        public void Dispose()
        {
            Dialogo.Olvidar();
            // ToList copies the open forms first, because closing one removes it from
            // Application.OpenForms during the loop.
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) f.Close();
            c.Close();
        }

        /// <summary>A Nuevo Delivery ticket of V01 in branch 1 for member 1 of workshop 2, on route 1; cambios = a SET list.</summary>
        int Ticket(string cambios = null)
        {
            // Fixed defaults are estadoid 1, tipo_entrega 1, route and router 1, expert client 1,
            // workshop 2 and channel 1. Posting an hour ago gives the view's lifetime label a
            // known one-hour base.
            int id = Convert.ToInt32(Bd.Valor(c, "insert into televentas.tickets (estadoid, tipo_entrega, codigo_vendedor, sucursal, rutaid, ruteroid, " +
                "cliente_experto_id, tallerid, canalid, fecha_hora_posteo) values (1, 1, 'V01', '1', 1, 1, 1, 2, 1, now() - interval '1 hour') returning ticketid"));
            // cambios is pasted verbatim into the SET clause. For example, "estadoid = 7" becomes
            // update ... set estadoid = 7 where ticketid = id, so callers pass literal SQL.
            if (cambios != null) Bd.Valor(c, "update televentas.tickets set " + cambios + " where ticketid = " + id);
            return id;
        }

        void Documento(int ticket, string tipo, string numero, decimal total)
        {
            // fecha_emision is now plus one second per document already in the table. Documents
            // inserted in sequence therefore get increasing dates: the first +0 s, the second +1
            // s.
            PgSqlCommand cmd = new PgSqlCommand("insert into televentas.documentos_ticket (tipo, numero, sucursal, total, ticketid, fecha_emision) " +
                "values (:tipo, :numero, '1', cast(:total as numeric), :ticket, now() + interval '1 second' * (select count(*) from televentas.documentos_ticket))", c);
            cmd.Parameters.Add("tipo", PgSqlType.VarChar).Value = tipo;
            cmd.Parameters.Add("numero", PgSqlType.VarChar).Value = numero;
            // The total is sent as invariant-culture text and cast to numeric in SQL. That way
            // 420.5m arrives as 420.5 whatever the machine's decimal separator.
            cmd.Parameters.Add("total", PgSqlType.VarChar).Value = total.ToString(System.Globalization.CultureInfo.InvariantCulture);
            cmd.Parameters.Add("ticket", PgSqlType.Int).Value = ticket;
            cmd.ExecuteNonQuery();
        }

        frmVerTicket Abrir(int id, frmVerTicket.AccionLlamadaActiva accion = frmVerTicket.AccionLlamadaActiva.Send, bool seguimiento = false, DateTime inicio = default(DateTime))
        {
            // default(DateTime) means no start time was given, so now is used. Show runs the
            // form's Load before the test reads any control.
            frmVerTicket f = new frmVerTicket(c, id, "1", accion, inicio == default(DateTime) ? DateTime.Now : inicio, seguimiento, new UsersLogin());
            f.Show();
            return f;
        }

        /// <summary>A value read on a connection of its own (closing the view closes the caller's).</summary>
        static object Valor(string sql)
        {
            // The extra connection is disposed right after the single read.
            using (PgSqlConnection otra = Bd.Conexion()) return Bd.Valor(otra, sql);
        }

        static int Estado(int id) { return Convert.ToInt32(Valor("select estadoid from televentas.tickets where ticketid = " + id)); }

        static string Texto(object f, string control) { return Ui.Control<Control>(f, control).Text; }

        /// <summary>Every text a form shows (labels, editors, grid cells).</summary>
        static string Contenido(Control control)
        {
            // Collects the control's own text, then each cell's text if it is an UltraGrid, then
            // recurses into its children depth first. Every piece ends with a newline, so Contains
            // checks can match text anywhere in the form.
            string s = control.Text + "\n";
            UltraGrid g = control as UltraGrid;
            if (g != null) foreach (UltraGridRow r in g.Rows) foreach (UltraGridCell cell in r.Cells) s += cell.Text + "\n";
            foreach (Control hijo in control.Controls) s += Contenido(hijo);
            return s;
        }

        // ---- J1 opening ----

        [Fact]
        public void Abrir_un_ticket_nuevo_lo_pasa_a_abierto_y_muestra_ticket_cliente_ruta_y_telefonos()
        {
            int id = Ticket();
            frmVerTicket f = Abrir(id);

            // The default ticket is in state 1, and opening it moves it to 2, shown as "Abierto".
            Assert.Equal(2, Estado(id));
            Assert.Equal("Abierto", Texto(f, "lblEstado"));
            Assert.Equal(id.ToString(), Texto(f, "lblNumeroTicket"));
            Assert.Equal("Tienda Central", Texto(f, "lblSucursalTicket"));
            Assert.Equal("Delivery", Texto(f, "lblTipoEntrega"));
            Assert.Equal("Juan Perez Soto", Texto(f, "lblNombreCliente"));
            Assert.Equal("Taller Sin Cuenta", Texto(f, "lblNombreTaller"));
            Assert.Equal("Mario Ruiz", Texto(f, "lblRutero"));
            Assert.Equal("Ruta Noroeste", Texto(f, "lblRuta"));
            // "Primer Ticket." because no other ticket of this client exists.
            Assert.Equal("Primer Ticket.", Texto(f, "lblVecesContacto"));
            string telefonos = Contenido(Ui.Control<UltraGrid>(f, "grdTelefonos"));
            Assert.Contains("99001001", telefonos);
            Assert.Contains("25503003", telefonos);
        }

        [Theory]
        [InlineData(8, 2, "0 dias 1 hrs. 0 min.")]
        [InlineData(4, 4, "0 dias 1 hrs. 0 min.")]
        [InlineData(0, 0, "0 dias 0 hrs. 30 min.")]
        public void Solo_un_ticket_nuevo_o_abandonado_se_abre_y_uno_cerrado_muestra_su_vida_fija(int estado, int esperado, string vida)
        {
            // Posted 60 minutes ago, opened 50 minutes ago and closed 20 minutes ago. State 8
            // moves to open (2) and state 4 stays 4; both show one hour since posting. A closed
            // ticket (0) shows its fixed life from opening to closing: 50 - 20 = 30 minutes.
            int id = Ticket("estadoid = " + estado + ", fecha_hora_abrio = now() - interval '50 minutes', fecha_hora_cerro = now() - interval '20 minutes'");
            frmVerTicket f = Abrir(id);
            Assert.Equal(esperado, Estado(id));
            Assert.StartsWith(vida, Texto(f, "lblTiempoDeVida"));
        }

        [Theory]
        [InlineData("cliente_experto_id = null, tallerid = null, cliente_credito_codigo = '1001'", "Repuestos Lara S. de R.L.", "Colonia Trejo, 3 calle", "25501001", false)]
        [InlineData("cliente_experto_id = null, tallerid = null, cliente_exclusivo_id = 2", "Maria Castro Rios", "", "99001002", true)]
        [InlineData("cliente_experto_id = null, tallerid = null, cliente_no_registrado = true, cliente_no_registrado_id = 1", "Luis Mejia", "Barrio Rio", "31112222", false)]
        public void Cada_clase_de_cliente_muestra_su_nombre_direccion_y_telefonos(string cliente, string nombre, string direccion, string telefono, bool puntos)
        {
            // The unregistered client and its phone are inserted in every case, but only the third
            // case's ticket points to them.
            Bd.Valor(c, "insert into televentas.clientes_no_registrados (nombre, direccion) values ('Luis Mejia', 'Barrio Rio');" +
                "insert into televentas.telefonos_clientes_no_registrados (cliente_no_registrado_id, telefono) values (1, '31112222')");
            // An earlier, closed ticket for the same client makes the view report "Segundo
            // Ticket".
            Ticket(cliente + ", estadoid = 0");
            frmVerTicket f = Abrir(Ticket(cliente));
            Assert.Equal(nombre, Texto(f, "lblNombreCliente"));
            Assert.StartsWith("Segundo Ticket", Texto(f, "lblVecesContacto"));
            Assert.Equal(direccion, Texto(f, "lblDireccionTaller"));
            Assert.Contains(telefono, Contenido(Ui.Control<UltraGrid>(f, "grdTelefonos")));
            // Only the exclusive-client case enables the points button.
            Assert.Equal(puntos, Ui.Control<UltraButton>(f, "cmdCantidadPuntos").Enabled);
        }

        // ---- J8, J9, J11 state, branch and delivery option ----

        [Fact]
        public void Cambiar_el_estado_lo_guarda_y_refresca_la_etiqueta()
        {
            int id = Ticket();
            frmVerTicket f = Abrir(id);
            Ui.Invocar(f, "cmdCambiarEstado_Click");
            UltraCombo estado = Ui.Control<UltraCombo>(f, "cmbEstado");
            Assert.True(estado.Visible);
            // Setting the combo saves immediately. State 3 is stored, the label reads "Pendiente"
            // and the combo hides again.
            estado.Value = 3;
            Assert.Equal(3, Estado(id));
            Assert.Equal("Pendiente", Texto(f, "lblEstado"));
            Assert.False(estado.Visible);
        }

        [Fact]
        public void Cambiar_la_sucursal_la_guarda_y_refresca_la_etiqueta()
        {
            int id = Ticket();
            frmVerTicket f = Abrir(id);
            Ui.Invocar(f, "cmdCambiarSucursal_Click");
            // The branch is saved as soon as the combo changes, and the label switches to that
            // branch's name.
            Ui.Control<UltraCombo>(f, "cmbSucursal").Value = "2";
            Assert.Equal("2", Valor("select sucursal from televentas.tickets where ticketid = " + id));
            Assert.Equal("Tienda Norte", Texto(f, "lblSucursalTicket"));
        }

        [Theory]
        [InlineData(2, "Recoger en Sucursal", "")]
        [InlineData(3, "Ruta", "Colonia Trejo")]
        public void Cambiar_la_entrega_la_guarda_y_recoger_en_sucursal_borra_el_detalle_de_pago(int opcion, string descripcion, string direccion)
        {
            // Starts with an address and pagara_con 500. Option 2 clears direccion_entrega to an
            // empty string, while option 3 keeps the address.
            int id = Ticket("direccion_entrega = 'Colonia Trejo', pagara_con = 500");
            frmVerTicket f = Abrir(id);
            Ui.Invocar(f, "cmdTipoEntrega_Click");
            Ui.Control<UltraCombo>(f, "cmbTipoEntrega").Value = opcion;
            Assert.Equal(opcion, Convert.ToInt32(Valor("select tipo_entrega from televentas.tickets where ticketid = " + id)));
            Assert.Equal(descripcion, Texto(f, "lblTipoEntrega"));
            Assert.Equal(direccion, Valor("select direccion_entrega from televentas.tickets where ticketid = " + id));
        }

        // ---- J8 postponing and the follow-up's final note ----

        [Fact]
        public void Postergar_programa_el_seguimiento_y_deja_el_ticket_postergado()
        {
            int id = Ticket();
            frmVerTicket f = Abrir(id);
            // Ten o'clock tomorrow, so the chosen moment is in the future at whatever hour the
            // test runs.
            DateTime manana = DateTime.Today.AddDays(1).AddHours(10);
            // The date dialog gets tomorrow's date, the time as short-time text in the current
            // culture, and a note. Its save handler sets the DialogResult that is returned.
            Dialogo.Responder<frmTicketMoverFechaCalendario>(d =>
            {
                Ui.Control<Infragistics.Win.UltraWinSchedule.UltraCalendarCombo>(d, "cmbFecha").Value = manana.Date;
                Ui.Control<Control>(d, "txtHora").Text = manana.ToShortTimeString();
                Ui.Control<Control>(d, "txtRecordatorio").Text = "Llamar por la cotizacion";
                Ui.Invocar(d, "cmdGuardar_Click");
                return d.DialogResult;
            });
            // Choosing state 7 first shows a message containing "Programar", and only then the
            // date dialog.
            using (Cajas cajas = new Cajas(true))
            {
                Ui.Invocar(f, "cmdCambiarEstado_Click");
                Ui.Control<UltraCombo>(f, "cmbEstado").Value = 7;
                Assert.Contains("Programar", cajas.Todo);
            }
            Assert.Equal(7, Estado(id));
            Assert.Equal("Postergado", Texto(f, "lblEstado"));
            // The follow-up row stores exactly tomorrow at 10:00 along with the note.
            Assert.Equal(manana, Convert.ToDateTime(Valor("select fecha_hora_recordatorio from televentas.ticket_seguimientos where ticketid = " + id)));
            Assert.Equal("Llamar por la cotizacion", Valor("select nota_seguimiento from televentas.ticket_seguimientos where ticketid = " + id));
        }

        [Theory]
        [InlineData(-1, 0, "No puede mandar la llamada")]
        [InlineData(0, -30, "La hora ingresada ya transcurrio")]
        public void Postergar_a_un_momento_pasado_se_rechaza(int dias, int minutos, string mensaje)
        {
            int id = Ticket();
            frmVerTicket f = Abrir(id);
            // The first case is a day back; the second is 30 minutes back today.
            DateTime momento = DateTime.Now.AddDays(dias).AddMinutes(minutos);
            // Just after midnight, 30 minutes back lands on yesterday, so the moment is clamped to
            // today at 00:00, which is still in the past. For example, 00:10 minus 30 minutes is
            // 23:40 of the previous day, which becomes today at 00:00.
            if (dias == 0 && momento.Date != DateTime.Today) momento = DateTime.Today;
            bool cancelado = false;
            Dialogo.Responder<frmTicketMoverFechaCalendario>(d =>
            {
                var fecha = Ui.Control<Infragistics.Win.UltraWinSchedule.UltraCalendarCombo>(d, "cmbFecha");
                fecha.Value = momento.Date;
                // Runs the date validation directly and records whether it cancelled. Only the
                // past-day case cancels, as the dias < 0 assertion checks.
                CancelEventArgs validacion = new CancelEventArgs();
                Ui.Invocar(d, "cmbFecha_Validating", fecha, validacion);
                cancelado = validacion.Cancel;
                fecha.Value = momento.Date;
                Ui.Control<Control>(d, "txtHora").Text = momento.ToShortTimeString();
                Ui.Invocar(d, "cmdGuardar_Click");
                // After the rejected save the dialog is answered with Cancel. No follow-up row may
                // exist, and the ticket stays open (2).
                return DialogResult.Cancel;
            });
            using (Cajas cajas = new Cajas(true))
            {
                Ui.Invocar(f, "cmdCambiarEstado_Click");
                Ui.Control<UltraCombo>(f, "cmbEstado").Value = 7;
                Assert.Contains(mensaje, cajas.Todo);
            }
            Assert.Equal(dias < 0, cancelado);
            Assert.Equal(0L, Valor("select count(*) from televentas.ticket_seguimientos"));
            Assert.Equal(2, Estado(id));
        }

        [Fact]
        public void Al_salir_de_una_llamada_de_seguimiento_se_registra_la_llamada_y_la_nota_final()
        {
            int id = Ticket("estadoid = 7");
            Bd.Valor(c, "insert into televentas.ticket_seguimientos (ticketid, nota_seguimiento, fecha_hora_recordatorio) values (" + id + ", 'Llamar', now() + interval '1 day')");
            // The view opens as a follow-up call that started three minutes ago, on a postponed
            // ticket (7) with a follow-up due tomorrow.
            DateTime inicio = DateTime.Now.AddMinutes(-3);
            frmVerTicket f = Abrir(id, frmVerTicket.AccionLlamadaActiva.Send, true, inicio);
            using (Cajas cajas = new Cajas(true))
            {
                // The first save runs before any reason is chosen, and exactly one message box is
                // allowed during the close. Then reason 1 and a padded note are saved.
                Dialogo.Responder<frmAgregarNotaFinalSeguimiento>(d =>
                {
                    Ui.Invocar(d, "cmdGuardar_Click");
                    Ui.Control<UltraCombo>(d, "cmbEstados").Value = 1;
                    Ui.Control<Control>(d, "txtRecordatorio").Text = " compro los frenos ";
                    Ui.Invocar(d, "cmdGuardar_Click");
                    return d.DialogResult;
                });
                f.Close();
                Assert.Single(cajas.Textos);
            }
            // The note is stored trimmed and upper-cased, with reason 1, and the follow-up is
            // marked closed.
            Assert.Equal("COMPRO LOS FRENOS|1|True", Valor("select nota_final || '|' || motivoid || '|' || case when cerrado then 'True' else 'False' end from televentas.ticket_seguimientos"));
            // The call is logged as type 2 with con_seguimiento set, and its start matches the
            // given start within one second.
            Assert.Equal("2|True", Valor("select tipo_llamada || '|' || case when con_seguimiento then 'True' else 'False' end from televentas.ticket_llamadas where ticketid = " + id));
            Assert.InRange(Convert.ToDateTime(Valor("select fecha_hora_inicio from televentas.ticket_llamadas")), inicio.AddSeconds(-1), inicio.AddSeconds(1));
        }

        [Fact]
        public void Cancelar_la_nota_final_sin_motivo_no_cierra_el_seguimiento()
        {
            int id = Ticket("estadoid = 7");
            Bd.Valor(c, "insert into televentas.ticket_seguimientos (ticketid, nota_seguimiento, fecha_hora_recordatorio) values (" + id + ", 'Llamar', now() + interval '1 day')");
            Ticket t = new Ticket(c);
            t.RecuperarRegistro(id);
            // Opens the final-note dialog directly on a ticket loaded with RecuperarRegistro.
            frmAgregarNotaFinalSeguimiento d = new frmAgregarNotaFinalSeguimiento(c, t);
            d.Show();
            Ui.Control<Control>(d, "txtRecordatorio").Text = "compro los frenos";
            using (Cajas cajas = new Cajas(true))
            {
                // Cancelling while the note is filled but no reason is chosen shows exactly this
                // message and keeps the dialog visible.
                Ui.Invocar(d, "cmdCancelar_Click");
                Assert.Equal(new[] { "¡Debe ingresar una nota final para cerrar el seguimiento!" }, cajas.Textos);
            }
            Assert.True(d.Visible);
            // coalesce turns a missing note into an empty string, so "|False" means no note and
            // the follow-up still open.
            Assert.Equal("|False", Valor("select coalesce(nota_final, '') || '|' || case when cerrado then 'True' else 'False' end from televentas.ticket_seguimientos"));
        }

        // ---- J13 call log, J14 notes ----

        [Theory]
        [InlineData(false, 1)]
        [InlineData(true, 2)]
        public void Una_llamada_iniciada_y_terminada_queda_en_el_registro_con_su_tipo(bool saliente, int tipo)
        {
            int id = Ticket();
            frmVerTicket f = Abrir(id);
            // Ticking the outgoing option gives call type 2; the default gives 1.
            if (saliente) Ui.Control<RadioButton>(f, "rdSaliente").Checked = true;
            Ui.Invocar(f, "cmdSendCall_Click");
            // Calls the tick handler 65000 / Interval times. With a 1000 ms interval that is 65
            // ticks, and 65 s displays as 00:01:05.
            for (int i = 0; i < 65000 / Ui.Control<Timer>(f, "DuracionLlamada").Interval; i++) Ui.Invocar(f, "DuracionLlamada_Tick");
            Assert.Equal("00:01:05", Texto(f, "lblDuracionLlamada"));
            Assert.True(Ui.Control<Button>(f, "cmdEndCall").Enabled);
            Ui.Invocar(f, "cmdEndCall_Click");
            Assert.True(Ui.Control<Button>(f, "cmdSendCall").Enabled);
            f.Close();
            // string_agg would list a second entry if the call were logged twice. The 1 means the
            // end is not before the start.
            Assert.Equal(tipo + "|1", Valor("select string_agg(tipo_llamada || '|' || (fecha_hora_fin >= fecha_hora_inicio)::int, ',') from televentas.ticket_llamadas where ticketid = " + id));
        }

        [Fact]
        public void La_nota_adicional_se_guarda_y_parpadea_al_volver_a_abrir()
        {
            int id = Ticket();
            frmVerTicket f = Abrir(id);
            Ui.Control<Control>(f, "txtNotasAdicionales").Text = "Entregar despues de las 2";
            // Typing a note marks the save button light yellow before it is saved.
            Assert.Equal(System.Drawing.Color.LightYellow, Ui.Control<Button>(f, "cmdGuardarNotaAdicional").BackColor);
            Ui.Invocar(f, "cmdGuardarNotaAdicional_Click_1");
            Assert.Equal("Entregar despues de las 2", Valor("select notas_adicionales from televentas.tickets where ticketid = " + id));
            f.Close();
            // The first view's close left c closed, so c is reopened before the second view of the
            // same ticket. Because the ticket now has a note, the second view must start
            // relojNotaAdicional.
            c.Open();
            Assert.True(Ui.Control<Timer>(Abrir(id), "relojNotaAdicional").Enabled);
        }

        // ---- J6, J7 documents ----

        [Theory]
        [InlineData("Cotizacion", 1, 4, false)]
        [InlineData("Factura", 1, 5, true)]
        [InlineData("Cotizacion", 5, 5, false)]
        public void Un_documento_nuevo_del_dialogo_de_facturacion_cambia_el_estado(string tipo, int inicial, int estado, bool pago)
        {
            // A quote on a new ticket (1) moves it to 4. An invoice moves it to 5 and opens the
            // payment dialog. A quote on an already invoiced ticket (5) leaves it at 5.
            int id = Ticket("estadoid = " + inicial);
            frmVerTicket f = Abrir(id);
            Dialogo.Responder<frmFacturacion_Nuevo_Televendedores>(d =>
            {
                Ui.Control<UltraOptionSet>(d, "opTipoDocumento").Value = tipo;
                Ui.Control<Control>(d, "txtNumero").Text = "D-100";
                Ui.Control<UltraNumericEditor>(d, "txtTotal").Value = 850m;
                Ui.Invocar(d, "cmdGuardar_Click");
                return d.DialogResult;
            });
            bool abrioPago = false;
            // The payment dialog is answered only in the invoice case; abrioPago records whether
            // it actually opened.
            if (pago) Dialogo.Responder<frmObtenerCambioEfectivo>(d => { abrioPago = true; return DialogResult.Cancel; });
            Ui.Invocar(f, "cmdAgregarCotizacion_Click");

            Assert.Equal(estado, Estado(id));
            Assert.Equal(tipo, Valor("select tipo from televentas.documentos_ticket where numero = 'D-100' and ticketid = " + id));
            Assert.Equal(pago, abrioPago);
            // cmdFormaPago is enabled only once the ticket has an invoice.
            Assert.Equal(pago, Ui.Control<UltraButton>(f, "cmdFormaPago").Enabled);
            UltraGrid documentos = Ui.Control<UltraGrid>(f, "grdDetalleCotizacionFacturas");
            // The new document is the first row of the documents grid.
            Assert.Equal("D-100", documentos.Rows[0].Cells["numerocotizacion"].Text);
        }

        [Fact]
        public void Editar_una_cotizacion_la_factura_y_el_ticket_queda_vendido()
        {
            int id = Ticket("estadoid = 4");
            Documento(id, "Cotizacion", "C-1", 420.5m);
            frmVerTicket f = Abrir(id);
            object total = null;
            // Editing the quote opens the billing dialog with the quote's total, captured here,
            // and saves it as F-1.
            Dialogo.Responder<frmFacturacion_Nuevo_Televendedores>(d =>
            {
                total = Ui.Control<UltraNumericEditor>(d, "txtTotal").Value;
                Ui.Control<Control>(d, "txtNumero").Text = "F-1";
                Ui.Invocar(d, "cmdGuardar_Click");
                return d.DialogResult;
            });
            Dialogo.Responder<frmObtenerCambioEfectivo>(d => DialogResult.Cancel);
            UltraGrid documentos = Ui.Control<UltraGrid>(f, "grdDetalleCotizacionFacturas");
            documentos.PerformClickCellButton(documentos.Rows[0].Cells["editar"]);

            // The dialog starts from the quote's 420.5. The ticket becomes sold (5), and the
            // invoice keeps C-1 as cotizacion_origen.
            Assert.Equal(420.5m, Convert.ToDecimal(total));
            Assert.Equal(5, Estado(id));
            Assert.Equal("C-1", Valor("select cotizacion_origen from televentas.documentos_ticket where tipo = 'Factura' and numero = 'F-1'"));
            // Both the quote and the new invoice stay in the grid.
            Assert.Equal(2, documentos.Rows.Count);
            Assert.True(Ui.Control<UltraButton>(f, "cmdFormaPago").Enabled);
        }

        [Theory]
        [InlineData("Cotizacion", "ver", typeof(frmReporteador), "COTIZACIÓN")]
        [InlineData("Factura", "ver", typeof(frmReporteador), "FACTURA DE CONTADO")]
        [InlineData("Devolucion", "ver", typeof(frmReporteador), "CAMBIO / DEVOLUCIÓN")]
        [InlineData("Factura", "tracking", typeof(frmTrackingFacturaReq), "Facturada al contado")]
        public void Los_botones_de_cada_documento_muestran_su_reporte_o_su_seguimiento(string tipo, string boton, Type dialogo, string esperado)
        {
            int id = Ticket();
            Documento(id, tipo, "N-7", 300m);
            frmVerTicket f = Abrir(id);
            string mostrado = null;
            // The answer collects every text of the opened report or tracking form, so its
            // heading, number N-7 and total 300.00 can be checked.
            Dialogo.Responder(dialogo, d => { mostrado = Contenido(d); return DialogResult.Cancel; });
            UltraGrid documentos = Ui.Control<UltraGrid>(f, "grdDetalleCotizacionFacturas");
            documentos.PerformClickCellButton(documentos.Rows[0].Cells[boton]);
            Assert.Contains(esperado, mostrado);
            Assert.Contains("N-7", mostrado);
            Assert.Contains("300.00", mostrado);
        }

        // ---- J10 payment detail and delivery slip ----

        /// <summary>Runs the payment button: fills the payment dialog, saves it and returns the slip's footer (total, paid, change).</summary>
        string PagarYVerBoleta(frmVerTicket f, Action<Form> llenar, params string[] campos)
        {
            // The payment dialog is filled by llenar and saved with cmdGuardarContinuar_Click, and
            // the map dialog is answered OK.
            Dialogo.Responder<frmObtenerCambioEfectivo>(d => { llenar(d); Ui.Invocar(d, "cmdGuardarContinuar_Click"); return d.DialogResult; });
            Dialogo.Responder<frmDetectarCoordenadasEnMapav2>(d => DialogResult.OK);
            // Message boxes raised by the payment button are collected and ignored.
            using (Cajas cajas = new Cajas(true)) Ui.Invocar(f, "cmdFormaPago_Click");
            // The slip is found among the open forms by the type name frmReporteador. Its oReporte
            // is read and the viewer is closed.
            Form visor = Application.OpenForms.Cast<Form>().First(x => x.GetType().Name == "frmReporteador");
            object boleta = Ui.Control<object>(visor, "oReporte");
            visor.Close();
            // Default fields are txtTotal, txtPaga and txtCambio, joined with spaces. For example,
            // an 850 total paid with 1000 gives "850.00 1000.00 150.00".
            return string.Join(" ", (campos.Length > 0 ? campos : new[] { "txtTotal", "txtPaga", "txtCambio" }).Select(x => Ui.Control<GrapeCity.ActiveReports.SectionReportModel.TextBox>(boleta, x).Text));
        }

        [Theory]
        [InlineData(1, 1, 1000, "150.00", "Total a pagar Lps.850.00. El cliente dijo que pagará con Lps.1000.00, llevar cambio de Lps. 150.00.")]
        [InlineData(2, 1, 1000, "150.00", "Total a pagar Lps.850.00. El cliente dijo que pagará con Lps.1000.00, llevar cambio de Lps. 150.00.")]
        [InlineData(2, 2, 0, "0.00", "Cliente cancelará con tarjeta de credito.")]
        public void Pago_con_un_solo_total_calcula_el_cambio_y_lo_lleva_a_la_boleta(int facturas, int formaPago, int pagaraCon, string cambio, string leyenda)
        {
            int id = Ticket();
            // Either one invoice of 850 or two of 500 and 350; both add up to 850.
            Documento(id, "Factura", "F-1", facturas == 1 ? 850m : 500m);
            if (facturas == 2) Documento(id, "Factura", "F-2", 350m);
            frmVerTicket f = Abrir(id);
            bool soloLectura = false;
            object calculado = null;
            string boleta = PagarYVerBoleta(f, d =>
            {
                // With two invoices the test sets opcionPago to false to pay one total for both.
                if (facturas == 2) Ui.Control<UltraOptionSet>(d, "opcionPago").Value = false;
                Ui.Control<UltraCombo>(d, "cmbFormaPago").Value = formaPago;
                UltraNumericEditor paga = Ui.Control<UltraNumericEditor>(d, "txtClientePagaraCon");
                // Form of payment 2 makes the amount read-only, so nothing is typed and the change
                // is 0.00. Form 1 paying 1000 gives 1000 - 850 = 150.00.
                soloLectura = paga.ReadOnly;
                if (!paga.ReadOnly) paga.Value = (decimal)pagaraCon;
                calculado = Ui.Control<UltraNumericEditor>(d, "txtCambio").Value;
            });
            Assert.Equal(formaPago == 2, soloLectura);
            Assert.Equal(decimal.Parse(cambio), Convert.ToDecimal(calculado));
            // With nothing typed, pagara_con is stored as the 850 total.
            decimal pagado = pagaraCon == 0 ? 850m : pagaraCon;
            Assert.Equal(pagado, Convert.ToDecimal(Valor("select pagara_con from televentas.tickets where ticketid = " + id)));
            // The test never types an address, so the stored one is what the dialog prefilled.
            Assert.Equal("Colonia Trejo", Valor("select direccion_entrega from televentas.tickets where ticketid = " + id));
            Assert.Equal(leyenda, Texto(f, "lblFormaPago"));
            Assert.Equal("850.00 " + pagado.ToString("0.00") + " " + cambio, boleta);

            // A new payment dialog on the reloaded ticket must show opcionPago false and the saved
            // form of payment.
            Ticket guardado = new Ticket(c);
            guardado.RecuperarRegistro(id);
            using (frmObtenerCambioEfectivo otra = new frmObtenerCambioEfectivo(c, guardado))
            {
                Assert.Equal(false, Ui.Control<UltraOptionSet>(otra, "opcionPago").Value);
                Assert.Equal(formaPago, Convert.ToInt32(Ui.Control<UltraCombo>(otra, "cmbFormaPago").Value));
            }
        }

        [Fact]
        public void Pago_por_factura_calcula_el_cambio_de_cada_una_y_la_boleta_los_suma()
        {
            int id = Ticket();
            Documento(id, "Factura", "F-1", 500m);
            Documento(id, "Factura", "F-2", 350m);
            frmVerTicket f = Abrir(id);
            string filas = null;
            string boleta = PagarYVerBoleta(f, d =>
            {
                UltraGrid g = Ui.Control<UltraGrid>(d, "grdDetalleFormaPago");
                // opcionPago stays at its default here, so the dialog pays per invoice through its
                // grid: F-1 in cash with 600, and F-2 by card.
                g.PerformCellEdit(g.Rows[0].Cells["seleccionar"], true);
                g.PerformCellEdit(g.Rows[0].Cells["forma_pago"], 1);
                g.PerformCellEdit(g.Rows[0].Cells["pagara_con"], 600m);
                g.PerformCellEdit(g.Rows[1].Cells["seleccionar"], true);
                g.PerformCellEdit(g.Rows[1].Cells["forma_pago"], 2);
                filas = string.Join(" ", g.Rows.Cast<UltraGridRow>().Select(r => Convert.ToDecimal(r.Cells["pagara_con"].Value).ToString("0.00") + "/" + Convert.ToDecimal(r.Cells["cambio"].Value).ToString("0.00") + "/" + r.Cells["pagara_con"].Activation));
            });
            // F-1's change is 600 - 500 = 100, and its amount stays editable. F-2's amount is
            // fixed to its 350 total, and the cell is disabled.
            Assert.Equal("600.00/100.00/AllowEdit 350.00/0.00/Disabled", filas);
            // Each selected invoice gets its own row in ticket_pago_facturas with total, amount
            // paid, change and form of payment.
            Assert.Equal("F-1 500.00 600.00 100.00 1, F-2 350.00 350.00 0.00 2", Valor("select string_agg(concat_ws(' ', factura, total, pagara_con, cambio, forma_pago), ', ' order by factura) from televentas.ticket_pago_facturas where ticketid = " + id));
            Assert.StartsWith("Cliente optó por Pago Individual", Texto(f, "lblFormaPago"));
            // The slip adds the rows: total 850, paid 600 + 350 = 950, change 100.
            Assert.Equal("850.00 950.00 100.00", boleta);
        }

        [Fact]
        public void La_boleta_de_un_cliente_no_registrado_pone_cada_telefono_bajo_su_tipo()
        {
            int cliente = Convert.ToInt32(Bd.Valor(c, "insert into televentas.clientes_no_registrados (nombre, direccion) values ('Pedro Lara', 'Barrio Centro') returning id"));
            Bd.Valor(c, "insert into televentas.telefonos_clientes_no_registrados (cliente_no_registrado_id, telefono, tipo) values (" + cliente + ", '99887766', 'Celular'), (" + cliente + ", '22331122', 'Fijo')");
            int id = Ticket("cliente_experto_id = null, tallerid = null, cliente_no_registrado = true, cliente_no_registrado_id = " + cliente);
            Documento(id, "Factura", "F-1", 850m);
            // Reads textBox5, textBox6 and textBox14 of the slip instead of the totals.
            string boleta = PagarYVerBoleta(Abrir(id), d => Ui.Control<UltraCombo>(d, "cmbFormaPago").Value = 2, "textBox5", "textBox6", "textBox14");
            // The Fijo number lands in the first field and the Celular number in the second. The
            // third field is empty, which leaves the trailing space.
            Assert.Equal("22331122 99887766 ", boleta);
        }

        [Theory]
        [InlineData("direccion", "La dirección de entrega no puede estar vacia.")]
        [InlineData("blanco", "La dirección de entrega no puede estar vacia.")]
        [InlineData("menos", "El cambio en efectivo no puede ser negativo.")]
        [InlineData("ninguna", "No seleccionó ninguna factura para enviar a Domicilio!")]
        public void El_detalle_de_pago_incompleto_no_se_guarda(string falta, string mensaje)
        {
            // Two invoices totalling 850, with the payment dialog opened directly on the reloaded
            // ticket.
            int id = Ticket();
            Documento(id, "Factura", "F-1", 500m);
            Documento(id, "Factura", "F-2", 350m);
            Ticket t = new Ticket(c);
            t.RecuperarRegistro(id);
            frmObtenerCambioEfectivo d = new frmObtenerCambioEfectivo(c, t);
            d.Show();
            if (falta == "direccion") Ui.Control<Control>(d, "txtDireccionEntrega").Text = "";
            if (falta == "blanco") Ui.Control<Control>(d, "txtDireccionEntrega").Text = "   ";
            // "menos" pays 800 against the single 850 total, a change of -50. The address cases
            // also pay 800, so their messages must come before the negative-change check.
            // "ninguna" keeps per-invoice mode with no invoice selected.
            if (falta != "ninguna") Ui.Control<UltraOptionSet>(d, "opcionPago").Value = false;
            Ui.Control<UltraCombo>(d, "cmbFormaPago").Value = 1;
            Ui.Control<UltraNumericEditor>(d, "txtClientePagaraCon").Value = 800m;
            using (Cajas cajas = new Cajas(true))
            {
                Ui.Invocar(d, "cmdGuardarContinuar_Click");
                Assert.Equal(new[] { mensaje }, cajas.Textos);
            }
            // The rejected save leaves DialogResult at None, and no address is written.
            Assert.Equal(DialogResult.None, d.DialogResult);
            Assert.Equal("", Valor("select direccion_entrega from televentas.tickets where ticketid = " + id));
        }

        [Fact]
        public void Un_cliente_de_credito_elige_su_direccion_de_envio_y_la_boleta_usa_sus_coordenadas()
        {
            // A second address for account 1001, with its own coordinates.
            Bd.Valor(c, "insert into public.direcciones_crm (cuenta, direccion, latitud, longitud, tipo, orden) values ('1001', 'Bodega Norte, km 5', 15.6, -88.1, 1, 1)");
            int id = Ticket("cliente_experto_id = null, tallerid = null, cliente_credito_codigo = '1001'");
            Documento(id, "Factura", "F-1", 500m);
            Ticket t = new Ticket(c);
            t.RecuperarRegistro(id);
            frmObtenerCambioEfectivo d = new frmObtenerCambioEfectivo(c, t);
            d.Show();
            // The dialog opens on the credit client's own address, with latitude 15.5.
            Assert.Equal("Colonia Trejo, 3 calle", Texto(d, "txtDireccionEntrega"));
            Assert.Equal(15.5m, d.CoordClienteCredito.Latitud);
            UltraCombo direcciones = Ui.Control<UltraCombo>(d, "cbxDirecciones");
            // Choosing row 1 of cbxDirecciones switches both the address text and the coordinates.
            direcciones.SelectedRow = direcciones.Rows[1];
            Assert.Equal("Bodega Norte, km 5", Texto(d, "txtDireccionEntrega"));
            Assert.Equal(-88.1m, d.CoordClienteCredito.Longitud);

            string mapa = null;
            Dialogo.Responder<frmDetectarCoordenadasEnMapav2>(m => { mapa = Contenido(m); return DialogResult.OK; });
            // Building the delivery slip with those coordinates opens the map dialog, which must
            // show them with six decimals.
            new Reportes.rptTicket_de_Entrega_con_Delivery(c, id, d.CoordClienteCredito);
            Assert.Contains("15.600000", mapa);
            Assert.Contains("-88.100000", mapa);
        }

        // ---- J3, J4, J5 expert, workshop and points ----

        [Theory]
        [InlineData("cmdActualizarDatosExperto_Click", typeof(frmMantenimientoMiembroTaller), "txtNombres", "lblNombreCliente", 1, 3)]
        [InlineData("cmdActualizarDatosTaller_Click", typeof(frmMantenimientoTaller), "txtNombre", "lblNombreTaller", 1, 3)]
        [InlineData("cmdActualizarDatosTaller_Click", typeof(frmMantenimientoTaller), "txtNombre", "lblNombreTaller", 4, 4)]
        public void Actualizar_experto_o_taller_refresca_la_vista_y_deja_el_ticket_pendiente_si_no_esta_cotizado(string boton, Type dialogo, string campo, string etiqueta, int estado, int esperado)
        {
            // Opening already moves state 1 to 2, so the update takes it to 3. A ticket in state 4
            // stays at 4.
            int id = Ticket("estadoid = " + estado);
            frmVerTicket f = Abrir(id);
            Dialogo.Responder(dialogo, d =>
            {
                Ui.Control<Control>(d, campo).Text = "Nuevo Nombre";
                Ui.Invocar(d, "cmdGuardar_Click");
                return d.DialogResult;
            });
            // The maintenance dialog saves "Nuevo Nombre", and the view's label must start with it
            // afterwards.
            Ui.Invocar(f, boton);
            Assert.StartsWith("Nuevo Nombre", Texto(f, etiqueta));
            Assert.Equal(esperado, Estado(id));
        }

        [Fact]
        public void Los_puntos_del_cliente_experto_se_ven_en_su_resumen_de_lealtad()
        {
            // Client 1 holds 100 + 30 - 50 = 80 points.
            Bd.Valor(c, "insert into lealtad.puntos_clientes (clienteid, descripcion, puntos) values (1, 'Compra', 100), (1, 'Compra', 30), (1, 'Canje', -50)");
            frmVerTicket f = Abrir(Ticket());
            Ui.Invocar(f, "cmdCantidadPuntos_Click");
            // The loyalty summary is found among the open forms by its type name; Single requires
            // exactly one.
            Form resumen = Application.OpenForms.Cast<Form>().Single(x => x.GetType().Name == "frmResumenDatosClienteLealtad");
            Assert.Contains("Puntos disponibles: 80", Contenido(resumen));
            Assert.Contains("Juan Perez Soto", Contenido(resumen));
        }

        // ---- J12 closing ----

        [Theory]
        [InlineData(0, "Cerrado")]
        [InlineData(14, "Cerrado sugerir seguimiento")]
        public void Cerrar_el_ticket_guarda_como_y_por_que_se_cerro(int estado, string descripcion)
        {
            // A ticket with tipo_entrega 2.
            int id = Ticket("tipo_entrega = 2");
            frmVerTicket f = Abrir(id);
            using (Cajas cajas = new Cajas(true))
            {
                Dialogo.Responder<frmCerrarTicket>(d =>
                {
                    // The first close without a reason raises the only message. Then the state is
                    // chosen by its text and a reason is typed.
                    Ui.Invocar(d, "cmdCerrar_Click");
                    Ui.Control<UltraCombo>(d, "cmbEstado").Text = descripcion;
                    Ui.Control<Control>(d, "txtMotivo").Text = "ya compro";
                    Ui.Invocar(d, "cmdCerrar_Click");
                    return d.DialogResult;
                });
                Ui.Invocar(f, "cmdCerrarTicket_Click");
                Assert.Equal(new[] { "Escriba el motivo del cierre." }, cajas.Textos);
            }
            Assert.False(f.Visible);
            // Closing hides the view and stores estadoid, the reason upper-cased, and
            // fecha_hora_cerro.
            Assert.Equal(estado + "|YA COMPRO|1", Valor("select estadoid || '|' || nota_cierre || '|' || (fecha_hora_cerro is not null)::int from televentas.tickets where ticketid = " + id));
        }

        [Fact]
        public void Un_delivery_facturado_sin_direccion_pide_el_detalle_de_pago_antes_de_cerrar()
        {
            // A default delivery ticket with an invoice and no delivery address.
            int id = Ticket();
            Documento(id, "Factura", "F-1", 500m);
            frmVerTicket f = Abrir(id);
            bool pago = false, cierre = false;
            Dialogo.Responder<frmObtenerCambioEfectivo>(d => { pago = true; return DialogResult.Cancel; });
            Dialogo.Responder<frmCerrarTicket>(d => { cierre = true; return DialogResult.Cancel; });
            using (Cajas cajas = new Cajas(true))
            {
                Ui.Invocar(f, "cmdCerrarTicket_Click");
                // Closing shows a message asking to confirm the address and opens the payment
                // dialog, never the close dialog.
                Assert.Contains("favor confirme la dirección de entrega", cajas.Todo);
            }
            // Cancelling the payment dialog leaves the ticket open (2).
            Assert.True(pago);
            Assert.False(cierre);
            Assert.Equal(2, Estado(id));
        }
    }
}
