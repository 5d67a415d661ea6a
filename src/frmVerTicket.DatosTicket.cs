/*
 * Shows one televentas ticket and moves it between states as the agent works on it. LoadTicketData
 * reads the ticket, fills the labels and inputs, and chooses which customer record supplies the
 * contact data. It then calls CargarFacturasCotizaciones, which may call MostrarDatosFormaPago,
 * and CargarTelefonosContacto. The button handlers open child dialogs and, on OK, reload the data
 * and change the ticket's state. The ticket object, psConnection and FechaHoraServidor are shared
 * across the methods, and the Segundera timer advances the cached server time so the elapsed-time
 * label keeps counting.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Core.Lealtad.Clases;
using SistemaTeleventas.Clases;
using Galnelin.Core.Televentas;
using SistemaLealtad.Formas;
using Core.Clases.CajaDialogo;
using Galnelin.Core;
using Galnelin.Bodega.V2.Facturacion.Forms;


namespace SistemaTeleventas
{
    public partial class frmVerTicket : Form
    {
        /// <summary>
        /// Reads the ticket whose id is iTicketID into this.ticket and fills the form from it.
        /// Everything after the combo values runs only when the record was recovered; otherwise an
        /// error dialog is shown. The update buttons call this method again after their dialogs
        /// return OK, so every field it writes is overwritten on each call.
        /// </summary>
        private void LoadTicketData()
        {
            // A new Ticket instance is built on every call, so the form's earlier ticket object is
            // replaced rather than refreshed.
            this.ticket = new Ticket(this.psConnection);
            this.ticket.RecuperarRegistro(this.iTicketID);
            // The channel image is assigned only when one is present, so a ticket without one
            // leaves the image that was already shown.
            if (this.ticket.Canal_Imagen != null)
            {
                this.imgCanal.Image = this.ticket.Canal_Imagen;
            }
            // The combos are set before the Recuperado check, so they are assigned whatever the
            // object holds even when the record was not found.
            this.cmbSucursal.Value = this.ticket.Sucursal.NumSucursal;
            this.cmbTipoEntrega.Value = this.ticket.OpcionEntrega;
            this.cmbEstado.Value = this.ticket.EstadoTicket;
            if (this.ticket.Recuperado)
            {
                // Viewing a Nuevo ticket in this form moves it to Abierto.
                if (this.ticket.EstadoTicket == (int)TeleventasTools.Estado_ticket.Nuevo)
                {
                    this.ticket.CambiarEstadoTicket(TeleventasTools.Estado_ticket.Abierto);
                }
                // For TomaRapida the payment label is blanked; MostrarDatosFormaPago may fill it
                // again later if the ticket has invoices.
                if (this.ticket.tOpcionEntrega == TeleventasTools.Opcion_Entrega.TomaRapida)
                {
                    this.lbllugarEntrega.Text = this.ticket.OpcionEntregaDescripcion;
                    this.lblFormaPago.Text = "";
                }
                // Format "{0:0}" prints the id with no decimals and no group separators, so 1234
                // is shown as "1234".
                this.lblNumeroTicket.Text = string.Format("{0:0}", this.ticket.TicketID);
                this.lblFechayHoraTicketCreado.Text = this.ticket.FechaHoraPosteo.ToString("d/MM/yyyy hh:mm tt");
                this.lblEstado.Text = this.ticket.EstadoTicketDescripcion;
                this.lblSucursalTicket.Text = this.ticket.Sucursal.Descripcion;
                this.lblTipoEntrega.Text = this.ticket.OpcionEntregaDescripcion;
                this.lbllugarEntrega.Text = this.ticket.OpcionEntregaDescripcion;
                this.txtNotasAdicionales.Text = this.ticket.NotasAdicionales;
                // relojNotaAdicional is started only when the ticket carries additional notes.
                if (!string.IsNullOrEmpty(this.txtNotasAdicionales.Text))
                {
                    this.relojNotaAdicional.Start();
                }
                // The route driver and route names are looked up by the ids stored on the ticket;
                // when a lookup fails, that label keeps its earlier text.
                Rutero rutero = new Rutero(this.psConnection);
                if (rutero.RecuperarRegistro(this.ticket.RuteroID))
                    this.lblRutero.Text = rutero.NombreRutero.Trim();
                SistemaTeleventas.Clases.Ruta ruta = new SistemaTeleventas.Clases.Ruta(this.psConnection);
                if (ruta.RecuperarRegistro(this.ticket.RutaID))
                    this.lblRuta.Text = ruta.DescripcionRuta.Trim();
                // Veces_Contactado counts earlier contacts. Zero or less gives "Primer Ticket.", 1
                // gives "Segundo Ticket...", and 3 gives "Ticket 3...Último contacto" followed by
                // the short date of the last contact.
                if (this.ticket.Veces_Contactado <= 0)
                {
                    this.lblVecesContacto.Text = "Primer Ticket.";
                }
                else
                {
                    if (this.ticket.Veces_Contactado == 1)
                    {
                        this.lblVecesContacto.Text = "Segundo Ticket...Último contacto " + this.ticket.Fecha_Ultimo_Contacto.ToShortDateString();
                    }
                    else
                    {
                        this.lblVecesContacto.Text = "Ticket " + this.ticket.Veces_Contactado + "...Último contacto " + this.ticket.Fecha_Ultimo_Contacto.ToShortDateString();
                    }
                }

                // The current time comes from Tools.Now on the connection rather than
                // DateTime.Now. It is the base for the lifetime label, for the birthday checks and
                // for every later Segundera tick.
                FechaHoraServidor = Tools.Now(this.psConnection);

                // A closed ticket shows a fixed lifetime, from when it was opened to when it was
                // closed, with both times read by ticket id. The timer is not started in this
                // case.
                if (this.ticket.EstadoTicket == (int)TeleventasTools.Estado_ticket.Cerrado)
                {
                    DateTime d_F_H_AbrioTicket = this.ticket.Fecha_Hora_Abrio_ticket(this.ticket.TicketID);
                    DateTime d_F_H_CerroTicket = this.ticket.Fecha_Hora_Cerro_Ticket(this.ticket.TicketID);

                    TimeSpan TiempoTicketCerrado = d_F_H_CerroTicket - d_F_H_AbrioTicket;

                    this.lblTiempoDeVida.Text = String.Format("{0} dias {1} hrs. {2} min. {3} sec. {4} ms ",
                        TiempoTicketCerrado.Days, TiempoTicketCerrado.Hours, TiempoTicketCerrado.Minutes, TiempoTicketCerrado.Seconds,
                        TiempoTicketCerrado.Milliseconds / 100);
                }
                else
                {
                    // An open ticket shows the time since posting. For example, posting at
                    // 09:00:00 with a server time of 10:30:15 gives "0 dias 1 hrs. 30 min. 15
                    // sec.". Segundera is then started to keep the label counting.
                    TimeSpan tiempoAtencion = FechaHoraServidor - this.ticket.FechaHoraPosteo;
                    this.lblTiempoDeVida.Text = String.Format("{0} dias {1} hrs. {2} min. {3} sec. {4} ms ", tiempoAtencion.Days, tiempoAtencion.Hours, tiempoAtencion.Minutes, tiempoAtencion.Seconds, tiempoAtencion.Milliseconds);
                    Segundera.Start();
                }
                this.txtNumeroTicket.Value = this.ticket.TicketID;
                // Customer data comes from a registered expert customer or, when there is none,
                // from an unregistered customer record, a credit account code or an exclusive
                // customer. Each of these later sources may overwrite the fields set by the one
                // before it.
                if (this.ticket.ClienteExperto != null)
                {
                    this.txtNombreCliente.Value = this.ticket.ClienteExperto.DevuelveNombre();
                    this.lblNombreCliente.Text = this.ticket.ClienteExperto.DevuelveNombre();
                    this.txtIdentidad.Value = this.ticket.ClienteExperto.Cedula;
                    this.lblNumeroIdentidad.Text = this.ticket.ClienteExperto.Cedula;
                    this.lblCorreoElectronico.Text = this.ticket.ClienteExperto.Correo_Electronico;
                    this.txtFechaNacimiento.Value = this.ticket.ClienteExperto.Fecha_Nacimiento;
                    this.lblFechaNacimiento.Text = this.ticket.ClienteExperto.Fecha_Nacimiento.ToShortDateString();
                    // The birthday message is set only when the server month matches the birth
                    // month. With a server date of 10 March: born 10 March gives "Hoy es el
                    // cumpleaños", born 15 March gives "El dia 15 es...", and born 5 March gives
                    // "El dia 5 fue...".
                    if (this.FechaHoraServidor.Month == this.ticket.ClienteExperto.Fecha_Nacimiento.Month)
                    {
                        if (this.FechaHoraServidor.Day == this.ticket.ClienteExperto.Fecha_Nacimiento.Day)
                        {
                            this.lblMensajesSistema.Text = "Hoy es el cumpleaños del cliente.";
                        }
                        else
                        {
                            if (this.FechaHoraServidor.Day < this.ticket.ClienteExperto.Fecha_Nacimiento.Day)
                            {
                                this.lblMensajesSistema.Text = "El dia " + this.ticket.ClienteExperto.Fecha_Nacimiento.Day + " es el cumpleaños del cliente.";
                            }
                            else
                            {
                                this.lblMensajesSistema.Text = "El dia " + this.ticket.ClienteExperto.Fecha_Nacimiento.Day + " fue el cumpleaños del cliente.";
                            }
                        }
                    }
                    if (this.ticket.Taller != null)
                    {
                        this.txtTaller.Value = this.ticket.Taller.NombreTaller;
                        this.lblNombreTaller.Text = this.ticket.Taller.NombreTaller;
                        this.txtDireccion.Value = this.ticket.Taller.DireccionCompleta;
                        this.lblDireccionTaller.Text = this.ticket.Taller.DireccionCompleta;
                    }
                }
                else
                {
                    // Name and points are cleared first, so if no source below fills them the form
                    // shows empty values rather than those of a previously loaded ticket.
                    this.txtNombreCliente.Value = "";
                    this.txtPuntosAcumulados.Value = 0;
                    // For an unregistered customer, the detail fields are filled only if its
                    // record is found. The update buttons are disabled, the panel turned orange
                    // and the system message set in either case.
                    if (this.ticket.ClienteNoRegistrado == true)
                    {
                        // cliente_no_registrado_ is a form-level object reused across loads; the
                        // result of Recuperar_Registro decides whether its data is copied to the
                        // form.
                        if(cliente_no_registrado_.Recuperar_Registro(this.ticket.cliente_no_registrado_id))
                        {
                            this.txtNombreCliente.Text = cliente_no_registrado_.Nombre;
                            this.lblNombreCliente.Text = cliente_no_registrado_.Nombre;
                            this.txtIdentidad.Text = cliente_no_registrado_.Numero_Identidad;
                            this.lblNumeroIdentidad.Text = cliente_no_registrado_.Numero_Identidad;
                            this.txtDireccion.Text = cliente_no_registrado_.Direccion_taller;
                            this.lblDireccionTaller.Text = cliente_no_registrado_.Direccion_taller;
                            this.lblCorreoElectronico.Text = cliente_no_registrado_.correo.ToString();
                            this.lblNombreTaller.Text = cliente_no_registrado_.Nombre_Taller.ToString();
                            
                        }
                        cmdActualizarDatosExperto.Enabled = false;
                        cmdActualizarDatosTaller.Enabled = false;
                        ultraPanel2.Appearance.BackColor2 = System.Drawing.Color.Orange;

                        this.lblMensajesSistema.Text = "Ticket para cliente no registrado.";
                    }
                    // A non-empty credit customer code loads that customer for the current branch
                    // sSucursal. The identity caption is relabelled as RTN, and the customer's RTN
                    // and address are shown.
                    if(ticket.cliente_credito_codigo != null)
                    {
                        if (ticket.cliente_credito_codigo != "")
                        {
                            ClienteCredito cliente = new ClienteCredito(psConnection);
                            if (cliente.RecuperarRegistro(ticket.cliente_credito_codigo.Trim(), sSucursal))
                            {
                                this.txtNombreCliente.Text = cliente.Nombre;
                                this.lblNombreCliente.Text = cliente.Nombre;
                                this.ultraLabel5.Text = "RTN:";
                                this.txtIdentidad.Text = cliente.Rtn;
                                this.lblNumeroIdentidad.Text = cliente.Rtn;
                                this.txtDireccion.Text = cliente.Direccion;
                                this.lblDireccionTaller.Text = cliente.Direccion;
                                // The address finally shown is the one returned by
                                // RecuperaDireccionCRM for the default billing address id,
                                // replacing the plain Direccion written just above.
                                this.txtDireccion.Text = cliente.RecuperaDireccionCRM(cliente.DireccionPredeterminadaIDFacturacion);
                                this.lblDireccionTaller.Text = txtDireccion.Text;
                            }
                        }
                    }
                    // The exclusive customer is checked last in this branch, so its data replaces
                    // anything written by the unregistered or credit-customer steps. Its birthday
                    // rules are the same as for the expert customer.
                    if (this.ticket.ClienteExclusivo != null)
                    {
                        this.txtNombreCliente.Value = this.ticket.ClienteExclusivo.DevuelveNombre();
                        this.lblNombreCliente.Text = this.ticket.ClienteExclusivo.DevuelveNombre();
                        this.txtIdentidad.Value = this.ticket.ClienteExclusivo.Cedula;
                        this.lblNumeroIdentidad.Text = this.ticket.ClienteExclusivo.Cedula;
                        this.lblCorreoElectronico.Text = this.ticket.ClienteExclusivo.Correo_Electronico;
                        this.txtFechaNacimiento.Value = this.ticket.ClienteExclusivo.Fecha_Nacimiento;
                        this.lblFechaNacimiento.Text = this.ticket.ClienteExclusivo.Fecha_Nacimiento.ToShortDateString();
                        if (this.FechaHoraServidor.Month == this.ticket.ClienteExclusivo.Fecha_Nacimiento.Month)
                        {
                            if (this.FechaHoraServidor.Day == this.ticket.ClienteExclusivo.Fecha_Nacimiento.Day)
                            {
                                this.lblMensajesSistema.Text = "Hoy es el cumpleaños del cliente.";
                            }
                            else
                            {
                                if (this.FechaHoraServidor.Day < this.ticket.ClienteExclusivo.Fecha_Nacimiento.Day)
                                {
                                    this.lblMensajesSistema.Text = "El dia " + this.ticket.ClienteExclusivo.Fecha_Nacimiento.Day + " es el cumpleaños del cliente.";
                                }
                                else
                                {
                                    this.lblMensajesSistema.Text = "El dia " + this.ticket.ClienteExclusivo.Fecha_Nacimiento.Day + " fue el cumpleaños del cliente.";
                                }
                            }
                        }
                    }
                }
                // This block runs after both branches. When a workshop is linked, its name and
                // full address take effect. An expert customer's name, id number and e-mail are
                // also read again from the loyalty record by ClienteIDExperto, with the name built
                // as first names plus both surnames.
                if (this.ticket.Taller != null)
                {
                    if (this.ticket.ClienteExperto != null)
                    {
                        ClienteLealtad clienteLealtad = new ClienteLealtad(this.psConnection);
                        clienteLealtad.RecuperarRegistro(this.ticket.ClienteIDExperto);
                        this.txtNombreCliente.Text = clienteLealtad.Nombres + " " + clienteLealtad.Apellido1 + " " + clienteLealtad.Apellido2;
                        this.lblNombreCliente.Text = clienteLealtad.Nombres + " " + clienteLealtad.Apellido1 + " " + clienteLealtad.Apellido2;
                        this.txtIdentidad.Text = clienteLealtad.Cedula;
                        this.lblNumeroIdentidad.Text = clienteLealtad.Cedula;
                        this.lblCorreoElectronico.Text = clienteLealtad.Correo_Electronico;
                    }
                    this.txtDireccion.Text = this.ticket.Taller.DireccionCompleta;
                    this.lblDireccionTaller.Text = this.ticket.Taller.DireccionCompleta;
                    this.lblNombreTaller.Text = this.ticket.Taller.NombreTaller;
                }
                // Invoices and quotes are loaded before the phones; loading them may enable
                // cmdFormaPago and fill the payment labels.
                this.CargarFacturasCotizaciones();
                this.CargarTelefonosContacto();
                // Nuevo or Abandonado tickets are moved to Abierto here, and the status label
                // written earlier is refreshed to match the new state.
                if (this.ticket.tEstadoTicket == TeleventasTools.Estado_ticket.Nuevo || this.ticket.tEstadoTicket == TeleventasTools.Estado_ticket.Abandonado)
                {
                    this.ticket.CambiarEstadoTicket(TeleventasTools.Estado_ticket.Abierto);
                    this.lblEstado.Text = this.ticket.EstadoTicketDescripcion;
                }
                return;
            }

            // This line is reached only when Recuperado is false, because the success path returns
            // above.
            CajaDialogo.Error("No pudo ser recuperado el ticket correctamente.");

        }

        /// <summary>
        /// Fills dsTickets1.detallecotizaciones with the documents linked to the ticket. It then
        /// colours each grid row's number cell by its tipo: light green for "Factura", light yellow
        /// for "Cotizacion", and light coral for anything else.
        /// </summary>
        private void CargarFacturasCotizaciones()
        {
            string sqlCommand = "select * from televentas.ft_carga_documentos_ligados_al_ticket (:ticketid);";
            Devart.Data.PostgreSql.PgSqlCommand objCommand = new Devart.Data.PostgreSql.PgSqlCommand(sqlCommand, this.psConnection);
            objCommand.Parameters.Add("ticketid", Devart.Data.PostgreSql.PgSqlType.Int).Value = this.ticket.TicketID;

            Devart.Data.PostgreSql.PgSqlDataAdapter objDataAdapter = new Devart.Data.PostgreSql.PgSqlDataAdapter(objCommand);
            // The table is cleared first so that a reload replaces its rows instead of appending
            // duplicates.
            dsTickets1.detallecotizaciones.Clear();
            objDataAdapter.Fill(dsTickets1.detallecotizaciones);

            // Tipo is trimmed before comparing, so padded values such as "Factura   " still match.
            foreach (Infragistics.Win.UltraWinGrid.UltraGridRow objRow in grdDetalleCotizacionFacturas.Rows)
            {
                if (objRow.Cells["tipo"].Value.ToString().Trim() == "Factura")
                {
                    // A single invoice row is enough to enable cmdFormaPago. This method only ever
                    // enables the button, so a button that was enabled earlier stays enabled.
                    cmdFormaPago.Enabled = true;
                    objRow.Cells["numerocotizacion"].Appearance.BackColor = System.Drawing.Color.LightGreen;
                }
                else
                {
                    if (objRow.Cells["tipo"].Value.ToString().Trim() == "Cotizacion")
                    {
                        objRow.Cells["numerocotizacion"].Appearance.BackColor = System.Drawing.Color.LightYellow;
                    }
                    else
                    {
                        objRow.Cells["numerocotizacion"].Appearance.BackColor = System.Drawing.Color.LightCoral;
                    }
                }
            }
            // Payment details are shown only when cmdFormaPago is enabled, whether by an invoice
            // found now or by an earlier step.
            if (cmdFormaPago.Enabled == true)
            {
                MostrarDatosFormaPago();
            }
        }

        /// <summary>
        /// Builds the payment and delivery text from the invoice total returned by the database and
        /// from a freshly re-read ticket record.
        /// </summary>
        private void MostrarDatosFormaPago()
        {
            if (!(this.psConnection.State == ConnectionState.Open))
            {
                this.psConnection.Open();
            }
            // Of the two columns returned, only monto_total_facturas (ordinal 1) is read. When no
            // row comes back, the total stays at 0.
            string sqlCommand = "select cantidad_facturas, monto_total_facturas from televentas.sp_devuelve_datos_venta_ticket ( :ticketid ) ";
            Devart.Data.PostgreSql.PgSqlCommand objCommand = new Devart.Data.PostgreSql.PgSqlCommand(sqlCommand, this.psConnection);
            objCommand.Parameters.Add("ticketid", Devart.Data.PostgreSql.PgSqlType.Int).Value = this.ticket.TicketID;

            decimal decTotal = 0m;
            Devart.Data.PostgreSql.PgSqlDataReader objReader = objCommand.ExecuteReader();
            // The finally block closes the reader even when reading fails, so the shared
            // connection is free for the next command.
            try
            {
                if (objReader.Read())
                {
                    decTotal = objReader.GetDecimal(1);
                }
            }
            finally
            {
                objReader.Close();
            }
            // The ticket is re-read so that the payment and delivery fields used below reflect
            // what is currently stored.
            this.ticket.RecuperarRegistro(this.ticket.TicketID);


            // Only Delivery tickets get payment text and the delivery address. Any other option
            // clears the payment label and shows the option description.
            if (this.ticket.tOpcionEntrega == TeleventasTools.Opcion_Entrega.Delivery)
            {
                if (this.ticket.Pago_Factura_Individual == false)
                {
                    // A payment description containing "Tarjeta" is treated as a card payment, so
                    // no change amount is computed.
                    if (this.ticket.Forma_Pago_Descripcion.Contains("Tarjeta"))
                    {
                        this.lblFormaPago.Text = "Cliente cancelará con tarjeta de credito.";
                    }
                    else
                    {
                        // Change is the amount the customer will pay with minus the total; for
                        // example, a total of 850 paid with 1000 gives "llevar cambio de Lps.
                        // 150". "{0,0}" sets an alignment of zero, so the numbers print in their
                        // default form.
                        this.lblFormaPago.Text = "Total a pagar Lps." + string.Format("{0,0}", decTotal) + ". El cliente dijo que pagará con Lps." + string.Format("{0,0}", this.ticket.Cliente_Pagara_Con) + ", llevar cambio de Lps. " + string.Format("{0,0}", this.ticket.Cliente_Pagara_Con - decTotal) + ".";
                    }
                }
                else
                {
                    // With individual invoice payment, no single total or change amount is given.
                    this.lblFormaPago.Text = "Cliente optó por Pago Individual de facturas, se llevará cambio para cada una de las facturas.";
                }
                this.lbllugarEntrega.Text = this.ticket.DireccionEntrega;
            }
            else
            {
                this.lblFormaPago.Text = "";
                this.lbllugarEntrega.Text = this.ticket.OpcionEntregaDescripcion;
            }
            // The recipient contact and the delivery and payment notes are shown for every
            // delivery option.
            this.lblContactoRecibiraProducto.Text = this.ticket.Nombre_contacto_recibira_mercaderia;
            this.lblTelefonoContactoRecibira.Text = this.ticket.Telefono_contacto_recibira_mercaderia;
            this.lblNotasEntrega.Text = this.ticket.Observaciones_entrega;
            this.lblNotasPago.Text = this.ticket.Observaciones_pago;
        }

        /// <summary>
        /// Fills dsTickets1.detalletelefonos with the contact phones of the ticket's customer and
        /// workshop. It then replaces them with the unregistered customer's phones or the credit
        /// account's phones when those apply.
        /// </summary>
        private void CargarTelefonosContacto()
        {
            if (!(this.psConnection.State == ConnectionState.Open))
            {
                this.psConnection.Open();
            }
            string sqlCommand = "select * from televentas.sp_mostrar_telefonos_cliente_experto (  :clienteid ,  :tallerid )";
            Devart.Data.PostgreSql.PgSqlCommand objCommand = new Devart.Data.PostgreSql.PgSqlCommand(sqlCommand, this.psConnection);
            // The expert customer takes precedence over the exclusive one for clienteid. With
            // neither, DBNull is sent, so the function receives a null id.
            if (this.ticket.ClienteExperto != null)
            {
                objCommand.Parameters.Add("clienteid", Devart.Data.PostgreSql.PgSqlType.Int).Value = this.ticket.ClienteExperto.ClienteID;
            }
            else
            {
                if (this.ticket.ClienteExclusivo != null)
                {
                    objCommand.Parameters.Add("clienteid", Devart.Data.PostgreSql.PgSqlType.Int).Value = this.ticket.ClienteExclusivo.ClienteID;
                }
                else
                {
                    objCommand.Parameters.Add("clienteid", Devart.Data.PostgreSql.PgSqlType.Int).Value = DBNull.Value;
                }
            }
            // A ticket with no workshop likewise sends a null tallerid.
            if (this.ticket.Taller != null)
            {
                objCommand.Parameters.Add("tallerid", Devart.Data.PostgreSql.PgSqlType.Int).Value = this.ticket.Taller.TallerID;
            }
            else
            {
                objCommand.Parameters.Add("tallerid", Devart.Data.PostgreSql.PgSqlType.Int).Value = DBNull.Value;
            }
            Devart.Data.PostgreSql.PgSqlDataAdapter objDataAdapter = new Devart.Data.PostgreSql.PgSqlDataAdapter(objCommand);
            dsTickets1.detalletelefonos.Clear();
            objDataAdapter.Fill(dsTickets1.detalletelefonos);


            //Se consultan los datos si es cliente no registrado
            if(ticket.ClienteNoRegistrado == true)
            {
                try
                {
                    // Each later source clears the table before filling it, so only the last
                    // applicable source's phones remain. A ticket with both an unregistered
                    // customer and a credit code ends up with the credit account's phones.
                    dsTickets1.detalletelefonos.Clear();

                    string query = "select * from televentas.sp_cargar_telefonos_cliente_no_registrado(:p_id_cliente);";
                    Devart.Data.PostgreSql.PgSqlCommand objCommandNoRegistrado = new Devart.Data.PostgreSql.PgSqlCommand(query, this.psConnection);
                    objCommandNoRegistrado.Parameters.Add("p_id_cliente", Devart.Data.PostgreSql.PgSqlType.Int).Value = ticket.cliente_no_registrado_id;
                    Devart.Data.PostgreSql.PgSqlDataAdapter objDataAdapterNoRegistrado = new Devart.Data.PostgreSql.PgSqlDataAdapter(objCommandNoRegistrado);
                    objDataAdapterNoRegistrado.Fill(dsTickets1.detalletelefonos);
                    objCommandNoRegistrado.Dispose();
                    objCommandNoRegistrado = null;
                }
                catch (Exception ex)
                {
                    // This error is shown but not rethrown, so loading continues and the phone
                    // table may be left empty.
                    MessageBox.Show("¡Ocurrió un Error al cargar los telefonos del Cliente No Registrado!"
                                     + "\n" + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }



            }

            //Se buscan los telefonos asociados a la cuenta de credito, si aplica
            if(!string.IsNullOrEmpty(ticket.cliente_credito_codigo))
            {
                // Errors from this query are not caught here and reach the caller of
                // CargarTelefonosContacto.
                dsTickets1.detalletelefonos.Clear();
                string query = "select * from public.ft_carga_detalle_telefonos_consulta_cuenta_credito(:p_codigo_cliente_credito)";
                Devart.Data.PostgreSql.PgSqlCommand objCommandCredito = new Devart.Data.PostgreSql.PgSqlCommand(query, this.psConnection);
                objCommandCredito.Parameters.Add("p_codigo_cliente_credito", Devart.Data.PostgreSql.PgSqlType.VarChar).Value = ticket.cliente_credito_codigo;
                Devart.Data.PostgreSql.PgSqlDataAdapter objDataAdapterCredito = new Devart.Data.PostgreSql.PgSqlDataAdapter(objCommandCredito);
                objDataAdapterCredito.Fill(dsTickets1.detalletelefonos);
            }
        }

        /// <summary>
        /// When the form loads, it stores the time the ticket was opened, which Segundera_Tick uses
        /// as the start of the elapsed time. The points button is enabled only when the ticket has
        /// an exclusive or expert customer.
        /// </summary>
        private void frmVerTicket_Load(object sender, System.EventArgs e)
        {
            this.fecha_hora_ticket_abierto = this.ticket.Fecha_Hora_Abrio_ticket(this.ticket.TicketID);
            if (this.ticket != null)
            {
                if ((this.ticket.ClienteExclusivo != null) || (this.ticket.ClienteExperto != null))
                {
                    this.cmdCantidadPuntos.Enabled = true;
                }
                else
                {
                    this.cmdCantidadPuntos.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Opens the workshop member maintenance dialog for the expert customer as a "Mecanico" of
        /// the ticket's workshop; both must exist. On OK the form is reloaded, and the ticket is
        /// moved to Pendiente unless it is already Cotizado, Facturado or Pendiente.
        /// </summary>
        private void cmdActualizarDatosExperto_Click(object sender, System.EventArgs e)
        {
            // The child dialog receives psConnection, so the connection is opened first if it is
            // closed.
            if (!(this.psConnection.State == ConnectionState.Open))
            {
                this.psConnection.Open();
            }
            if ((this.ticket.ClienteExperto != null) && (this.ticket.Taller != null))
            {
                frmMantenimientoMiembroTaller frmMantenimientoMiembroTaller = new frmMantenimientoMiembroTaller(this.psConnection, this.ticket.ClienteExperto.ClienteID, this.ticket.Taller.TallerID, "Mecanico");
                if (frmMantenimientoMiembroTaller.ShowDialog() == DialogResult.OK)
                {
                    // The reload may itself move a Nuevo or Abandonado ticket to Abierto before
                    // the Pendiente check below runs.
                    this.LoadTicketData();

                    if (ticket.tEstadoTicket != TeleventasTools.Estado_ticket.Cotizado && ticket.tEstadoTicket != TeleventasTools.Estado_ticket.Facturado)
                    {
                        if (ticket.tEstadoTicket != TeleventasTools.Estado_ticket.Pendiente)
                        {
                            this.ticket.CambiarEstadoTicket(TeleventasTools.Estado_ticket.Pendiente);
                            this.lblEstado.Text = ticket.EstadoTicketDescripcion;
                        }
                    }
                }
            }
            else
            {
                CajaDialogo.Warning("Este ticket no tiene un Cliente Experto ni Taller Asociado.");
            }
        }

        /// <summary>
        /// Follows the same pattern as the expert update, but the workshop maintenance dialog
        /// receives the branch and the whole ticket object.
        /// </summary>
        private void cmdActualizarDatosTaller_Click(object sender, System.EventArgs e)
        {
            if (!(this.psConnection.State == ConnectionState.Open))
            {
                this.psConnection.Open();
            }
            if (this.ticket.Taller != null)
            {
                frmMantenimientoTaller frmMantenimientoTaller = new frmMantenimientoTaller(this.psConnection, this.sSucursal, this.ticket);
                if (frmMantenimientoTaller.ShowDialog() == DialogResult.OK)
                {
                    this.LoadTicketData();

                    if (ticket.tEstadoTicket != TeleventasTools.Estado_ticket.Cotizado && ticket.tEstadoTicket != TeleventasTools.Estado_ticket.Facturado)
                    {
                        if (ticket.tEstadoTicket != TeleventasTools.Estado_ticket.Pendiente)
                        {
                            this.ticket.CambiarEstadoTicket(TeleventasTools.Estado_ticket.Pendiente);
                            this.lblEstado.Text = ticket.EstadoTicketDescripcion;
                        }
                    }
                }
            }
            else
            {
                CajaDialogo.Warning("Este ticket no tiene asociado un taller");
            }

        }

        private void cmdSalir_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Each tick advances the cached server time by the timer interval instead of querying the
        /// database again; with a 1000 ms interval, 60 ticks add one minute. Elapsed time here is
        /// measured from fecha_hora_ticket_abierto, set in frmVerTicket_Load, not from the posting
        /// time used in LoadTicketData.
        /// </summary>
        private void Segundera_Tick(object sender, EventArgs e)
        {
            this.FechaHoraServidor = this.FechaHoraServidor.AddMilliseconds(Segundera.Interval);
            TimeSpan tTiempoAtencion = FechaHoraServidor - this.fecha_hora_ticket_abierto;
            this.lblTiempoDeVida.Text = String.Format("{0} dias {1} hrs. {2} min. {3} sec. {4} ms ", tTiempoAtencion.Days, tTiempoAtencion.Hours, tTiempoAtencion.Minutes, tTiempoAtencion.Seconds, tTiempoAtencion.Milliseconds / 100);
        }


        /// <summary>
        /// Closes the ticket after confirmation in frmCerrarTicket. A Delivery ticket with invoices
        /// (cmdFormaPago enabled) must have a delivery address. If the address is null or empty,
        /// closing stops and the payment form is opened instead.
        /// </summary>
        private void cmdCerrarTicket_Click(object sender, System.EventArgs e)
        {
            if (!(this.psConnection.State == ConnectionState.Open))
            {
                this.psConnection.Open();
            }

            bool bDatosValidos = true;
            // The ticket is re-read so the address check uses the stored value rather than the one
            // loaded earlier.
            this.ticket.RecuperarRegistro(this.ticket.TicketID);
            if (this.ticket.tOpcionEntrega == TeleventasTools.Opcion_Entrega.Delivery)
            {
                if (cmdFormaPago.Enabled)
                {
                    if ((this.ticket.DireccionEntrega == null) || (this.ticket.DireccionEntrega == ""))
                    {
                        bDatosValidos = false;
                        CajaDialogo.Warning("Este ticket ha sido facturado, el tipo de entrega es Delivery, favor confirme la dirección de entrega y forma de pago.");
                        cmdFormaPago_Click(sender, e);
                    }
                }

            }
            if (bDatosValidos)
            {
                frmCerrarTicket frm_CerrarTicket = new frmCerrarTicket(psConnection, this.ticket.TicketID);
                if (frm_CerrarTicket.ShowDialog() == DialogResult.OK)
                {
                    // The state becomes Cerrado only after the dialog returns OK, and the form
                    // then closes itself.
                    this.ticket.CambiarEstadoTicket(TeleventasTools.Estado_ticket.Cerrado);
                    this.Close();
                }
            }
        }

        /// <summary>
        /// Opens the billing form in quotation mode for this ticket on a separate connection. On
        /// OK, an invoice sets the state to Facturado and opens the payment form. A quote sets
        /// Cotizado unless the ticket is already Facturado, and in either case the document grid is
        /// reloaded.
        /// </summary>
        private void cmdAgregarCotizacion_Click(object sender, System.EventArgs e)
        {
            if (!(this.psConnection.State == ConnectionState.Open))
            {
                this.psConnection.Open();
            }

            // The second connection is built from the current connection string with pooling
            // turned off by text replacement, so pooling changes only if the string contains
            // exactly "Pooling=True".
            String strConnection = psConnection.ConnectionString.Replace("Pooling=True", "Pooling=False");

            Devart.Data.PostgreSql.PgSqlConnection conn = new Devart.Data.PostgreSql.PgSqlConnection(strConnection);
            // The password is copied onto the new connection from the existing connection's
            // Password property before it is opened.
            conn.Password = psConnection.Password;
            conn.Open();

            // The billing form receives the ticket's default branch, the current user id,
            // UserActual and the ticket itself.
            Galnelin.Bodega.V2.Facturacion.Forms.frmFacturacion_Nuevo_Televendedores frm_Llenado = new Galnelin.Bodega.V2.Facturacion.Forms.frmFacturacion_Nuevo_Televendedores(conn, ticket.SucursalPredeterminada, psConnection.UserId, Tools.TipoFacturacion.Cotizacion, this.ticket, UserActual);

            if (frm_Llenado.ShowDialog() == DialogResult.OK)
            {
                if (frm_Llenado.EsFacturado == true)
                {
                    this.ticket.CambiarEstadoTicket(TeleventasTools.Estado_ticket.Facturado);
                    this.lblEstado.Text = ticket.EstadoTicketDescripcion;
                    this.cmdFormaPago.Enabled = true;
                    cmdFormaPago_Click(sender, e);
                }
                else
                {

                    if (frm_Llenado.EsCotizado == true)
                    {
                        if (ticket.tEstadoTicket != TeleventasTools.Estado_ticket.Facturado)
                        {
                            this.ticket.CambiarEstadoTicket(TeleventasTools.Estado_ticket.Cotizado);
                            this.lblEstado.Text = ticket.EstadoTicketDescripcion;
                        }
                    }

                }
                this.CargarFacturasCotizaciones();
            }

            // The billing form and the separate connection are disposed whether or not the dialog
            // returned OK.
            frm_Llenado.Dispose();
            frm_Llenado = null;

            conn.Close();
            conn.Dispose();
            conn = null;

        }

        /// <summary>
        /// Toggles the visibility of the delivery type combo and resets its value to the ticket's
        /// delivery option each time it is shown or hidden. The value is stored as the enum's
        /// integer.
        /// </summary>
        private void cmdTipoEntrega_Click(object sender, EventArgs e)
        {
            if(cmbTipoEntrega.Visible == false)
            {
                cmbTipoEntrega.Value = Convert.ToInt32(ticket.tOpcionEntrega);
                cmbTipoEntrega.Visible = true;
            }
            else
            {
                cmbTipoEntrega.Value = Convert.ToInt32(ticket.tOpcionEntrega);
                cmbTipoEntrega.Visible = false;
            }
            
        }
    }
}
