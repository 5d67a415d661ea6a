-- Functions of the agents' screen (frmTickets, cControlTicket, the channel bar), the ticket view
-- (frmVerTicket, frmObtenerCambioEfectivo, the delivery report) and the classes in src/Clases.
-- A ticket is open unless its state is closed (0, 11-14) or cancelled (9).

-- One row per ticket with its client's name, workshop, phone and address as the lists show them.
create or replace view televentas.vista_tickets as
select t.ticketid, t.estadoid, t.tipo_ticket, t.canalid, t.codigo_vendedor, t.fecha_hora_posteo,
       t.cliente_experto_id, t.cliente_exclusivo_id, t.tallerid, t.cliente_credito_codigo, t.cliente_no_registrado_id,
       coalesce(nullif(trim(m.nombres || ' ' || m.apellido1 || ' ' || m.apellido2), ''),
                nullif(coalesce(nullif(cc.nombre_comercial, ''), cc.nombre), ''), nr.nombre, t.nombre_cliente, ta.nombre, '') as cliente,
       coalesce(ta.nombre, nr.nombre_taller, '') as taller,
       coalesce(nullif(t.telefono_contacto, ''), nullif(m.celular, ''), nullif(m.telefono_fijo, ''), nullif(ta.telefono, ''),
                (select tn.telefono from televentas.telefonos_clientes_no_registrados tn
                 where tn.cliente_no_registrado_id = nr.id order by tn.id limit 1),
                (select tc.telefono from public.telefonos_cliente_credito tc where tc.cuenta = cc.codigo order by tc.id limit 1),
                t.telefono_fijo, '') as telefono,
       coalesce(nullif(t.direccion_entrega, ''), nullif(ta.direccion, ''), nullif(trim(m.direccion_calle || ' ' || m.direccion_referencia), ''),
                nullif(nr.direccion, ''), cc.direccion, '') as direccion,
       date_trunc('second', greatest(coalesce(t.fecha_hora_cerro, localtimestamp) - t.fecha_hora_posteo, interval '0'))::text as tiempo_vida_ticket,
       e.descripcion as estado, t.notas_adicionales as concepto, coalesce(m.clasificacion_id, 0) as clasificacion_id,
       ca.imagen as canal_img
from televentas.tickets t
join televentas.ticket_estados e on e.estadoid = t.estadoid
left join televentas.canales ca on ca.canalid = t.canalid
left join lealtad.clientes m on m.clienteid = coalesce(t.cliente_experto_id, t.cliente_exclusivo_id)
left join lealtad.talleres ta on ta.tallerid = t.tallerid
left join public.clientes_credito cc on cc.codigo = t.cliente_credito_codigo
left join televentas.clientes_no_registrados nr on nr.id = t.cliente_no_registrado_id and t.cliente_no_registrado;

-- frmTickets: the auto-lock interval in milliseconds.
create or replace function televentas.sp_devuelve_interval_contador_bloqueo()
returns int language sql stable as $$
    select greatest(coalesce((select nullif(trim(valor), '')::int from televentas.configuracion
                              where parametro = 'intervalo_contador_bloqueo_ms'), 300000), 1)
$$;

-- frmTickets: the agent's figures of the day as property/value rows.
create or replace function televentas.sp_devuelve_info_usuario(codigovendedor varchar)
returns table (propiedad text, valor text) language sql stable as $$
    with t as (select * from televentas.tickets where codigo_vendedor = trim(codigovendedor)),
         d as (select dt.* from televentas.documentos_ticket dt join t on t.ticketid = dt.ticketid
               where dt.fecha_emision::date = current_date)
    select x.propiedad, x.valor from (values
        (1, 'Tickets creados hoy', (select count(*) from t where fecha_hora_posteo::date = current_date)::text),
        (2, 'Tickets abiertos', (select count(*) from t where estadoid not in (0, 9, 11, 12, 13, 14))::text),
        (3, 'Tickets cerrados hoy', (select count(*) from t where fecha_hora_cerro::date = current_date)::text),
        (4, 'Llamadas entrantes hoy', (select count(*) from televentas.ticket_llamadas l join t on t.ticketid = l.ticketid
                                       where l.tipo_llamada = 1 and l.fecha_hora_inicio::date = current_date)::text),
        (5, 'Llamadas salientes hoy', (select count(*) from televentas.ticket_llamadas l join t on t.ticketid = l.ticketid
                                       where l.tipo_llamada = 2 and l.fecha_hora_inicio::date = current_date)::text),
        (6, 'Cotizado hoy', to_char((select coalesce(sum(total), 0) from d where tipo = 'Cotizacion'), 'FM999,999,990.00')),
        (7, 'Facturado hoy', to_char((select coalesce(sum(total), 0) from d where tipo = 'Factura'), 'FM999,999,990.00')),
        (8, 'Seguimientos pendientes hoy', (select count(*) from televentas.ticket_seguimientos s join t on t.ticketid = s.ticketid
                                            where not s.cerrado and s.fecha_hora_recordatorio::date = current_date)::text)
    ) as x(n, propiedad, valor) order by x.n
$$;

-- Channel bar and picker: the incoming-call channels.
create or replace function televentas.sp_devuelve_canales()
returns table (canalid int, canal text, imagen bytea, orden int) language sql stable as $$
    select c.canalid, c.canal, c.imagen, c.orden from televentas.canales c order by c.orden, c.canalid
$$;

-- Channel bar: per channel, the agent's tickets of today.
create or replace function televentas.sp_devuelve_canales_con_data(codigovendedor varchar)
returns table (canalid int, cantidaditem int) language sql stable as $$
    select c.canalid, count(t.ticketid)::int
    from televentas.canales c
    left join televentas.tickets t on t.canalid = c.canalid and t.codigo_vendedor = trim(codigovendedor)
                                  and t.fecha_hora_posteo::date = current_date
    group by c.canalid order by c.canalid
$$;

-- cControlTicket: today's tickets of a type (the rutero tickets nobody took yet are offered to all).
create or replace function televentas.v5_sp_devuelve_tickets(tipo_ticket int, codigovendedor varchar)
returns table (ticketid int, fecha_creacion timestamp, cliente text, taller text, telefono text, direccion text,
               tiempo_vida_ticket text, estado text, concepto text, clasificacion_id int, canal_img bytea)
language sql stable as $$
    select v.ticketid, v.fecha_hora_posteo, v.cliente, v.taller, v.telefono, v.direccion, v.tiempo_vida_ticket,
           v.estado, v.concepto, v.clasificacion_id, v.canal_img
    from televentas.vista_tickets v
    where v.tipo_ticket = $1 and v.fecha_hora_posteo::date = current_date
      and (v.codigo_vendedor = trim($2) or ($1 = 2 and v.codigo_vendedor is null))
    order by v.ticketid desc
$$;

-- cControlTicket: the agent's tickets of earlier days that are still open.
create or replace function televentas.v3_sp_devuelve_tickets(codigovendedor varchar)
returns table (ticketid int, fecha_creacion timestamp, cliente text, taller text, telefono text, direccion text,
               tiempo_vida_ticket text, estado text, concepto text, clasificacion_id int, canal_img bytea)
language sql stable as $$
    select v.ticketid, v.fecha_hora_posteo, v.cliente, v.taller, v.telefono, v.direccion, v.tiempo_vida_ticket,
           v.estado, v.concepto, v.clasificacion_id, v.canal_img
    from televentas.vista_tickets v
    where v.fecha_hora_posteo::date < current_date and v.estadoid not in (0, 9, 11, 12, 13, 14)
      and v.codigo_vendedor = trim($1)
    order by v.ticketid desc
$$;

-- cControlTicket: the agent's closed tickets matching number, posting date, client, workshop or address.
create or replace function televentas.ft_busqueda_tickets_cerrados(p_codigo_vendedor varchar, p_busqueda varchar)
returns table (ticketid int, fecha_creacion timestamp, cliente text, taller text, telefono text, direccion text,
               tiempo_vida_ticket text, estado text, concepto text, clasificacion_id int, canal_img bytea)
language sql stable as $$
    select v.ticketid, v.fecha_hora_posteo, v.cliente, v.taller, v.telefono, v.direccion, v.tiempo_vida_ticket,
           v.estado, v.concepto, v.clasificacion_id, v.canal_img
    from televentas.vista_tickets v, (select '%' || upper(trim(p_busqueda)) || '%' as patron) p
    where v.estadoid in (0, 9, 11, 12, 13, 14)
      and v.codigo_vendedor = trim(p_codigo_vendedor)
      and (v.ticketid::text = trim(p_busqueda) or to_char(v.fecha_hora_posteo, 'DD/MM/YYYY') like p.patron
           or v.fecha_hora_posteo::date::text like p.patron or upper(v.cliente) like p.patron
           or upper(v.taller) like p.patron or upper(v.direccion) like p.patron)
    order by v.ticketid desc
$$;

-- cControlTicket: hand an open ticket to the agent who reuses it.
create or replace function televentas.ft_actualiza_codigo_vendedor_en_ticket(p_codigo_vendedor varchar, p_ticket_id int)
returns boolean language sql as $$
    with u as (update televentas.tickets set codigo_vendedor = trim(p_codigo_vendedor)
               where ticketid = p_ticket_id returning 1)
    select exists (select 1 from u)
$$;

-- cControlTicket / frmTicketsAbiertosActualmente: the client's open tickets. p_tipo_cliente:
-- 1 credit account, 2 unregistered customer, 3 expert member, 4 exclusive client, 5 workshop.
create or replace function televentas.ft_tickets_abiertos_cliente(p_tipo_cliente int, p_codigo_cliente varchar)
returns table (ticket int, cliente text, cod_vendedor text, nombre text, fecha timestamp) language sql stable as $$
    select v.ticketid, v.cliente, coalesce(v.codigo_vendedor, ''), coalesce(upper(ve.nombre), ''), v.fecha_hora_posteo
    from televentas.vista_tickets v
    left join public.vendedores ve on ve.codigovendedor = v.codigo_vendedor
    where v.estadoid not in (0, 9, 11, 12, 13, 14)
      and trim(p_codigo_cliente) = case p_tipo_cliente when 1 then v.cliente_credito_codigo
                                                        when 2 then v.cliente_no_registrado_id::text
                                                        when 3 then v.cliente_experto_id::text
                                                        when 4 then v.cliente_exclusivo_id::text
                                                        when 5 then v.tallerid::text end
    order by v.ticketid desc
$$;

-- cControlTicket: the workshop of an expert member.
create or replace function televentas.sp_devuelve_tallerid_miembro_experto(p_cliente_experto_id int)
returns int language sql stable as $$
    select mt.tallerid from lealtad.miembros_taller mt where mt.clienteid = p_cliente_experto_id order by mt.tallerid limit 1
$$;

-- cControlTicket: the credit account of an expert member.
create or replace function lealtad.sp_devuelve_cuenta_credito_experto_(cliente_experto_id int)
returns text language sql stable as $$
    select c.cuenta_credito::text from lealtad.clientes c where c.clienteid = $1
$$;

-- BitacoraBusquedaTeleventas: log a search (the count arrives as text).
create or replace function televentas.sp_insert_bitacora_televentas(p_parametro_de_busqueda varchar,
    p_nombre_cliente_encontrado varchar, p_tipo_cliente varchar, p_codigo_vendedor varchar,
    p_fecha_hora_busqueda timestamp, p_numero_busquedas varchar)
returns boolean language sql as $$
    insert into televentas.bitacora_busquedas_call_center (parametro_de_busqueda, nombre_cliente_encontrado, tipo_cliente,
        codigo_vendedor, fecha_hora_busqueda, numero_busquedas)
    values (coalesce(p_parametro_de_busqueda, ''), coalesce(p_nombre_cliente_encontrado, ''), coalesce(p_tipo_cliente, ''),
            coalesce(p_codigo_vendedor, ''), coalesce(p_fecha_hora_busqueda, localtimestamp),
            coalesce(nullif(trim(p_numero_busquedas), '')::int, 1))
    returning true
$$;

-- CoordenadasClienteCredito: id, account and coordinates of one CRM address (its id is unique
-- over both kinds, so p_tipo only names the kind the caller expects).
create or replace function televentas.ft_recupera_datos_direccion_id(p_id_direccion int, p_tipo int)
returns table (id int, cuenta text, latitud numeric, longitud numeric, tipo int) language sql stable as $$
    select d.id, d.cuenta::text, coalesce(d.latitud, 0), coalesce(d.longitud, 0), d.tipo
    from public.direcciones_crm d where d.id = p_id_direccion
$$;

-- frmObtenerCambioEfectivo: the credit account's addresses; orden is the 0-based row position.
create or replace function televentas.ft_detale_direcciones_cuenta_credito(p_cuenta_credito varchar)
returns table (id int, direccion text, cuenta text, latitud numeric, longitud numeric, tipo int, orden int,
               tipo_descripcion text) language sql stable as $$
    select d.id, d.direccion, d.cuenta::text, coalesce(d.latitud, 0), coalesce(d.longitud, 0), d.tipo,
           (row_number() over (order by d.tipo, d.orden, d.id) - 1)::int,
           case d.tipo when 0 then 'Dirección del cliente' else 'Dirección de envío' end
    from public.direcciones_crm d where d.cuenta = trim(p_cuenta_credito)
    order by d.tipo, d.orden, d.id
$$;

-- Recordatorio: the agent's open follow-ups due that day; column 5 is recordatorioid.
create or replace function televentas.v2_sp_recordatorios_detalle_ticket_seguimiento(p_fecha date, p_codigo_vendedor varchar)
returns table (ticketid int, fecha_hora_recordatorio timestamp, nota_seguimiento text, codigo_vendedor text, recordatorioid int)
language sql stable as $$
    select s.ticketid, s.fecha_hora_recordatorio, s.nota_seguimiento, t.codigo_vendedor::text, s.recordatorioid
    from televentas.ticket_seguimientos s join televentas.tickets t on t.ticketid = s.ticketid
    where not s.cerrado and s.fecha_hora_recordatorio::date = p_fecha and t.codigo_vendedor = trim(p_codigo_vendedor)
    order by s.fecha_hora_recordatorio
$$;

-- Ruta: one route.
create or replace function televentas.ft_recuperar_ruta(p_ruta_id int)
returns table (rutaid int, descripcion text, fecha_creacion timestamp, usuario_creacion text, rutero_id int, activa boolean)
language sql stable as $$
    select r.rutaid, r.descripcion, r.fecha_creacion, r.usuario_creacion, r.rutero_id, r.activa
    from televentas.rutas r where r.rutaid = p_ruta_id
$$;

-- Rutero: the rutero whose phone this is (digits compared, masks ignored); 0 = none.
create or replace function televentas.v3_ft_busca_si_es_telefono_de_rutero(p_numero_telefono varchar)
returns int language sql stable as $$
    select coalesce((select r.rutero_id from televentas.ruteros r
                     where regexp_replace(p_numero_telefono, '\D', '', 'g') <> ''
                       and right(regexp_replace(r.telefono_rutero, '\D', '', 'g'), 8) = right(regexp_replace(p_numero_telefono, '\D', '', 'g'), 8)
                     order by r.habilitado desc, r.rutero_id limit 1), 0)
$$;

-- frmVerTicket: the quotes, invoices and returns linked to the ticket.
create or replace function televentas.ft_carga_documentos_ligados_al_ticket(ticketid int)
returns table (numerocotizacion text, fechaemision timestamp, tipo text, total numeric) language sql stable as $$
    select d.numero, d.fecha_emision, d.tipo, d.total
    from televentas.documentos_ticket d where d.ticketid = $1
    order by d.fecha_emision, d.numero
$$;

-- frmVerTicket / frmObtenerCambioEfectivo: number and total of the ticket's invoices (always one row).
create or replace function televentas.sp_devuelve_datos_venta_ticket(ticketid int)
returns table (cantidad_facturas int, monto_total_facturas numeric) language sql stable as $$
    select count(*)::int, coalesce(sum(d.total), 0)
    from televentas.documentos_ticket d where d.ticketid = $1 and d.tipo = 'Factura'
$$;

-- frmObtenerCambioEfectivo: the ticket's invoices with their saved per-invoice payment.
create or replace function televentas.sp_devuelve_datos_facturas_ticket(ticketid int)
returns table (id int, factura text, total numeric, pagara_con numeric, cambio numeric, forma_pago int)
language sql stable as $$
    select (row_number() over (order by d.fecha_emision, d.numero))::int, d.numero, d.total,
           coalesce(p.pagara_con, 0), coalesce(p.cambio, 0), p.forma_pago
    from televentas.documentos_ticket d
    left join televentas.ticket_pago_facturas p on p.ticketid = d.ticketid and p.factura = d.numero
    where d.ticketid = $1 and d.tipo = 'Factura'
    order by d.fecha_emision, d.numero
$$;

-- frmVerTicket: phones of the expert/exclusive member and of the workshop (either may be NULL).
create or replace function televentas.sp_mostrar_telefonos_cliente_experto(clienteid int, tallerid int)
returns table (telefono text, tipo text) language sql stable as $$
    select x.telefono, x.tipo
    from lealtad.clientes c,
         lateral (values (c.celular, 'Celular'), (c.celular2, 'Celular 2'), (c.celular3, 'Celular 3'),
                         (c.telefono_fijo, 'Fijo'), (c.telefono_oficina, 'Oficina')) x(telefono, tipo)
    where c.clienteid = $1 and trim(x.telefono) <> ''
    union all
    select t.telefono, 'Taller' from lealtad.talleres t where t.tallerid = $2 and trim(t.telefono) <> ''
$$;

-- frmVerTicket: phones of an unregistered customer.
create or replace function televentas.sp_cargar_telefonos_cliente_no_registrado(p_id_cliente int)
returns table (telefono text, tipo text) language sql stable as $$
    select t.telefono || case when trim(t.extension) <> '' then ' ext. ' || trim(t.extension) else '' end, t.tipo
    from televentas.telefonos_clientes_no_registrados t where t.cliente_no_registrado_id = p_id_cliente
    order by t.id
$$;

-- frmVerTicket: phones of a credit account.
create or replace function public.ft_carga_detalle_telefonos_consulta_cuenta_credito(p_codigo_cliente_credito varchar)
returns table (telefono text, tipo text) language sql stable as $$
    select t.telefono, t.tipo from public.telefonos_cliente_credito t
    where t.cuenta = trim(p_codigo_cliente_credito) order by t.id
$$;

-- rptTicket_de_Entrega_con_Delivery: one row per invoice to deliver. Paid per invoice: the saved
-- rows; one payment for all (pagomultiple): every invoice with the single amount and its change.
create or replace function televentas.sp_devuelve_reporte_ticket_delivery(p_ticket_id int)
returns table (ticketid int, clientenombre text, clientetelfijo text, clientetelmovil text, clientecelular2 text,
               clientecelular3 text, clienteteloficina text, tallernombre text, tallerdireccion text,
               tallerespecialidad text, nombrecontacto text, telefonocontacto text, notaentrega text, notapago text,
               direccionentrega text, factura text, total numeric, paga numeric, cambio numeric, pagomultiple boolean,
               tipopago text) language sql stable as $$
    with f as (
        select p.factura, p.total, p.pagara_con as paga, p.cambio, p.forma_pago
        from televentas.ticket_pago_facturas p join televentas.tickets t on t.ticketid = p.ticketid
        where p.ticketid = p_ticket_id and t.pago_factura_individual
        union all
        select d.numero, d.total, t.pagara_con,
               t.pagara_con - sum(d.total) over (), t.formapagoid
        from televentas.documentos_ticket d join televentas.tickets t on t.ticketid = d.ticketid
        where d.ticketid = p_ticket_id and d.tipo = 'Factura' and not t.pago_factura_individual)
    select t.ticketid, v.cliente,
           case when nr.id is null then coalesce(nullif(m.telefono_fijo, ''), nullif(t.telefono_fijo, ''), v.telefono) else coalesce(tn.fijo, '') end,
           case when nr.id is null then coalesce(nullif(m.celular, ''), t.telefono_contacto, '') else coalesce(tn.celular, '') end,
           coalesce(m.celular2, ''), coalesce(m.celular3, ''), coalesce(m.telefono_oficina, tn.oficina, ''), coalesce(ta.nombre, nr.nombre_taller, ''), coalesce(ta.direccion, nr.direccion, ''),
           coalesce(ta.especialidad, ''), t.nombre_contacto_recibira, t.telefono_contacto_recibira, t.observaciones_entrega,
           t.observaciones_pago, t.direccion_entrega, f.factura, f.total, f.paga, f.cambio, not t.pago_factura_individual,
           coalesce(fp.descripcion, '')
    from f
    cross join televentas.tickets t
    join televentas.vista_tickets v on v.ticketid = t.ticketid
    left join lealtad.clientes m on m.clienteid = coalesce(t.cliente_experto_id, t.cliente_exclusivo_id)
    left join lealtad.talleres ta on ta.tallerid = t.tallerid
    left join televentas.clientes_no_registrados nr on nr.id = t.cliente_no_registrado_id and t.cliente_no_registrado
    -- An unregistered customer's phones, each under its type.
    left join lateral (select max(p.telefono) filter (where p.tipo = 'Fijo') as fijo, max(p.telefono) filter (where p.tipo = 'Celular') as celular,
                              max(p.telefono) filter (where p.tipo = 'Oficina') as oficina
                       from televentas.telefonos_clientes_no_registrados p where p.cliente_no_registrado_id = nr.id) tn on true
    left join televentas.forma_pago fp on fp.formapagoid = f.forma_pago
    where t.ticketid = p_ticket_id
    order by f.factura
$$;
