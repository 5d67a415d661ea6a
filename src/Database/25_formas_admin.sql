-- Functions of the administration screen's own dialogs, statistics windows and reports:
-- frmAgregarRuta, frmEditarRuta, frmAgregarRutero, frmAgregarClienteARuta,
-- frmTransferenciaTicketsTeleVendedores, frmEstadisticasTickets_por_Televendedor,
-- frmDashBoardTeleventas, frmEstadisticasRuteros, frmBitacoraBusquedasTeleventas,
-- rptListadoClientesExpertosRuta and rptClientes_no_se_pudieron_contactar.
-- Closed states are 0 and 11-14, cancelled 9; 13 = 'Cerrado sin contacto'.

-- Routes and ruteros -----------------------------------------------------------------------------

-- The ruteros a route of the branch can be given (enabled, of the branch or of none) and, when
-- p_rutero_id is not 0, that rutero whatever its state (the route's current one).
create or replace function televentas.ft_ruteros_para_ruta(p_sucursal varchar, p_rutero_id int)
returns table (rutero_id int, nombre_rutero text, codigoempleado text)
language sql stable as $$
    select r.rutero_id, r.nombre_rutero, r.codigoempleado
    from televentas.ruteros r
    where (r.habilitado and coalesce(r.sucursal, p_sucursal) = p_sucursal) or r.rutero_id = p_rutero_id
    order by r.nombre_rutero, r.rutero_id
$$;

-- A new active route; returns its id.
create or replace function televentas.ft_insertar_ruta(p_descripcion varchar, p_rutero_id int,
                                                       p_sucursal varchar, p_usuario varchar)
returns int language sql as $$
    insert into televentas.rutas (descripcion, rutero_id, sucursal, usuario_creacion)
    values (trim(p_descripcion), coalesce(p_rutero_id, 0), p_sucursal, coalesce(trim(p_usuario), ''))
    returning rutaid
$$;

-- Changes description and rutero of a route (an older definition returned a flag, so it is dropped first).
drop function if exists televentas.ft_actualizar_ruta(int, varchar, int);
create or replace function televentas.ft_actualizar_ruta(p_rutaid int, p_descripcion varchar, p_rutero_id int)
returns void language sql as $$
    update televentas.rutas set descripcion = trim(p_descripcion), rutero_id = coalesce(p_rutero_id, 0)
    where rutaid = p_rutaid
$$;

-- A new rutero of the branch; returns its id.
create or replace function televentas.ft_insertar_rutero(p_nombre varchar, p_telefono varchar, p_codigoempleado varchar,
                                                         p_habilitado boolean, p_sucursal varchar, p_usuario varchar)
returns int language sql as $$
    insert into televentas.ruteros (nombre_rutero, telefono_rutero, codigoempleado, habilitado, sucursal, usuario_creacion)
    values (trim(p_nombre), coalesce(trim(p_telefono), ''), coalesce(trim(p_codigoempleado), ''),
            coalesce(p_habilitado, true), p_sucursal, coalesce(trim(p_usuario), ''))
    returning rutero_id
$$;

-- Customers that can join the route: each loyalty member with each workshop it belongs to
-- (tallerid 0 when none) and each workshop without members (clienteid 0), of the branch (or of
-- none), not yet on the route, whose id, name, workshop or phone holds p_busqueda.
create or replace function televentas.ft_clientes_disponibles_ruta(p_rutaid int, p_sucursal varchar, p_busqueda varchar)
returns table (clienteid int, tallerid int, nombre text, taller text, direccion text, telefono text, tipo text)
language sql stable as $$
    select x.clienteid, x.tallerid, x.nombre, x.taller, x.direccion, x.telefono, x.tipo
    from (select c.clienteid, coalesce(t.tallerid, 0) as tallerid,
                 trim(c.nombres || ' ' || c.apellido1 || ' ' || c.apellido2) as nombre, coalesce(t.nombre, '') as taller,
                 coalesce(nullif(t.direccion, ''), trim(c.direccion_calle || ' ' || c.direccion_referencia)) as direccion,
                 coalesce(nullif(c.celular, ''), nullif(c.telefono_fijo, ''), t.telefono, '') as telefono,
                 case when c.exclusivo then 'Cliente Exclusivo' else 'Cliente Experto' end as tipo, t.sucursal
          from lealtad.clientes c
          left join lealtad.miembros_taller m on m.clienteid = c.clienteid
          left join lealtad.talleres t on t.tallerid = m.tallerid
          union all
          select 0, t.tallerid, '', t.nombre, t.direccion, t.telefono, 'Taller', t.sucursal
          from lealtad.talleres t
          where not exists (select 1 from lealtad.miembros_taller m where m.tallerid = t.tallerid)) x
    where coalesce(x.sucursal, p_sucursal) = p_sucursal
      and not exists (select 1 from televentas.clientes_ruta cr
                      where cr.rutaid = p_rutaid and cr.clienteid = x.clienteid and cr.tallerid = x.tallerid)
      and upper(x.clienteid || ' ' || x.nombre || ' ' || x.taller || ' ' || x.telefono)
          like '%' || upper(trim(coalesce(p_busqueda, ''))) || '%'
    order by x.nombre, x.taller
$$;

-- Puts the customer at the end of the route (next orden) and returns that orden; NULL when it
-- is already on the route.
create or replace function televentas.ft_agregar_cliente_a_ruta(p_rutaid int, p_clienteid int, p_tallerid int)
returns int language sql as $$
    insert into televentas.clientes_ruta (rutaid, clienteid, tallerid, orden)
    select p_rutaid, p_clienteid, coalesce(p_tallerid, 0), coalesce(max(cr.orden), 0) + 1
    from televentas.clientes_ruta cr where cr.rutaid = p_rutaid
    on conflict do nothing
    returning orden
$$;

-- rptListadoClientesExpertosRuta: the route's customers in order.
create or replace function televentas.ft_reporte_clientes_ruta(p_rutaid int)
returns table (rutaid int, ruta text, rutero text, orden int, clienteid int, tallerid int, nombre text, taller text,
               direccion text, telefono text)
language sql stable as $$
    select r.rutaid, r.descripcion, coalesce(ro.nombre_rutero, ''), cr.orden, cr.clienteid, cr.tallerid,
           coalesce(trim(c.nombres || ' ' || c.apellido1 || ' ' || c.apellido2), ''), coalesce(t.nombre, ''),
           coalesce(nullif(t.direccion, ''), trim(c.direccion_calle || ' ' || c.direccion_referencia), ''),
           coalesce(nullif(c.celular, ''), nullif(c.telefono_fijo, ''), t.telefono, '')
    from televentas.clientes_ruta cr
    join televentas.rutas r on r.rutaid = cr.rutaid
    left join televentas.ruteros ro on ro.rutero_id = r.rutero_id
    left join lealtad.clientes c on c.clienteid = cr.clienteid
    left join lealtad.talleres t on t.tallerid = cr.tallerid
    where cr.rutaid = p_rutaid
    order by cr.orden, cr.clienteid
$$;

-- Rutero statistics of the branch: routes, customers on its active routes, and the visit tasks
-- of its routes in the range (done = not cancelled).
create or replace function televentas.ft_estadisticas_ruteros(p_sucursal varchar, p_desde date, p_hasta date)
returns table (rutero_id int, nombre_rutero text, telefono_rutero text, habilitado boolean, rutas int,
               rutas_activas int, clientes int, tareas int, tareas_anuladas int)
language sql stable as $$
    select r.rutero_id, r.nombre_rutero, r.telefono_rutero, r.habilitado,
           (select count(*)::int from televentas.rutas ru where ru.rutero_id = r.rutero_id),
           (select count(*)::int from televentas.rutas ru where ru.rutero_id = r.rutero_id and ru.activa),
           (select count(*)::int from televentas.clientes_ruta cr join televentas.rutas ru on ru.rutaid = cr.rutaid
            where ru.rutero_id = r.rutero_id and ru.activa),
           (select count(*) filter (where not tf.anulada)::int from televentas.tareas_ruta_fisica tf
            join televentas.rutas ru on ru.rutaid = tf.rutaid
            where ru.rutero_id = r.rutero_id and tf.fecha::date between p_desde and p_hasta),
           (select count(*) filter (where tf.anulada)::int from televentas.tareas_ruta_fisica tf
            join televentas.rutas ru on ru.rutaid = tf.rutaid
            where ru.rutero_id = r.rutero_id and tf.fecha::date between p_desde and p_hasta)
    from televentas.ruteros r
    where coalesce(r.sucursal, p_sucursal) = p_sucursal
    order by r.nombre_rutero, r.rutero_id
$$;

-- Tickets ----------------------------------------------------------------------------------------

-- An agent's open tickets (not closed nor cancelled).
create or replace function televentas.ft_tickets_abiertos_vendedor(p_codigo_vendedor varchar)
returns table (ticketid int, fecha_hora_posteo timestamp, cliente text, telefono text, estado text)
language sql stable as $$
    select v.ticketid, v.fecha_hora_posteo, v.cliente, v.telefono, v.estado
    from televentas.vista_tickets v
    where v.codigo_vendedor = trim(p_codigo_vendedor) and v.estadoid not in (0, 9, 11, 12, 13, 14)
    order by v.ticketid
$$;

-- Hands an open ticket of one agent to another; false when it is no longer that agent's open ticket.
create or replace function televentas.ft_transferir_ticket(p_ticketid int, p_codigo_vendedor_origen varchar,
                                                           p_codigo_vendedor_destino varchar)
returns boolean language sql as $$
    with u as (update televentas.tickets set codigo_vendedor = trim(p_codigo_vendedor_destino)
               where ticketid = p_ticketid and codigo_vendedor = trim(p_codigo_vendedor_origen)
                 and estadoid not in (0, 9, 11, 12, 13, 14)
               returning 1)
    select exists (select 1 from u)
$$;

-- Per agent, the tickets posted in the range by state.
create or replace function televentas.ft_estadisticas_tickets_televendedor(p_desde date, p_hasta date)
returns table (codigovendedor text, vendedor text, nuevos int, abiertos int, pendientes int, cotizados int,
               facturados int, seguimiento int, postergados int, abandonados int, anulados int, cerrados int,
               cerrados_sin_contacto int, total int)
language sql stable as $$
    select t.codigo_vendedor, coalesce(upper(max(v.nombre)), ''),
           count(*) filter (where t.estadoid = 1)::int, count(*) filter (where t.estadoid = 2)::int,
           count(*) filter (where t.estadoid = 3)::int, count(*) filter (where t.estadoid = 4)::int,
           count(*) filter (where t.estadoid = 5)::int, count(*) filter (where t.estadoid = 6)::int,
           count(*) filter (where t.estadoid = 7)::int, count(*) filter (where t.estadoid = 8)::int,
           count(*) filter (where t.estadoid = 9)::int, count(*) filter (where t.estadoid in (0, 11, 12, 13, 14))::int,
           count(*) filter (where t.estadoid = 13)::int, count(*)::int
    from televentas.tickets t
    left join public.vendedores v on v.codigovendedor = t.codigo_vendedor
    where t.codigo_vendedor is not null and t.fecha_hora_posteo::date between p_desde and p_hasta
    group by t.codigo_vendedor
    order by 2, 1
$$;

-- Dashboard: per state, the tickets posted in the range and what was quoted and invoiced on them.
create or replace function televentas.ft_dashboard_tickets(p_desde date, p_hasta date)
returns table (estadoid int, estado text, cantidad int, cotizado numeric, facturado numeric)
language sql stable as $$
    select e.estadoid, e.descripcion, count(t.ticketid)::int,
           coalesce(sum(d.cotizado), 0), coalesce(sum(d.facturado), 0)
    from televentas.ticket_estados e
    left join televentas.tickets t on t.estadoid = e.estadoid and t.fecha_hora_posteo::date between p_desde and p_hasta
    left join lateral (select sum(dt.total) filter (where dt.tipo = 'Cotizacion') as cotizado,
                              sum(dt.total) filter (where dt.tipo = 'Factura') as facturado
                       from televentas.documentos_ticket dt where dt.ticketid = t.ticketid) d on true
    group by e.estadoid, e.descripcion
    order by e.estadoid
$$;

-- rptClientes_no_se_pudieron_contactar: the branch's tickets closed as not contacted (13) in the
-- range (closing date, else posting date); dates as the report prints them.
-- Its result columns changed (dates as text), so an older definition is dropped first (quietly).
set client_min_messages = warning;
drop function if exists televentas.ft_reporte_clientes_no_contactados(date, date, varchar);
create or replace function televentas.ft_reporte_clientes_no_contactados(p_desde date, p_hasta date, p_sucursal varchar)
returns table (ticketid int, fecha_posteo text, fecha_cierre text, codigo_vendedor text,
               vendedor text, cliente text, taller text, telefono text, nota_cierre text)
language sql stable as $$
    select t.ticketid, to_char(t.fecha_hora_posteo, 'DD/MM/YYYY HH24:MI'),
           coalesce(to_char(t.fecha_hora_cerro, 'DD/MM/YYYY HH24:MI'), ''), coalesce(t.codigo_vendedor, ''),
           coalesce(upper(ve.nombre), ''), v.cliente, v.taller, v.telefono, t.nota_cierre
    from televentas.tickets t
    join televentas.vista_tickets v on v.ticketid = t.ticketid
    left join public.vendedores ve on ve.codigovendedor = t.codigo_vendedor
    where t.estadoid = 13 and t.sucursal = p_sucursal
      and coalesce(t.fecha_hora_cerro, t.fecha_hora_posteo)::date between p_desde and p_hasta
    order by 5, t.ticketid
$$;

-- Search log ---------------------------------------------------------------------------------------

create or replace function televentas.ft_bitacora_busquedas(p_desde date, p_hasta date)
returns table (id int, fecha_hora_busqueda timestamp, codigo_vendedor text, vendedor text, parametro_de_busqueda text,
               nombre_cliente_encontrado text, tipo_cliente text, numero_busquedas int)
language sql stable as $$
    select b.id, b.fecha_hora_busqueda, b.codigo_vendedor, coalesce(upper(v.nombre), ''), b.parametro_de_busqueda,
           b.nombre_cliente_encontrado, b.tipo_cliente, b.numero_busquedas
    from televentas.bitacora_busquedas_call_center b
    left join public.vendedores v on v.codigovendedor = trim(b.codigo_vendedor)
    where b.fecha_hora_busqueda::date between p_desde and p_hasta
    order by b.fecha_hora_busqueda desc, b.id desc
$$;
