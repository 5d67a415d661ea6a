-- Functions of the monitoring screens (frmMonitoreoDeTickets, frmConsultaEsfuerzosTeleVendedores,
-- frmDetalleTicketsTrabajados, frmDetalleLlamadasTelevendedor, frmDesglosarLlamadasTickets).
-- Dates are compared by day. Closed states are 0 and 11-14, 9 is Anulado; tipo_ticket 1 = virtual
-- route; ticket_llamadas.tipo_llamada 1 = incoming, 2 = outgoing; amounts are the ticket's
-- quotes/invoices (televentas.documentos_ticket) issued in the range; delivery = tipo_entrega 1.

-- The call-centre dashboard: one row per active call-centre agent or agent with tickets.
create or replace function televentas.ft_carga_data_monitoreo_tickets_v2(p_fecha_desde timestamp, p_fecha_hasta timestamp)
returns table (codigo_vendedor text, vendedor text,
               tickets_abiertos_dias_anteriores int, tickets_creados_hoy int, tickets_tarea_virtual_hoy int,
               tickets_produccion_ruta_virtual int, cotizado numeric, facturado numeric, facturado_mostrador numeric,
               facturado_delivery numeric, cotizado_hoy numeric, cotizado_hoy_ruta_virtual numeric, facturado_hoy numeric,
               facturado_hoy_ruta_virtual numeric, porcentaje_efectividad numeric, efectividad_hoy numeric,
               efectividad_hoy_ruta_virtual numeric)
language sql stable as $$
    with t as (
        select tk.codigo_vendedor, tk.estadoid, tk.tipo_ticket = 1 as virtual, tk.tipo_entrega = 1 as delivery,
               tk.fecha_hora_posteo::date between p_fecha_desde::date and p_fecha_hasta::date as hoy,
               tk.fecha_hora_posteo::date < p_fecha_desde::date and tk.estadoid not in (0, 9, 11, 12, 13, 14) as anterior,
               d.cot, d.fac
        from televentas.tickets tk
        cross join lateral (
            select coalesce(sum(x.total) filter (where x.tipo = 'Cotizacion'), 0) as cot,
                   coalesce(sum(x.total) filter (where x.tipo = 'Factura'), 0) as fac
            from televentas.documentos_ticket x
            where x.ticketid = tk.ticketid
              and x.fecha_emision::date between p_fecha_desde::date and p_fecha_hasta::date) d
        where tk.codigo_vendedor is not null
    ), a as (
        select t.codigo_vendedor,
               count(*) filter (where anterior)::int as ant,
               count(*) filter (where hoy and not virtual)::int as creados,
               count(*) filter (where hoy and virtual)::int as rvh,
               count(*) filter (where hoy and virtual and estadoid <> 1)::int as rvt,
               sum(cot) as cot, sum(fac) as fac,
               coalesce(sum(fac) filter (where not delivery), 0) as mostrador,
               coalesce(sum(fac) filter (where delivery), 0) as deliv,
               coalesce(sum(cot) filter (where hoy and not virtual), 0) as cot_hoy,
               coalesce(sum(cot) filter (where hoy and virtual), 0) as cot_rv,
               coalesce(sum(fac) filter (where hoy and not virtual), 0) as fac_hoy,
               coalesce(sum(fac) filter (where hoy and virtual), 0) as fac_rv
        from t group by t.codigo_vendedor
    )
    select trim(v.codigovendedor), upper(v.nombre),
           coalesce(a.ant, 0), coalesce(a.creados, 0), coalesce(a.rvh, 0), coalesce(a.rvt, 0),
           coalesce(a.cot, 0), coalesce(a.fac, 0), coalesce(a.mostrador, 0), coalesce(a.deliv, 0),
           coalesce(a.cot_hoy, 0), coalesce(a.cot_rv, 0), coalesce(a.fac_hoy, 0), coalesce(a.fac_rv, 0),
           coalesce(round(a.fac * 100 / nullif(a.cot, 0), 2), 0),
           coalesce(round(a.fac_hoy * 100 / nullif(a.cot_hoy, 0), 2), 0),
           coalesce(round(a.fac_rv * 100 / nullif(a.cot_rv, 0), 2), 0)
    from public.vendedores v
    left join a on a.codigo_vendedor = v.codigovendedor
    where (v.activo and v.vendedor_virtual) or a.codigo_vendedor is not null
    order by 2
$$;

-- The agent's tickets behind a dashboard figure. p_tipo_consulta: 1 open from earlier days,
-- 2 created in the range (not virtual route), 3 virtual route created in the range, 4 quoted,
-- 5 invoiced, 6 invoiced not by delivery (counter), 7 invoiced by delivery; 0 every ticket
-- worked in the range (posted, called, closed or with a document in it).
create or replace function televentas.dt_devuelve_resumen_tickets_monitoreo_v2(p_fechai date, p_fechaf date,
                                                                               p_codigo_vendedor varchar, p_tipo_consulta int)
returns table (ticket_id int, fecha_hora_posteo timestamp, cliente_id int, tipo text, cliente_nombre text,
               cotizado numeric, facturado numeric, estado text, tiempo_total_ticket text,
               tiempo_total_llamada_saliente text, tiempo_total_llamada_entrante text, codigo_vendedor text,
               vendedor text, concatenacion text, seguimiento text, tipo_ticket text, categoria_experto text)
language sql stable as $$
    select t.ticketid, t.fecha_hora_posteo,
           coalesce(t.cliente_experto_id, t.cliente_exclusivo_id, t.cliente_no_registrado_id, t.tallerid),
           k.tipo, k.nombre, d.cot, d.fac, e.descripcion,
           date_trunc('second', coalesce(t.fecha_hora_cerro, localtimestamp) - t.fecha_hora_posteo)::text,
           coalesce(date_trunc('second', l.saliente)::text, ''), coalesce(date_trunc('second', l.entrante)::text, ''),
           t.codigo_vendedor, coalesce(upper(v.nombre), ''),
           concat_ws(' ', t.ticketid, k.tipo, k.nombre, e.descripcion, k.tipo_ticket, cl.descripcion),
           case when exists (select 1 from televentas.ticket_seguimientos s where s.ticketid = t.ticketid)
                then 'Si' else 'No' end,
           k.tipo_ticket, coalesce(cl.descripcion, '')
    from televentas.tickets t
    join televentas.ticket_estados e on e.estadoid = t.estadoid
    left join public.vendedores v on v.codigovendedor = t.codigo_vendedor
    left join lealtad.clientes c on c.clienteid = coalesce(t.cliente_experto_id, t.cliente_exclusivo_id)
    left join lealtad.clasificacion_clientes cl on cl.clasificacion_id = c.clasificacion_id
    left join public.clientes_credito cc on cc.codigo = t.cliente_credito_codigo
    left join televentas.clientes_no_registrados n on n.id = t.cliente_no_registrado_id
    left join lealtad.talleres ta on ta.tallerid = t.tallerid
    cross join lateral (
        select case when t.cliente_no_registrado then 'Cliente No Registrado'
                    when t.cliente_experto_id is not null then 'Cliente Experto'
                    when t.cliente_exclusivo_id is not null then 'Cliente Exclusivo'
                    when t.cliente_credito_codigo is not null then 'Cliente Credito'
                    when t.tallerid is not null then 'Taller' else 'Sin Cliente' end as tipo,
               coalesce(n.nombre, trim(c.nombres || ' ' || c.apellido1 || ' ' || c.apellido2),
                        cc.nombre, ta.nombre, t.nombre_cliente, '') as nombre,
               case t.tipo_ticket when 1 then 'Ruta Virtual' when 2 then 'Rutero' else 'Llamada Entrante' end as tipo_ticket) k
    cross join lateral (
        select coalesce(sum(x.total) filter (where x.tipo = 'Cotizacion'), 0) as cot,
               coalesce(sum(x.total) filter (where x.tipo = 'Factura'), 0) as fac,
               count(*) filter (where x.tipo = 'Cotizacion') as ncot,
               count(*) filter (where x.tipo = 'Factura') as nfac,
               count(*) as ndoc
        from televentas.documentos_ticket x
        where x.ticketid = t.ticketid and x.fecha_emision::date between p_fechai and p_fechaf) d
    cross join lateral (
        select sum(ll.fecha_hora_fin - ll.fecha_hora_inicio) filter (where ll.tipo_llamada = 1) as entrante,
               sum(ll.fecha_hora_fin - ll.fecha_hora_inicio) filter (where ll.tipo_llamada = 2) as saliente,
               count(*) filter (where ll.fecha_hora_inicio::date between p_fechai and p_fechaf) as nrango
        from televentas.ticket_llamadas ll where ll.ticketid = t.ticketid) l
    where (coalesce(trim(p_codigo_vendedor), '') = '' or t.codigo_vendedor = trim(p_codigo_vendedor))
      and case p_tipo_consulta
            when 0 then t.fecha_hora_posteo::date between p_fechai and p_fechaf or l.nrango > 0 or d.ndoc > 0
                        or t.fecha_hora_cerro::date between p_fechai and p_fechaf
            when 1 then t.fecha_hora_posteo::date < p_fechai and t.estadoid not in (0, 9, 11, 12, 13, 14)
            when 2 then t.fecha_hora_posteo::date between p_fechai and p_fechaf and t.tipo_ticket <> 1
            when 3 then t.fecha_hora_posteo::date between p_fechai and p_fechaf and t.tipo_ticket = 1
            when 4 then d.ncot > 0
            when 5 then d.nfac > 0
            when 6 then d.nfac > 0 and t.tipo_entrega <> 1
            when 7 then d.nfac > 0 and t.tipo_entrega = 1
            else false end
    order by t.ticketid
$$;

-- Every ticket the agent worked in the range.
create or replace function televentas.dt_devuelve_resumen_tickets_monitoreo(p_fecha_desde timestamp, p_fecha_hasta timestamp,
                                                                            p_codigo_vendedor varchar)
returns table (ticket_id int, fecha_hora_posteo timestamp, cliente_id int, tipo text, cliente_nombre text,
               cotizado numeric, facturado numeric, estado text, tiempo_total_ticket text,
               tiempo_total_llamada_saliente text, tiempo_total_llamada_entrante text, codigo_vendedor text,
               vendedor text, concatenacion text, seguimiento text, tipo_ticket text, categoria_experto text)
language sql stable as $$
    select * from televentas.dt_devuelve_resumen_tickets_monitoreo_v2(p_fecha_desde::date, p_fecha_hasta::date,
                                                                      p_codigo_vendedor, 0)
$$;

-- The agent list of the effort screen: 'Todos' first, then the active call-centre agents and
-- any agent with tickets in the range.
create or replace function televentas.ft_carga_televendedores_esfuerzo_televendedor(p_fecha_desde timestamp, p_fecha_hasta timestamp)
returns table (codigo text, nombre text)
language sql stable as $$
    select x.codigo, x.nombre from (
        select '' as codigo, 'Todos' as nombre
        union all
        select trim(v.codigovendedor), upper(v.nombre)
        from public.vendedores v
        where (v.activo and v.vendedor_virtual)
           or exists (select 1 from televentas.tickets t
                      where t.codigo_vendedor = v.codigovendedor
                        and t.fecha_hora_posteo::date between p_fecha_desde::date and p_fecha_hasta::date)
    ) x
    order by x.codigo <> '', x.nombre
$$;

-- Per client type, the effort in the range of one agent (NULL or '' = all): tickets created,
-- still open of those, closed in the range; amounts; call minutes; lifetime minutes of the
-- tickets created.
create or replace function televentas.ft_carga_data_esfuerzo_televendedores(p_fecha_desde timestamp, p_fecha_hasta timestamp,
                                                                            p_vendedor varchar)
returns table (tipo_cliente text, creados int, abiertos int, cerrados int, cotizado numeric, facturado numeric,
               total_llamadas_entrantes numeric, total_llamadas_salientes numeric, tiempo_ticket numeric)
language sql stable as $$
    select k.tipo,
           count(*) filter (where k.creado)::int,
           count(*) filter (where k.creado and t.estadoid not in (0, 9, 11, 12, 13, 14))::int,
           count(*) filter (where k.cerrado)::int,
           coalesce(sum(d.cot), 0), coalesce(sum(d.fac), 0),
           coalesce(round(sum(l.entrante), 2), 0), coalesce(round(sum(l.saliente), 2), 0),
           coalesce(round(sum(extract(epoch from coalesce(t.fecha_hora_cerro, localtimestamp) - t.fecha_hora_posteo) / 60)
                          filter (where k.creado), 2), 0)
    from televentas.tickets t
    cross join lateral (
        select case when t.cliente_no_registrado then 'Cliente No Registrado'
                    when t.cliente_experto_id is not null then 'Cliente Experto'
                    when t.cliente_exclusivo_id is not null then 'Cliente Exclusivo'
                    when t.cliente_credito_codigo is not null then 'Cliente Credito'
                    when t.tallerid is not null then 'Taller' else 'Sin Cliente' end as tipo,
               t.fecha_hora_posteo::date between p_fecha_desde::date and p_fecha_hasta::date as creado,
               t.estadoid in (0, 11, 12, 13, 14)
                   and t.fecha_hora_cerro::date between p_fecha_desde::date and p_fecha_hasta::date as cerrado) k
    cross join lateral (
        select coalesce(sum(x.total) filter (where x.tipo = 'Cotizacion'), 0) as cot,
               coalesce(sum(x.total) filter (where x.tipo = 'Factura'), 0) as fac, count(*) as ndoc
        from televentas.documentos_ticket x
        where x.ticketid = t.ticketid
          and x.fecha_emision::date between p_fecha_desde::date and p_fecha_hasta::date) d
    cross join lateral (
        select sum(extract(epoch from ll.fecha_hora_fin - ll.fecha_hora_inicio) / 60) filter (where ll.tipo_llamada = 1) as entrante,
               sum(extract(epoch from ll.fecha_hora_fin - ll.fecha_hora_inicio) / 60) filter (where ll.tipo_llamada = 2) as saliente,
               count(*) as nllamadas
        from televentas.ticket_llamadas ll
        where ll.ticketid = t.ticketid
          and ll.fecha_hora_inicio::date between p_fecha_desde::date and p_fecha_hasta::date) l
    where (coalesce(trim(p_vendedor), '') = '' or t.codigo_vendedor = trim(p_vendedor))
      and (k.creado or k.cerrado or d.ndoc > 0 or l.nllamadas > 0)
    group by k.tipo
    order by k.tipo
$$;

-- The ticket's logged calls of one direction (1 incoming, 2 outgoing).
create or replace function televentas.ft_carga_detalle_completo_llamadas_ticket(p_ticket_id int, p_tipo_llamada int)
returns table (ticket int, fecha_ini timestamp, fecha_fin timestamp, total text, tipo text)
language sql stable as $$
    select ll.ticketid, ll.fecha_hora_inicio, ll.fecha_hora_fin,
           date_trunc('second', ll.fecha_hora_fin - ll.fecha_hora_inicio)::text,
           case ll.tipo_llamada when 1 then 'Entrante' else 'Saliente' end
    from televentas.ticket_llamadas ll
    where ll.ticketid = p_ticket_id and ll.tipo_llamada = p_tipo_llamada
    order by ll.fecha_hora_inicio
$$;

-- The agent's calls in the range by ticket type and direction.
create or replace function televentas.sp_devuelve_detalle_llamadas(codigovendedor varchar, desde date, hasta date)
returns table (descripcion_llamada text, cantidad_llamadas int, tipo_llamada text, duracion_llamada text)
language sql stable as $$
    select case t.tipo_ticket when 1 then 'Llamadas Ruta Virtual' when 2 then 'Llamadas Ruta Fisica'
                else 'Llamadas Externas' end,
           count(*)::int,
           case ll.tipo_llamada when 1 then 'Entrante' else 'Saliente' end,
           date_trunc('second', sum(ll.fecha_hora_fin - ll.fecha_hora_inicio))::text
    from televentas.ticket_llamadas ll
    join televentas.tickets t on t.ticketid = ll.ticketid
    where t.codigo_vendedor = trim($1) and ll.fecha_hora_inicio::date between $2 and $3
    group by 1, 3
    order by 1, 3
$$;
