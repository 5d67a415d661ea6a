-- Functions of the program's own dialogs.

-- frmBusquedaAvanzadaClienteExperto: customers of every kind whose name, code, identity or phone
-- holds the text; tipo_codigo is the label cControlTicket compares.
create or replace function televentas.ft_busqueda_avanzada_cliente(p_parametro varchar)
returns table (codigo text, tipo_codigo text, nombre text, telefono text, rutaid int, ruteroid int)
language sql stable as $$
    with p as (select '%' || upper(trim(p_parametro)) || '%' as patron)
    select c.clienteid::text, case when c.exclusivo then 'Clientes Exclusivos' else 'Clientes Expertos' end,
           upper(c.nombres || ' ' || c.apellido1 || ' ' || c.apellido2), c.celular,
           coalesce(r.rutaid, 0), coalesce(r.rutero_id, 0)
    from lealtad.clientes c cross join p
    left join lateral (select cr.rutaid, ru.rutero_id from televentas.clientes_ruta cr
                       join televentas.rutas ru on ru.rutaid = cr.rutaid
                       where cr.clienteid = c.clienteid limit 1) r on true
    where upper(c.nombres || ' ' || c.apellido1 || ' ' || c.apellido2) like p.patron
       or c.cedula like p.patron or c.celular like p.patron or c.telefono_fijo like p.patron
       or c.clienteid::text = trim(p_parametro)
    union all
    select cc.codigo, 'Clientes Credito', upper(cc.nombre_comercial || ' (' || cc.nombre || ')'),
           (select t.telefono from public.telefonos_cliente_credito t where t.cuenta = cc.codigo limit 1), 0, 0
    from public.clientes_credito cc cross join p
    where upper(cc.nombre) like p.patron or upper(cc.nombre_comercial) like p.patron
       or upper(cc.codigo) like p.patron or cc.rtn like p.patron
       or exists (select 1 from public.telefonos_cliente_credito t where t.cuenta = cc.codigo and t.telefono like p.patron)
    union all
    select t.tallerid::text, 'Talleres', upper(t.nombre), t.telefono,
           coalesce(r.rutaid, 0), coalesce(r.rutero_id, 0)
    from lealtad.talleres t cross join p
    left join lateral (select cr.rutaid, ru.rutero_id from televentas.clientes_ruta cr
                       join televentas.rutas ru on ru.rutaid = cr.rutaid
                       where cr.tallerid = t.tallerid limit 1) r on true
    where upper(t.nombre) like p.patron or t.telefono like p.patron or t.tallerid::text = trim(p_parametro)
    union all
    select n.id::text, 'Cliente No Registrado Ticket', upper(n.nombre),
           (select tn.telefono from televentas.telefonos_clientes_no_registrados tn where tn.cliente_no_registrado_id = n.id limit 1), 0, 0
    from televentas.clientes_no_registrados n cross join p
    where upper(n.nombre) like p.patron or n.numero_identidad like p.patron
       or exists (select 1 from televentas.telefonos_clientes_no_registrados tn
                  where tn.cliente_no_registrado_id = n.id and tn.telefono like p.patron)
    order by 3
$$;

-- frmCerrarTicket: how and why the ticket was closed.
create or replace function televentas.ft_cerrar_ticket(p_ticketid int, p_estadoid int, p_nota varchar)
returns void language sql as $$
    update televentas.tickets set estadoid = p_estadoid, nota_cierre = p_nota, fecha_hora_cerro = now()
    where ticketid = p_ticketid
$$;

-- frmConsultaMotivoCierreTicket: the closing of a ticket.
create or replace function televentas.ft_consulta_motivo_cierre_ticket(p_ticketid int)
returns table (ticketid int, estado text, nota_cierre text, fecha_hora_cerro timestamp, codigo_vendedor varchar)
language sql stable as $$
    select t.ticketid, e.descripcion, t.nota_cierre, t.fecha_hora_cerro, t.codigo_vendedor
    from televentas.tickets t join televentas.ticket_estados e on e.estadoid = t.estadoid
    where t.ticketid = p_ticketid
$$;

-- frmVerLogSeguimientoTicket: the follow-ups of a ticket and their notes.
create or replace function televentas.ft_log_seguimiento_ticket(p_ticketid int)
returns table (recordatorioid int, fecha_creacion timestamp, fecha_hora_recordatorio timestamp, nota_seguimiento text,
               cerrado boolean, nota_final text, motivo text)
language sql stable as $$
    select s.recordatorioid, s.fecha_creacion, s.fecha_hora_recordatorio, s.nota_seguimiento, s.cerrado, s.nota_final, m.descripcion
    from televentas.ticket_seguimientos s left join televentas.motivo_cierre_seguimiento m on m.motivoid = s.motivoid
    where s.ticketid = p_ticketid
    order by s.fecha_hora_recordatorio
$$;
