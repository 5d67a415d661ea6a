/*
 * Keeps one call-centre ticket in memory in step with its televentas.tickets row.
 * RecuperarRegistro loads it with joined descriptions, a contact count and its loyalty members.
 * CrearNuevoTicket inserts a new one. The Cambiar, Asociar and Guardar methods each update one
 * aspect of the row and then the matching fields, by TicketID, so one of the first two must have
 * run. Methods that take a ticket id read or write notes, call logs, follow-ups and document
 * totals for that id.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Globalization;
using System.IO;
using Devart.Data.PostgreSql;
using Core.Clases.CajaDialogo;
using Core.Lealtad.Clases;

namespace Galnelin.Core.Televentas
{
    /// <summary>
    /// A call-centre ticket (televentas.tickets) with its client, delivery and payment data, its
    /// call log (ticket_llamadas) and its follow-ups (ticket_seguimientos). Writes run on the
    /// caller's connection, inside its transaction when it has one.
    /// </summary>
    public class Ticket
    {
        private PgSqlConnection psConnection;
        /// <summary>
        /// Reset to false at the start of each load and set to true only when the load finished.
        /// </summary>
        public bool Recuperado;
        /// <summary>
        /// Assigned only by RecuperarRegistro and CrearNuevoTicket.
        /// </summary>
        public int TicketID { get; private set; }

        public TeleventasTools.Estado_ticket tEstadoTicket;
        public string EstadoTicketDescripcion = "";
        public TeleventasTools.Tipo_Ticket tTipoTicket;
        /// <summary>
        /// CrearNuevoTicket writes ENTRANTE unless the caller changes it first.
        /// </summary>
        public TeleventasTools.Tipo_Llamada tTipoLlamada = TeleventasTools.Tipo_Llamada.ENTRANTE;
        public int CanalID;
        public Image Canal_Imagen;
        public TeleventasTools.Opcion_Entrega tOpcionEntrega;
        public string OpcionEntregaDescripcion = "";

        public string CodigoVendedor = "";
        /// <summary>
        /// Created once in the constructor and refreshed in place by RecuperarRegistro and
        /// CambiarSucursalTicket, so earlier references see the new branch.
        /// </summary>
        public Sucursal Sucursal;
        /// <summary>
        /// The branch code stored in the ticket row. Sucursal holds the loaded branch record.
        /// </summary>
        public string SucursalPredeterminada = "";
        public int RuteroID;
        public int RutaID;

        /// <summary>
        /// Null when the ticket has no such member or the member row cannot be read.
        /// ClienteIDExperto then falls back to its private id.
        /// </summary>
        public ClienteLealtad ClienteExperto;
        public ClienteLealtad ClienteExclusivo;
        public TallerClienteExperto Taller;
        public bool ClienteNoRegistrado;
        public int cliente_no_registrado_id;
        public string ClienteNoRegistradoNombre = "";
        /// <summary>
        /// Filled only by RecuperarRegistro, from the customer's phone row with the lowest id.
        /// </summary>
        public string ClienteNoRegistradoNumeroTelefono = "";
        public string Direccion_Cliente_No_Registrado = "";
        public string cliente_credito_codigo = "";

        public DateTime FechaHoraPosteo;
        /// <summary>
        /// Computed by RecuperarRegistro, not stored: the number of earlier tickets of the same
        /// customer. Fecha_Ultimo_Contacto is the latest of their posting times, or 0001-01-01 when
        /// there are none.
        /// </summary>
        public int Veces_Contactado;
        public DateTime Fecha_Ultimo_Contacto;
        public string NotasAdicionales = "";

        public string DireccionEntrega = "";
        public bool Pago_Factura_Individual;
        public int Forma_Pago;
        public string Forma_Pago_Descripcion = "";
        /// <summary>
        /// Written through invariant text cast to numeric, so the local culture never changes the
        /// stored amount.
        /// </summary>
        public decimal Cliente_Pagara_Con;
        public string Nombre_contacto_recibira_mercaderia = "";
        public string Telefono_contacto_recibira_mercaderia = "";
        public string Observaciones_entrega = "";
        public string Observaciones_pago = "";

        public RecordatorioDatos RecordatorioInfo;
        /// <summary>
        /// Set only when RecuperarSeguimientoMasCercanoID finds an open follow-up, otherwise it
        /// keeps its old value.
        /// </summary>
        public DateTime Fecha_hora_llamada_seguimiento;

        /// <summary>
        /// Used only while ClienteExperto is null, so an expert id can be carried without loading
        /// the member.
        /// </summary>
        private int clienteIDExperto;

        public Ticket(PgSqlConnection pConnection)
        {
            psConnection = pConnection;
            Sucursal = new Sucursal(pConnection);
            RecordatorioInfo = new RecordatorioDatos(pConnection);
        }

        /// <summary>
        /// Plain casts of the enums. They are the same numbers CrearNuevoTicket writes to estadoid
        /// and tipo_entrega.
        /// </summary>
        public int EstadoTicket { get { return (int)tEstadoTicket; } }
        public int OpcionEntrega { get { return (int)tOpcionEntrega; } }

        /// <summary>The expert member's id; follows ClienteExperto when that is set.</summary>
        public int ClienteIDExperto
        {
            // Example: with ClienteExperto loaded as ClienteID 42 this returns 42 whatever was
            // assigned. With ClienteExperto null and an earlier set of 7, it returns 7.
            get { return ClienteExperto != null ? ClienteExperto.ClienteID : clienteIDExperto; }
            set { clienteIDExperto = value; }
        }

        /// <summary>
        /// 0 means none. CrearNuevoTicket turns 0 into SQL null through nullif.
        /// </summary>
        public int ClienteIDExclusivo { get { return ClienteExclusivo != null ? ClienteExclusivo.ClienteID : 0; } }
        public int TallerID { get { return Taller != null ? Taller.TallerID : 0; } }

        /// <summary>The seller that holds the ticket.</summary>
        public Vendedor VendedorAsociadoTicket
        {
            get
            {
                // Each read creates a new Vendedor and runs a fresh lookup on CodigoVendedor.
                Vendedor v = new Vendedor(psConnection);
                v.RecuperarRegistro(CodigoVendedor);
                return v;
            }
        }

        public bool RecuperarRegistro(int ticketId)
        {
            // Reset first, so a failed load never leaves Recuperado true from a previously loaded
            // ticket.
            Recuperado = false;
            // The state and delivery option are inner joins, so a ticket whose ids lack a
            // description row is not found. Channel, payment and unregistered customer are left
            // joins. The lateral subquery counts earlier tickets (lower ticketid) sharing any
            // client link, and the workshop link only applies when there is no expert. Null ids
            // never compare equal in SQL. Example: ticket 50 of expert 9, with tickets 12 and 30
            // of expert 9, gives veces 2.
            PgSqlDataReader r = Tools.Comando(psConnection,
                @"select t.*, e.descripcion as estado_desc, o.descripcion as entrega_desc, c.imagen,
                         coalesce(fp.descripcion, '') as forma_pago_desc, coalesce(nr.nombre, '') as nr_nombre,
                         coalesce(nr.direccion, '') as nr_direccion,
                         coalesce((select tel.telefono from televentas.telefonos_clientes_no_registrados tel
                                   where tel.cliente_no_registrado_id = nr.id order by tel.id limit 1), '') as nr_telefono,
                         h.veces, h.ultimo
                  from televentas.tickets t
                  join televentas.ticket_estados e on e.estadoid = t.estadoid
                  join televentas.opcion_entrega o on o.tipo_entrega = t.tipo_entrega
                  left join televentas.canales c on c.canalid = t.canalid
                  left join televentas.forma_pago fp on fp.formapagoid = t.formapagoid
                  left join televentas.clientes_no_registrados nr on nr.id = t.cliente_no_registrado_id
                  cross join lateral (
                      select count(*)::int as veces, coalesce(max(p.fecha_hora_posteo), '0001-01-01') as ultimo
                      from televentas.tickets p
                      where p.ticketid < t.ticketid and (p.cliente_experto_id = t.cliente_experto_id
                         or p.cliente_exclusivo_id = t.cliente_exclusivo_id
                         or p.cliente_credito_codigo = t.cliente_credito_codigo
                         or p.cliente_no_registrado_id = t.cliente_no_registrado_id
                         or (t.cliente_experto_id is null and p.tallerid = t.tallerid))) h
                  where t.ticketid = :ticketid",
                "ticketid", PgSqlType.Int, ticketId).ExecuteReader();
            if (!r.Read()) return false;

            TicketID = Convert.ToInt32(r["ticketid"]);
            tEstadoTicket = (TeleventasTools.Estado_ticket)Convert.ToInt32(r["estadoid"]);
            EstadoTicketDescripcion = Convert.ToString(r["estado_desc"]);
            // Ids are cast straight to the enums. An id with no matching enum member still casts
            // without error.
            tTipoTicket = (TeleventasTools.Tipo_Ticket)Convert.ToInt32(r["tipo_ticket"]);
            tTipoLlamada = (TeleventasTools.Tipo_Llamada)Convert.ToInt32(r["tipo_llamada"]);
            CanalID = Convert.ToInt32(r["canalid"]);
            // A missing or unreadable channel image gives null instead of an exception.
            Canal_Imagen = Imagen(r["imagen"] as byte[]);
            tOpcionEntrega = (TeleventasTools.Opcion_Entrega)Convert.ToInt32(r["tipo_entrega"]);
            OpcionEntregaDescripcion = Convert.ToString(r["entrega_desc"]);
            CodigoVendedor = Convert.ToString(r["codigo_vendedor"]);
            SucursalPredeterminada = Convert.ToString(r["sucursal"]);
            // Refreshes the shared Sucursal from the branch code. A branch that cannot be found is
            // not reported here.
            Sucursal.RecuperarRegistro(SucursalPredeterminada);
            FechaHoraPosteo = Convert.ToDateTime(r["fecha_hora_posteo"]);
            RutaID = Convert.ToInt32(r["rutaid"]);
            RuteroID = Convert.ToInt32(r["ruteroid"]);
            cliente_credito_codigo = Convert.ToString(r["cliente_credito_codigo"]);
            ClienteNoRegistrado = Convert.ToBoolean(r["cliente_no_registrado"]);
            // A null foreign key arrives as DBNull, fails the is int test and becomes 0.
            cliente_no_registrado_id = r["cliente_no_registrado_id"] is int ? (int)r["cliente_no_registrado_id"] : 0;
            ClienteNoRegistradoNombre = Convert.ToString(r["nr_nombre"]);
            Direccion_Cliente_No_Registrado = Convert.ToString(r["nr_direccion"]);
            ClienteNoRegistradoNumeroTelefono = Convert.ToString(r["nr_telefono"]);
            NotasAdicionales = Convert.ToString(r["notas_adicionales"]);
            DireccionEntrega = Convert.ToString(r["direccion_entrega"]);
            Nombre_contacto_recibira_mercaderia = Convert.ToString(r["nombre_contacto_recibira"]);
            Telefono_contacto_recibira_mercaderia = Convert.ToString(r["telefono_contacto_recibira"]);
            Observaciones_entrega = Convert.ToString(r["observaciones_entrega"]);
            Observaciones_pago = Convert.ToString(r["observaciones_pago"]);
            Pago_Factura_Individual = Convert.ToBoolean(r["pago_factura_individual"]);
            // Same null-to-0 rule as cliente_no_registrado_id.
            Forma_Pago = r["formapagoid"] is int ? (int)r["formapagoid"] : 0;
            Forma_Pago_Descripcion = Convert.ToString(r["forma_pago_desc"]);
            Cliente_Pagara_Con = Convert.ToDecimal(r["pagara_con"]);
            Veces_Contactado = Convert.ToInt32(r["veces"]);
            Fecha_Ultimo_Contacto = Convert.ToDateTime(r["ultimo"]);

            // A member object is built only when its id column is not null, and is dropped again
            // when its row cannot be read. Each of these references is therefore either null or
            // fully loaded.
            ClienteExperto = r["cliente_experto_id"] is int ? new ClienteLealtad(psConnection) : null;
            if (ClienteExperto != null && !ClienteExperto.RecuperarRegistro((int)r["cliente_experto_id"])) ClienteExperto = null;
            ClienteExclusivo = r["cliente_exclusivo_id"] is int ? new ClienteLealtad(psConnection) : null;
            if (ClienteExclusivo != null && !ClienteExclusivo.RecuperarRegistro((int)r["cliente_exclusivo_id"])) ClienteExclusivo = null;
            Taller = r["tallerid"] is int ? new TallerClienteExperto(psConnection) : null;
            if (Taller != null && !Taller.RecuperarRegistro((int)r["tallerid"])) Taller = null;

            Recuperado = true;
            return true;
        }

        /// <summary>
        /// Null or empty data gives null, and bytes that Image.FromStream rejects with
        /// ArgumentException give null as well. The MemoryStream stays open because an Image read
        /// from a stream needs that stream for its lifetime.
        /// </summary>
        private static Image Imagen(byte[] datos)
        {
            if (datos == null || datos.Length == 0) return null;
            try { return Image.FromStream(new MemoryStream(datos)); }
            catch (ArgumentException) { return null; }
        }

        /// <summary>Inserts the ticket from the fields set before the call and sets TicketID.</summary>
        public void CrearNuevoTicket()
        {
            // nullif turns 0 and "" into SQL null for seller, member, workshop, credit account and
            // unregistered customer, which RecuperarRegistro reads back as null objects, 0 or "".
            // Branch, route and router are stored as given. RETURNING ticketid sets TicketID, and
            // Recuperado is left unchanged.
            TicketID = Convert.ToInt32(Tools.Comando(psConnection,
                @"insert into televentas.tickets (estadoid, tipo_ticket, tipo_llamada, canalid, tipo_entrega, codigo_vendedor,
                      sucursal, rutaid, ruteroid, cliente_experto_id, cliente_exclusivo_id, tallerid, cliente_credito_codigo,
                      cliente_no_registrado, cliente_no_registrado_id)
                  values (:estado, :tipo_ticket, :tipo_llamada, :canal, :entrega, nullif(:vendedor, ''), :sucursal, :ruta,
                      :rutero, nullif(:experto, 0), nullif(:exclusivo, 0), nullif(:taller, 0), nullif(:credito, ''),
                      :no_registrado, nullif(:no_registrado_id, 0))
                  returning ticketid",
                "estado", PgSqlType.Int, (int)tEstadoTicket, "tipo_ticket", PgSqlType.Int, (int)tTipoTicket,
                "tipo_llamada", PgSqlType.Int, (int)tTipoLlamada, "canal", PgSqlType.Int, CanalID,
                "entrega", PgSqlType.Int, (int)tOpcionEntrega, "vendedor", PgSqlType.VarChar, CodigoVendedor ?? "",
                "sucursal", PgSqlType.VarChar, SucursalPredeterminada, "ruta", PgSqlType.Int, RutaID,
                "rutero", PgSqlType.Int, RuteroID, "experto", PgSqlType.Int, ClienteIDExperto,
                "exclusivo", PgSqlType.Int, ClienteIDExclusivo, "taller", PgSqlType.Int, TallerID,
                "credito", PgSqlType.VarChar, cliente_credito_codigo ?? "", "no_registrado", PgSqlType.Boolean, ClienteNoRegistrado,
                "no_registrado_id", PgSqlType.Int, cliente_no_registrado_id).ExecuteScalar());
        }

        /// <summary>
        /// Sets the state; the first state after Nuevo stamps the opening time, a closed state
        /// (0, 11-14) the closing time. Plain Cerrado keeps the closed state (11-14) that the
        /// closing dialog stored just before.
        /// </summary>
        public void CambiarEstadoTicket(TeleventasTools.Estado_ticket estado)
        {
            // Example: with stored estadoid 12, requesting 0 keeps 12 and stamps fecha_hora_cerro.
            // Requesting 3 on a never-opened ticket sets 3 and stamps fecha_hora_abrio, and
            // coalesce keeps that first time on later changes. RETURNING yields the new state and
            // its description.
            PgSqlDataReader r = Tools.Comando(psConnection,
                @"update televentas.tickets t set estadoid = case when :estado = 0 and t.estadoid in (11, 12, 13, 14) then t.estadoid else :estado end,
                      fecha_hora_abrio = case when :estado <> 1 then coalesce(t.fecha_hora_abrio, now()) else t.fecha_hora_abrio end,
                      fecha_hora_cerro = case when :estado in (0, 11, 12, 13, 14) then now() else t.fecha_hora_cerro end
                  where t.ticketid = :ticketid
                  returning t.estadoid, (select e.descripcion from televentas.ticket_estados e where e.estadoid = t.estadoid)",
                "estado", PgSqlType.Int, (int)estado, "ticketid", PgSqlType.Int, TicketID).ExecuteReader();
            // When no row matches TicketID, the requested state is kept in memory and the
            // description is cleared.
            bool leido = r.Read();
            tEstadoTicket = leido ? (TeleventasTools.Estado_ticket)r.GetInt32(0) : estado;
            EstadoTicketDescripcion = leido ? Convert.ToString(r[1]) : "";
        }

        public void CambiarOpcionEntregaTicket(TeleventasTools.Opcion_Entrega opcion)
        {
            // The description comes from RETURNING. With no matching row it becomes "", while
            // tOpcionEntrega is still set.
            OpcionEntregaDescripcion = Convert.ToString(Tools.Comando(psConnection,
                @"update televentas.tickets t set tipo_entrega = :opcion where t.ticketid = :ticketid
                  returning (select o.descripcion from televentas.opcion_entrega o where o.tipo_entrega = t.tipo_entrega)",
                "opcion", PgSqlType.Int, (int)opcion, "ticketid", PgSqlType.Int, TicketID).ExecuteScalar());
            tOpcionEntrega = opcion;
        }

        public void CambiarSucursalTicket(string sucursal)
        {
            // The branch code is stored even when public.localidades has no such branch, in which
            // case Sucursal ends up with an empty description.
            Tools.Comando(psConnection, "update televentas.tickets set sucursal = :sucursal where ticketid = :ticketid",
                "sucursal", PgSqlType.VarChar, sucursal, "ticketid", PgSqlType.Int, TicketID).ExecuteNonQuery();
            SucursalPredeterminada = sucursal;
            Sucursal.RecuperarRegistro(sucursal);
        }

        /// <summary>Gives the ticket to the seller; throws when the update fails.</summary>
        public void AsociarVendedor(string codigoVendedor)
        {
            // The code is trimmed for both the update and the field. A null code throws before any
            // database call.
            Tools.Comando(psConnection, "update televentas.tickets set codigo_vendedor = :vendedor where ticketid = :ticketid",
                "vendedor", PgSqlType.VarChar, codigoVendedor.Trim(), "ticketid", PgSqlType.Int, TicketID).ExecuteNonQuery();
            CodigoVendedor = codigoVendedor.Trim();
        }

        /// <summary>When the ticket was first opened (its posting time if never opened).</summary>
        public DateTime Fecha_Hora_Abrio_ticket(int ticketId)
        {
            // Reads the row of the given id, not this object's fields. A missing ticket yields a
            // null scalar, which Convert.ToDateTime turns into DateTime.MinValue.
            return Convert.ToDateTime(Tools.Comando(psConnection,
                "select coalesce(fecha_hora_abrio, fecha_hora_posteo) from televentas.tickets where ticketid = :ticketid",
                "ticketid", PgSqlType.Int, ticketId).ExecuteScalar());
        }

        /// <summary>When the ticket was closed (now if it is not).</summary>
        public DateTime Fecha_Hora_Cerro_Ticket(int ticketId)
        {
            // Same missing-row rule. An open ticket reports the server's current time on each
            // call.
            return Convert.ToDateTime(Tools.Comando(psConnection,
                "select coalesce(fecha_hora_cerro, now()::timestamp) from televentas.tickets where ticketid = :ticketid",
                "ticketid", PgSqlType.Int, ticketId).ExecuteScalar());
        }

        public bool GuardarNotaAdicionalEnElTicket(int ticketId, string nota)
        {
            // The ticketId argument selects the row, but NotasAdicionales of this object is what
            // gets updated. Any error is shown to the user and false is returned, with the field
            // unchanged.
            try
            {
                Tools.Comando(psConnection, "update televentas.tickets set notas_adicionales = :nota where ticketid = :ticketid",
                    "nota", PgSqlType.VarChar, nota ?? "", "ticketid", PgSqlType.Int, ticketId).ExecuteNonQuery();
                NotasAdicionales = nota ?? "";
                return true;
            }
            catch (Exception ex)
            {
                CajaDialogo.Error("No se pudo guardar la nota adicional del ticket.", ex);
                return false;
            }
        }

        /// <summary>Logs a call; the screen's 0 = incoming, 1 = outgoing are stored as 1 and 2.</summary>
        public void InsertarLogLlamadaTicket(int ticketId, DateTime inicio, DateTime fin, int tipoLlamada, bool conSeguimiento)
        {
            Tools.Comando(psConnection,
                @"insert into televentas.ticket_llamadas (ticketid, fecha_hora_inicio, fecha_hora_fin, tipo_llamada, con_seguimiento)
                  values (:ticketid, :inicio, :fin, :tipo, :seguimiento)",
                "ticketid", PgSqlType.Int, ticketId, "inicio", PgSqlType.TimeStamp, inicio, "fin", PgSqlType.TimeStamp, fin,
                "tipo", PgSqlType.Int, tipoLlamada + 1, "seguimiento", PgSqlType.Boolean, conSeguimiento).ExecuteNonQuery();
        }

        /// <summary>
        /// Stores the delivery and payment data; detalle holds one object[5] {factura, total,
        /// pagara_con, cambio, forma_pago} per invoice paid separately and replaces the earlier rows.
        /// </summary>
        public void GuardarDetallePago(string direccionEntrega, decimal clientePagaraCon, bool pagoFacturaIndividual,
            string observacionesEntrega, string observacionesPago, ArrayList detalle, string nombreContacto,
            string telefonoContacto, int formaPagoId)
        {
            // One command text updates the ticket and then deletes all of its earlier per-invoice
            // rows, so the loop below rebuilds that list from scratch, and an empty detalle leaves
            // none. Amounts go as invariant text cast to numeric, and a payment form of 0 becomes
            // null.
            Tools.Comando(psConnection,
                @"update televentas.tickets set direccion_entrega = :direccion, pagara_con = cast(:pagara_con as numeric),
                      pago_factura_individual = :individual, observaciones_entrega = :obs_entrega, observaciones_pago = :obs_pago,
                      nombre_contacto_recibira = :contacto, telefono_contacto_recibira = :telefono, formapagoid = nullif(:forma_pago, 0)
                  where ticketid = :ticketid;
                  delete from televentas.ticket_pago_facturas where ticketid = :ticketid",
                "direccion", PgSqlType.VarChar, direccionEntrega ?? "", "pagara_con", PgSqlType.VarChar, Numero(clientePagaraCon),
                "individual", PgSqlType.Boolean, pagoFacturaIndividual, "obs_entrega", PgSqlType.VarChar, observacionesEntrega ?? "",
                "obs_pago", PgSqlType.VarChar, observacionesPago ?? "", "contacto", PgSqlType.VarChar, nombreContacto ?? "",
                "telefono", PgSqlType.VarChar, telefonoContacto ?? "", "forma_pago", PgSqlType.Int, formaPagoId,
                "ticketid", PgSqlType.Int, TicketID).ExecuteNonQuery();
            // Each element must be an object[] of at least five entries, or the foreach cast
            // throws. Example: {"F-10", 500m, 1000m, 500m, 2} stores total 500, pagara_con 1000
            // and cambio 500, and null amounts are stored as 0.
            foreach (object[] v in detalle)
                Tools.Comando(psConnection,
                    @"insert into televentas.ticket_pago_facturas (ticketid, factura, total, pagara_con, cambio, forma_pago)
                      values (:ticketid, :factura, cast(:total as numeric), cast(:pagara_con as numeric), cast(:cambio as numeric), nullif(:forma_pago, 0))",
                    "ticketid", PgSqlType.Int, TicketID, "factura", PgSqlType.VarChar, v[0], "total", PgSqlType.VarChar, Numero(v[1]),
                    "pagara_con", PgSqlType.VarChar, Numero(v[2]), "cambio", PgSqlType.VarChar, Numero(v[3]),
                    "forma_pago", PgSqlType.Int, v[4]).ExecuteNonQuery();
            // The fields change only after every database write has finished without an exception.
            DireccionEntrega = direccionEntrega ?? "";
            Cliente_Pagara_Con = clientePagaraCon;
            Pago_Factura_Individual = pagoFacturaIndividual;
            Observaciones_entrega = observacionesEntrega ?? "";
            Observaciones_pago = observacionesPago ?? "";
            Nombre_contacto_recibira_mercaderia = nombreContacto ?? "";
            Telefono_contacto_recibira_mercaderia = telefonoContacto ?? "";
            Forma_Pago = formaPagoId;
        }

        /// <summary>An amount as invariant text, for a numeric column (empty = 0).</summary>
        private static string Numero(object valor)
        {
            // Example: 1234.5m gives "1234.5" in any culture, and both null and DBNull give "0".
            return (valor == null || valor is DBNull ? 0m : Convert.ToDecimal(valor)).ToString(CultureInfo.InvariantCulture);
        }

        public decimal TotalCotizadoEnElTicket(int ticketId)
        {
            return TotalDocumentos(ticketId, "Cotizacion");
        }

        public decimal TotalFacturadoEnElTicket(int ticketId)
        {
            return TotalDocumentos(ticketId, "Factura");
        }

        private decimal TotalDocumentos(int ticketId, string tipo)
        {
            // coalesce returns 0 for a ticket with no documents of that type. The tipo text must
            // match the values the invoice dialog stores, 'Cotizacion' or 'Factura'.
            return Convert.ToDecimal(Tools.Comando(psConnection,
                "select coalesce(sum(total), 0) from televentas.documentos_ticket where ticketid = :ticketid and tipo = :tipo",
                "ticketid", PgSqlType.Int, ticketId, "tipo", PgSqlType.VarChar, tipo).ExecuteScalar());
        }

        /// <summary>
        /// The id of the ticket's open follow-up nearest to now (0 when none); sets
        /// Fecha_hora_llamada_seguimiento.
        /// </summary>
        public int RecuperarSeguimientoMasCercanoID(int ticketId)
        {
            // Orders by the absolute distance in seconds from now, so past and future reminders
            // compete equally. A reminder 10 minutes ago beats one due in 2 hours.
            PgSqlDataReader r = Tools.Comando(psConnection,
                @"select recordatorioid, fecha_hora_recordatorio from televentas.ticket_seguimientos
                  where ticketid = :ticketid and not cerrado
                  order by abs(extract(epoch from fecha_hora_recordatorio - now()::timestamp)) limit 1",
                "ticketid", PgSqlType.Int, ticketId).ExecuteReader();
            // When none is open, 0 is returned and Fecha_hora_llamada_seguimiento keeps its old
            // value.
            if (!r.Read()) return 0;
            Fecha_hora_llamada_seguimiento = r.GetDateTime(1);
            return r.GetInt32(0);
        }

        /// <summary>The ticket's follow-ups not yet closed, as RecordatorioDatos.</summary>
        public ArrayList CargarRecordatoriosActivos(int ticketId)
        {
            ArrayList lista = new ArrayList();
            // One extra query per follow-up loads it through RecordatorioDatos, earliest reminder
            // first. Ids whose row cannot be read are skipped.
            PgSqlDataReader r = Tools.Comando(psConnection,
                "select recordatorioid from televentas.ticket_seguimientos where ticketid = :ticketid and not cerrado order by fecha_hora_recordatorio",
                "ticketid", PgSqlType.Int, ticketId).ExecuteReader();
            while (r.Read())
            {
                RecordatorioDatos d = new RecordatorioDatos(psConnection);
                if (d.RecuperarRegistro(r.GetInt32(0))) lista.Add(d);
            }
            return lista;
        }

        public void InsertRegistroDeSeguimiento(int ticketId, string nota, DateTime fechaHora)
        {
            // Inserts for the ticketId argument with a null note stored as "", and this object's
            // fields are not changed.
            Tools.Comando(psConnection,
                @"insert into televentas.ticket_seguimientos (ticketid, nota_seguimiento, fecha_hora_recordatorio)
                  values (:ticketid, :nota, :fecha)",
                "ticketid", PgSqlType.Int, ticketId, "nota", PgSqlType.VarChar, nota ?? "",
                "fecha", PgSqlType.TimeStamp, fechaHora).ExecuteNonQuery();
        }
    }
}
