/*
 * Event handlers for a ticket detail form in a telesales application. A grid of quotes, invoices
 * and returns opens report viewers, the quote editor or a tracking dialog, depending on the row's
 * type and the clicked column. Other handlers change the ticket's state, branch and delivery
 * option through combos that toggle buttons show and hide, and run a payment method flow for
 * delivery tickets. A send/end button pair times a call and logs it on the ticket when it ends.
 * Many handlers reopen the shared psConnection first if it is not open, and the ticket object
 * holds the state that each handler reads and updates.
 */
using System;
using System.Windows.Forms;
using Galnelin.Core.Televentas;
using System.Data;
using Devart.Data.PostgreSql;
using System.Collections;

namespace SistemaTeleventas
{
    public partial class frmVerTicket : Form
    {
        /// <summary>
        /// Handles button cells in the grid. The trimmed "tipo" cell picks the branch and the
        /// column key picks the action. A row whose type is not "Cotizacion", "Factura" or
        /// "Devolucion" does nothing beyond the cursor change and the forced collection. The
        /// "numerocotizacion" cell carries the document number for all three types, including
        /// invoices and returns.
        /// </summary>
        private void grdDetalleCotizacionFacturas_ClickCellButton(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            Cursor = Cursors.WaitCursor;

            // The connection string is filled from ConexionStringGlobal only when it is empty, so
            // a string that is already set is kept.
            if (!(psConnection.State == ConnectionState.Open))
            {
                if (String.IsNullOrEmpty(psConnection.ConnectionString))
                    psConnection.ConnectionString = ConexionStringGlobal;
                psConnection.Open();
            }

            if (e.Cell.Row.Cells["tipo"].Value.ToString().Trim().Equals("Cotizacion"))
            {
                switch (e.Cell.Column.Key)
                {
                    case "ver":
                        string NumeroCotizacion = e.Cell.Row.Cells["numerocotizacion"].Value.ToString();

                        // The quote is loaded only to obtain its Sucursal, which the quote report
                        // needs along with the number.
                        Galnelin.Core.Cotizacion cotizacion = new Galnelin.Core.Cotizacion(ref psConnection);
                        cotizacion.RecuperarRegistro(NumeroCotizacion);

                        GrapeCity.ActiveReports.SectionReport report1 = new Galnelin.Reportes.rptCotizacion1_copia1(psConnection, NumeroCotizacion, cotizacion.Sucursal);
                        report1.PageSettings.DefaultPaperSize = true;

                        // Only building and showing the viewer are inside the try. An exception
                        // there is shown with its full text in a message box, and the disposals
                        // after it are not reached.
                        try
                        {
                            Galnelin.Reportes.frmReporteador formulario = new Galnelin.Reportes.frmReporteador();
                            formulario.construir(report1);
                            formulario.ShowDialog();
                            formulario.Dispose();
                            formulario = null;
                            cotizacion = null;
                            report1.Dispose();
                            report1 = null;
                        }
                        catch (Exception exx)
                        {
                            MessageBox.Show("Test" + exx);
                        }
                        break;
                    case "editar":

                        string NumeroCotizacionAEditar = e.Cell.Row.Cells["numerocotizacion"].Value.ToString();

                        // The editor gets a second connection built from the same connection
                        // string, with the password copied from psConnection by its own
                        // assignment. It is closed and disposed as soon as the modal editor
                        // returns.
                        PgSqlConnection conexion = new PgSqlConnection(psConnection.ConnectionString);
                        conexion.Password = psConnection.Password;
                        conexion.Open();

                        // The editor opens in quotation mode with the ticket's default branch, the
                        // connection's user id, the ticket itself and the current user.
                        Galnelin.Bodega.V2.Facturacion.Forms.frmFacturacion_Nuevo_Televendedores facturacion = new Galnelin.Bodega.V2.Facturacion.Forms.frmFacturacion_Nuevo_Televendedores(conexion, ticket.SucursalPredeterminada, psConnection.UserId, Galnelin.Core.Tools.TipoFacturacion.Cotizacion, ticket, this.UserActual);
                        facturacion.RecuperarCotizacion(NumeroCotizacionAEditar);
                        facturacion.ShowDialog();
                        conexion.Close();
                        conexion.Dispose();
                        conexion = null;
                        //al momento de cerrar el formulario de la cotización se cambiara el estado y la forma de pago al ticket
                        if (facturacion.EsFacturado)
                        {
                            if (ticket.tEstadoTicket != Galnelin.Core.Televentas.TeleventasTools.Estado_ticket.Venta)
                            {
                                ticket.CambiarEstadoTicket(Galnelin.Core.Televentas.TeleventasTools.Estado_ticket.Venta);
                                lblEstado.Text = ticket.EstadoTicketDescripcion;
                            }

                            //Si es Supervisor, Administrador o Director de televentas, no le mandes a seleccionar forma de pago
                            if (!EsAdministradorTeleventas)
                            {
                                cmdFormaPago.Enabled = true;
                                // The grid's CellEventArgs is passed as the EventArgs.
                                // cmdFormaPago_Click uses neither argument.
                                cmdFormaPago_Click(sender, e);
                            }
                        }
                        else
                        {
                            // A ticket already at Venta is never moved back. Example: the ticket
                            // is at Venta and the editor closes with EsCotizado true and
                            // EsFacturado false, so the state stays at Venta.
                            if (facturacion.EsCotizado && ticket.tEstadoTicket != Galnelin.Core.Televentas.TeleventasTools.Estado_ticket.Venta)
                            {
                                ticket.CambiarEstadoTicket(Galnelin.Core.Televentas.TeleventasTools.Estado_ticket.Cotizacion);
                                lblEstado.Text = ticket.EstadoTicketDescripcion;
                            }
                        }
                        // The grid is reloaded after every edit session, whether or not the editor
                        // saved anything.
                        CargarFacturasCotizaciones();
                        facturacion.Dispose();
                        facturacion = null;
                        break;
                }
            }
            else if (e.Cell.Row.Cells["tipo"].Value.ToString().Trim().Equals("Factura"))
            {
                if (e.Cell.Column.Key == "tracking")
                {
                    // Tracking is opened for the whole ticket by its TicketID, not for the invoice
                    // number in the clicked row.
                    Galnelin.Core.Tracking.frmTrackingFacturaReq tracking = new Galnelin.Core.Tracking.frmTrackingFacturaReq(psConnection, ticket.TicketID);
                    tracking.StartPosition = FormStartPosition.CenterScreen;
                    tracking.ShowDialog();
                    tracking.Dispose();
                }
                else if (e.Cell.Column.Key == "ver")
                {
                    Galnelin.Core.Factura factura = new Galnelin.Core.Factura(ref psConnection);
                    factura.RecuperarRegistro(e.Cell.Row.Cells["numerocotizacion"].Value.ToString());
                    GrapeCity.ActiveReports.SectionReport report1;

                    // A TipoFactura of 1 selects the cash sale report. Any other value, including
                    // 0, selects the credit report.
                    if (factura.TipoFactura == 1)
                    {
                        report1 = new Galnelin.Reportes.rptFacturaContado(psConnection, factura.NumeroFactura, factura.Sucursal);
                        report1.PageSettings.DefaultPaperSize = true;
                    }
                    else
                    {
                        report1 = new Galnelin.Reportes.rptFacturaCredito(psConnection, factura.NumeroFactura, factura.Sucursal);
                        report1.PageSettings.DefaultPaperSize = true;
                    }
                    try
                    {
                        Galnelin.Reportes.frmReporteador formulario = new Galnelin.Reportes.frmReporteador();
                        formulario.construir(report1);
                        formulario.ShowDialog();
                        formulario.Dispose();
                        formulario = null;
                        report1.Dispose();
                        report1 = null;
                    }
                    catch (Exception exx)
                    {
                        MessageBox.Show("Test" + exx);
                    }
                }

            }
            else if (e.Cell.Row.Cells["tipo"].Value.ToString().Trim().Equals("Devolucion"))
            {
                if (e.Cell.Column.Key == "ver")
                {
                    try
                    {
                        string NumeroDevolucion = e.Cell.Row.Cells["numerocotizacion"].Value.ToString();

                        // The report uses the form's sSucursal rather than a branch loaded from
                        // the return itself.
                        Galnelin.Reportes.rptCambioDevolucion rptCambioDevolucion = new Galnelin.Reportes.rptCambioDevolucion(psConnection, NumeroDevolucion, sSucursal);
                        rptCambioDevolucion.PageSettings.DefaultPaperSize = true;

                        Galnelin.Reportes.frmReporteador formulario = new Galnelin.Reportes.frmReporteador(rptCambioDevolucion);
                        formulario.ShowDialog();
                        formulario.Dispose();
                        formulario = null;
                    }
                    catch (Exception exx)
                    {
                        // Unlike the other branches, this one reports failure through the error
                        // dialog with only the exception's message.
                        Core.Clases.CajaDialogo.CajaDialogo.Error("Error al recuperar reporte de Devolución." + exx.Message);
                    }

                }
            }

            Cursor = Cursors.Arrow;

            // Forces a full collection after every click and waits for pending finalizers, which
            // makes the reports and viewers disposed above release their resources.
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }

        #region "Efectos decorativos en texto lbl"       
        /// <summary>
        /// In both directions the combo is first reset to the ticket's current state. On opening,
        /// Value is set while the combo is still hidden, so cmbEstado_ValueChanged, which acts only
        /// while the combo is visible, does not treat it as a user's choice.
        /// </summary>
        private void cmdCambiarEstado_Click(object sender, EventArgs e)
        {
            if (cmbEstado.Visible == false)
            {
                cmbEstado.Value = ticket.EstadoTicket;
                cmbEstado.Visible = true;
            }
            else
            {
                cmbEstado.Value = ticket.EstadoTicket;
                cmbEstado.Visible = false;
            }
        }

        /// <summary>
        /// cmbSucursal_ValueChanged has no visibility check. Assigning Value here therefore runs it
        /// whenever the value differs from the combo's current one, and that calls
        /// CambiarSucursalTicket with the ticket's own branch.
        /// </summary>
        private void cmdCambiarSucursal_Click(object sender, EventArgs e)
        {
            if (cmbSucursal.Visible == false)
            {
                cmbSucursal.Value = ticket.SucursalPredeterminada;
                cmbSucursal.Visible = true;
            }
            else
            {
                cmbSucursal.Value = ticket.SucursalPredeterminada;
                cmbSucursal.Visible = false;
            }
        }
        #endregion

        #region "Combos de cambiar tipo entrega, cambiar estado ticket y cambiar sucursal del ticket"
        /// <summary>
        /// Acts only on a non-null value while the combo is visible. The ticket is reloaded first,
        /// so the state change applies to the stored record. The combo is hidden before any dialog
        /// opens.
        /// </summary>
        private void cmbEstado_ValueChanged(object sender, EventArgs e)
        {
            if (cmbEstado.Value != null && cmbEstado.Value != DBNull.Value)
            {
                if (cmbEstado.Visible == true)
                {
                    //recuperar el ticket antes de actualizarlo
                    ticket.RecuperarRegistro(ticket.TicketID);
                    Galnelin.Core.Televentas.TeleventasTools.Estado_ticket estadoNuevo = (Galnelin.Core.Televentas.TeleventasTools.Estado_ticket)Convert.ToInt32(cmbEstado.Value);
                    cmbEstado.Visible = false;
                    if (estadoNuevo == Galnelin.Core.Televentas.TeleventasTools.Estado_ticket.Postergado)
                    {
                        // Postergado needs the reschedule dialog. The state changes only if that
                        // dialog returns OK. On cancel, the label is redrawn from the ticket's
                        // unchanged state.
                        SistemaTeleventas.frmTicketMoverFechaCalendario Postergacion = new frmTicketMoverFechaCalendario(psConnection,ticket);
                        if (Postergacion.ShowDialog() == DialogResult.OK)
                        {
                            ticket.CambiarEstadoTicket((Galnelin.Core.Televentas.TeleventasTools.Estado_ticket)Convert.ToInt32(cmbEstado.Value));
                            lblEstado.Text = ticket.EstadoTicketDescripcion;
                            // If this form was opened with ShowDialog, assigning DialogResult
                            // closes it and hands OK to the caller.
                            this.DialogResult = DialogResult.OK;
                        }
                        else
                        {
                            lblEstado.Text = ticket.EstadoTicketDescripcion;
                        }
                    }
                    else
                    {
                        ticket.CambiarEstadoTicket((Galnelin.Core.Televentas.TeleventasTools.Estado_ticket)Convert.ToInt32(cmbEstado.Value));
                        lblEstado.Text = ticket.EstadoTicketDescripcion;
                    }
                }
            }
        }

        private void cmbSucursal_ValueChanged(object sender, EventArgs e)
        {
            // Every non-null value from the combo saves the branch on the ticket. The label then
            // shows the description the ticket reports after the change.
            if (cmbSucursal.Value != null && cmbSucursal.Value != DBNull.Value)
            {
                //Actualizar datos del Formulario
                ticket.CambiarSucursalTicket(cmbSucursal.Value.ToString());
                lblSucursalTicket.Text = ticket.Sucursal.Descripcion;
                cmbSucursal.Visible = false;
            }
        }

        private void cmbTipoEntrega_ValueChanged(object sender, EventArgs e)
        {
            // The guard reads cmdTipoEntrega.Visible, not the visibility of the cmbTipoEntrega
            // combo whose value it saves.
            if (cmdTipoEntrega.Visible)
            {
                if (cmbTipoEntrega.Value != null && cmbTipoEntrega.Value != DBNull.Value)
                {
                    //Actualizar datos del Formulario
                    ticket.CambiarOpcionEntregaTicket((Galnelin.Core.Televentas.TeleventasTools.Opcion_Entrega)Convert.ToInt32(cmbTipoEntrega.Value));
                    lblTipoEntrega.Text = ticket.OpcionEntregaDescripcion;
                    cmbTipoEntrega.Visible = false;
                    // Choosing pickup at a branch saves empty payment details: blank strings, a
                    // 0.00 amount, false, an empty list and a final argument of 1. The ticket is
                    // then reloaded so its fields match the stored record, and the payment label
                    // is cleared.
                    if (ticket.tOpcionEntrega == Galnelin.Core.Televentas.TeleventasTools.Opcion_Entrega.RecogerEnSucursal)
                    {
                        ticket.GuardarDetallePago("", 0.00m, false, "", "", new ArrayList(), "", "", 1);
                        ticket.RecuperarRegistro(ticket.TicketID);
                        lbllugarEntrega.Text = ticket.OpcionEntregaDescripcion;
                        lblFormaPago.Text = "";
                    }
                }
            }
        }

        private void cmbEstado_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {

        }
        #endregion

        #region "FormaPago de cambiar tipo entrega, cambiar estado ticket y cambiar sucursal del ticket"       
        /// <summary>
        /// Runs the payment method flow only for Delivery tickets. The ticket is reloaded first so
        /// the delivery option is checked against stored data. MostrarDatosFormaPago runs at the
        /// end in every case, including the warning and a cancelled cash dialog.
        /// </summary>
        private void cmdFormaPago_Click(object sender, EventArgs e)
        {
            //Abrir conexion solo si es posible
            if ((psConnection.State != ConnectionState.Open))
            {
                psConnection.Open();
            }
            ticket.RecuperarRegistro(ticket.TicketID);
            if (ticket.tOpcionEntrega == Galnelin.Core.Televentas.TeleventasTools.Opcion_Entrega.Delivery)
            {
                frmObtenerCambioEfectivo efectivo = new frmObtenerCambioEfectivo(psConnection, ticket);
                if (efectivo.ShowDialog() == DialogResult.OK)
                {
                    //abrir formulario de Seleccionado Delivery
                    Reportes.rptTicket_de_Entrega_con_Delivery report = new Reportes.rptTicket_de_Entrega_con_Delivery(psConnection, ticket.TicketID, efectivo.CoordClienteCredito);
                    // The printer name comes from the "impresora_cotizaciones" application
                    // setting. AppSettings returns null when the key is absent.
                    report.Document.Printer.PrinterName = System.Configuration.ConfigurationSettings.AppSettings["impresora_cotizaciones"];
                    report.Run();
                   
                    Galnelin.Core.Televentas.ConfiguracionImpresorasPorSucursal config 
                        = new Galnelin.Core.Televentas.ConfiguracionImpresorasPorSucursal(psConnection);
                    config.RecuperarRegistro(ticket.SucursalPredeterminada);
                    string impresora_laser = "";
                    // The viewer gets the branch's laser printer only when a configuration record
                    // exists for the ticket's default branch. Otherwise it gets an empty string.
                    if (config.Recuperado) {
                        impresora_laser = config.ImpresoraLaser;
                    }
                    Galnelin.Reportes.frmReporteador viewer = new Galnelin.Reportes.frmReporteador(report, impresora_laser);
                    // The viewer opens non-modally, so it stays open after this handler returns.
                    viewer.Show();
                }
            }
            else
            {
                Core.Clases.CajaDialogo.CajaDialogo.Warning("Opción habilitada solo cuando es Tipo de Entrega Delivery.");
            }
            MostrarDatosFormaPago();
        }
        #endregion

        private void ultraLabel14_Click(object sender, EventArgs e)
        {

        }

        private void ultraLabel19_Click(object sender, EventArgs e)
        {

        }

        private void button1_Click(object sender, EventArgs e)
        {

        }

        #region "Cronometro o duracion llamada"
        /// <summary>
        /// Send acts only while AccionActual is Send. The start time from Tools.Now(psConnection)
        /// is written to both FechaHoraInicioLlamada and dtDuracionLlamada, so the timer's elapsed
        /// difference starts at zero.
        /// </summary>
        private void cmdSendCall_Click(object sender, EventArgs e)
        {
            if ((psConnection.State != ConnectionState.Open))
            {
                psConnection.Open();
            }
            if (AccionActual == AccionLlamadaActiva.Send)
            {
                FechaHoraInicioLlamada = dtDuracionLlamada = Galnelin.Core.Tools.Now(psConnection);
                lblDuracionLlamada.Text = "00:00:00";
                DuracionLlamada.Start();
                FechaHoraFinLlamada = new DateTime();

                // Switching to End, and flipping the buttons, makes ending the call the only
                // accepted step.
                AccionActual = AccionLlamadaActiva.End;
                cmdSendCall.Enabled = false;
                cmdEndCall.Enabled = true;
            }
        }

        /// <summary>
        /// End acts only while AccionActual is End. It is also called from frmVerTicket_FormClosing
        /// with a fresh EventArgs to log a call left running.
        /// </summary>
        private void cmdEndCall_Click(object sender, EventArgs e)
        {
            if ((psConnection.State != ConnectionState.Open))
            {
                psConnection.Open();
            }
            if (AccionActual == AccionLlamadaActiva.End)
            {
                // new DateTime() equals DateTime.MinValue, the value both times are reset to
                // below. If no start time is set, now is used for both start and end, so the
                // logged duration is zero rather than one that reaches back to year one.
                if (FechaHoraInicioLlamada == DateTime.MinValue)
                    FechaHoraInicioLlamada = Galnelin.Core.Tools.Now(psConnection);
                FechaHoraFinLlamada = Galnelin.Core.Tools.Now(psConnection);

                // Logs the ticket id, the start and end times, the call type as an int, and the
                // follow-up flag.
                ticket.InsertarLogLlamadaTicket(ticket.TicketID, FechaHoraInicioLlamada, FechaHoraFinLlamada, (int)TipoDeLLamada, VieneConSeguimiento);

                DuracionLlamada.Stop();
                AccionActual = AccionLlamadaActiva.Send;
                FechaHoraFinLlamada = new DateTime();
                FechaHoraInicioLlamada = new DateTime();

                cmdSendCall.Enabled = true;
                cmdEndCall.Enabled = false;
            }

        }

        private void DuracionLlamada_Tick(object sender, EventArgs e)
        {
            // The duration advances by the timer's Interval on each tick instead of reading a
            // clock, so the label counts ticks. With an Interval of 1000, 75 ticks show 00:01:15.
            dtDuracionLlamada = dtDuracionLlamada.AddMilliseconds(DuracionLlamada.Interval);
            TimeSpan span = dtDuracionLlamada - FechaHoraInicioLlamada;
            // Each part is zero padded to two digits. span.Hours is only 0 to 23, so a 25 hour
            // call shows 01.
            lblDuracionLlamada.Text = (span.Hours > 9 ? span.Hours.ToString() : "0" + span.Hours.ToString()) +
                                      ":" +
                                     (span.Minutes > 9 ? span.Minutes.ToString() : "0" + span.Minutes.ToString()) +
                                     ":" +
                                     (span.Seconds > 9 ? span.Seconds.ToString() : "0" + span.Seconds.ToString());
        }

        private void rdSaliente_CheckedChanged(object sender, EventArgs e)
        {
            // The radio buttons are kept exclusive by hand. Unchecking one leaves TipoDeLLamada
            // unchanged, and the other handler sets the new type.
            if (rdSaliente.Checked)
            {
                rdEntrante.Checked = false;
                TipoDeLLamada = TipoLlamada.Saliente;
            }
        }

        private void rdEntrante_CheckedChanged(object sender, EventArgs e)
        {
            if (rdEntrante.Checked)
            {
                rdSaliente.Checked = false;
                TipoDeLLamada = TipoLlamada.Entrante;
            }
        }

        private void frmVerTicket_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Both timers stop before anything else. An active call is then logged through
            // cmdEndCall_Click, and a follow-up ticket gets the modal final note dialog before the
            // form is disposed.
            RecargarDatosRutero.Stop();
            relojNotaAdicional.Stop();
            if (AccionActual == AccionLlamadaActiva.End)
            {
                cmdEndCall_Click(sender, new System.EventArgs());
            }
            if (VieneConSeguimiento)
            {
                frmAgregarNotaFinalSeguimiento agregar_nota_seguimiento = new frmAgregarNotaFinalSeguimiento(psConnection, ticket);
                agregar_nota_seguimiento.ShowDialog();
            }

            // Errors from Dispose are swallowed. The connection is the caller's and stays open for it.
            try
            {
                RecargarDatosRutero.Stop();
                Dispose();
            }
            catch
            {
            }
            GC.Collect();
        }
        #endregion

        private void cmdCantidadPuntos_Click(object sender, EventArgs e)
        {
            if ((psConnection.State != ConnectionState.Open))
            {
                psConnection.Open();
            }
            // Either loyalty client is enough to proceed. When both are set with non-zero ids, two
            // summary windows open. A ClienteID of 0 counts as no client but shows no warning.
            if (ticket.ClienteExclusivo != null ||
                ticket.ClienteExperto != null)
            {
                #region "Cliente Experto"
                if (ticket.ClienteExperto != null)
                {                   
                    if (ticket.ClienteExperto.ClienteID != 0)
                    {
                        Galnelin.Lealtad.frmResumenDatosClienteLealtad resumen 
                            = new Galnelin.Lealtad.frmResumenDatosClienteLealtad(psConnection, ticket.ClienteExperto, sSucursal);
                        // The summary windows share this form's MdiParent and open non-modally.
                        resumen.MdiParent = this.MdiParent;
                        resumen.Show();
                    }                    
                }                
                #endregion

                #region "Cliente Exclusivo"
                if (ticket.ClienteExclusivo != null)
                {
                    if (ticket.ClienteExclusivo.ClienteID != 0)
                    {
                        Galnelin.Lealtad.frmResumenDatosClienteLealtad resumen 
                            = new Galnelin.Lealtad.frmResumenDatosClienteLealtad(psConnection, ticket.ClienteExclusivo, sSucursal);
                        resumen.MdiParent = this.MdiParent;
                        resumen.Show();
                    }
                }                
                #endregion
            }
            else
            {
                Core.Clases.CajaDialogo.CajaDialogo.Warning("No hay ningun cliente Experto o Exclusivo asociado al ticket");
            }

            
            
        }

        private void ultraDockManager1_AfterPaneButtonClick(object sender, Infragistics.Win.UltraWinDock.PaneButtonEventArgs e)
        {
            // TamanioVentanaActual records which of the two widths is in use. The window toggles
            // between 1007 and 1320 pixels wide, and the height stays at 625.
            if (this.TamanioVentanaActual == TipoTamanioVentana.Normal)
            {
                Size = new System.Drawing.Size(1320, 625);
                this.TamanioVentanaActual = TipoTamanioVentana.PantallaCompleta;
            }
            else
            {
                Size = new System.Drawing.Size(1007, 625);
                this.TamanioVentanaActual = TipoTamanioVentana.Normal;
            }
        }

        /// <summary>
        /// On each tick this only reopens the connection if it is not open, then forces a
        /// collection of all generations and waits for pending finalizers.
        /// </summary>
        private void RecargarDatosRutero_Tick(object sender, EventArgs e)
        {
            if ((psConnection.State != ConnectionState.Open))
            {
                psConnection.Open();
            }
            GC.Collect(GC.MaxGeneration);
            GC.WaitForPendingFinalizers();
        }

        private void lblMensajesSistema_Click(object sender, EventArgs e)
        {

        }

        private void ultraLabel23_Click(object sender, EventArgs e)
        {

        }

        private void cmdGuardarNotaAdicional_Click(object sender, EventArgs e)
        {

        }

        private void txtNotasAdicionales_ValueChanged(object sender, EventArgs e)
        {
            // Typing stops the blinking started by relojNotaAdicional. The save button turns
            // LightYellow while the text differs from the saved ticket.NotasAdicionales and White
            // when they match. Empty text leaves the color unchanged.
            relojNotaAdicional.Stop();
            if (!string.IsNullOrEmpty(txtNotasAdicionales.Text))
            {
                if(txtNotasAdicionales.Text!=ticket.NotasAdicionales)
                    cmdGuardarNotaAdicional.BackColor = System.Drawing.Color.LightYellow;
                else
                    cmdGuardarNotaAdicional.BackColor = System.Drawing.Color.White;
            }
        }

        private void cmdGuardarNotaAdicional_Click_1(object sender, EventArgs e)
        {
            if ((psConnection.State != ConnectionState.Open))
            {
                psConnection.Open();
            }

            // The note is saved through a separate Ticket instance on the same connection. On
            // success the button turns LightBlue and the in-memory ticket's notes are updated, so
            // later edits are compared with the saved text. On failure the color stays as it was.
            Galnelin.Core.Televentas.Ticket objTicket = new Galnelin.Core.Televentas.Ticket(psConnection);

            if (objTicket.GuardarNotaAdicionalEnElTicket(ticket.TicketID, txtNotasAdicionales.Text))
            {
                cmdGuardarNotaAdicional.BackColor = System.Drawing.Color.LightBlue;
                if (ticket != null)
                {
                    ticket.NotasAdicionales = txtNotasAdicionales.Text;
                }
            }
        }

        private void relojNotaAdicional_Tick(object sender, EventArgs e)
        {            
            // Alternates the box between White and LightPink. Any other starting color goes to
            // White first.
            if (txtNotasAdicionales.Appearance.BackColor == System.Drawing.Color.White)
            {
                txtNotasAdicionales.Appearance.BackColor = System.Drawing.Color.LightPink;
            }
            else
            {
                txtNotasAdicionales.Appearance.BackColor = System.Drawing.Color.White;
            }
        }

        private void txtNotasAdicionales_Click(object sender, EventArgs e)
        {
            // Clicking the notes box stops the blinking, as does moving the mouse over it.
            relojNotaAdicional.Stop();
        }

        private void txtNotasAdicionales_MouseMove(object sender, MouseEventArgs e)
        {
            relojNotaAdicional.Stop();
        }

        /// <summary>
        /// Limpiar los recursos que se estén utilizando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben desechar; false en caso contrario.</param>
        protected override void Dispose(bool disposing) {
            // components holds the designer-created components and is disposed only on an explicit
            // dispose, not from a finalizer.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
