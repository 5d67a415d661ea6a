-- Functions of the administration screen (frmPantallaAdmonTeleventas and its dialogs
-- frmAsignarTicketAvanzado, frmMantenimientoVendedoresCallCenter, frmEditarRutero).
-- Closed states are 0 and 11-14 (televentas.ticket_estados); tipo_ticket 1 = virtual route
-- (assigned) ticket; tipo_llamada 2 = outgoing.

-- Routes ------------------------------------------------------------------------------------

-- rutero: the route's rutero id as text.
create or replace function televentas.sp_dev_rutas_televentas(mostrar_rutas_inactivas boolean)
returns table (rutaid int, descripcion text, rutero text)
language sql stable as $$
    select r.rutaid, r.descripcion, r.rutero_id::text
    from televentas.rutas r
    where r.activa or sp_dev_rutas_televentas.mostrar_rutas_inactivas
    order by r.descripcion, r.rutaid
$$;

create or replace function televentas.sp_devuelve_clientes_ruta(p_rutaid int)
returns table (rutaid int, clienteid int, tallerid int, orden int, seleccionada boolean,
               taller text, direccion text, nombre text)
language sql stable as $$
    select cr.rutaid, cr.clienteid, cr.tallerid, cr.orden, cr.seleccionada,
           coalesce(t.nombre, ''), coalesce(t.direccion, ''),
           coalesce(trim(c.nombres || ' ' || c.apellido1 || ' ' || c.apellido2), '')
    from televentas.clientes_ruta cr
    left join lealtad.clientes c on c.clienteid = cr.clienteid
    left join lealtad.talleres t on t.tallerid = cr.tallerid
    where cr.rutaid = p_rutaid
    order by cr.orden, cr.clienteid
$$;

create or replace function televentas.v2_sp_devuelve_clientes_ruta(p_rutaid int)
returns table (rutaid int, clienteid int, tallerid int, orden int, seleccionada boolean,
               taller text, direccion text, nombre text)
language sql stable as $$
    select * from televentas.sp_devuelve_clientes_ruta(p_rutaid)
$$;

-- Fails (foreign key of televentas.clientes_ruta) while the route still has customers.
create or replace function televentas.sp_elimina_ruta(p_id_ruta int)
returns boolean language sql as $$
    delete from televentas.rutas where rutaid = p_id_ruta;
    select true
$$;

create or replace function televentas.sp_eliminar_cliente_de_la_ruta(p_rutaid int, p_clienteid int, p_tallerid int)
returns boolean language sql as $$
    delete from televentas.clientes_ruta
    where rutaid = p_rutaid and clienteid = p_clienteid and tallerid = p_tallerid;
    select true
$$;

-- Swaps the orden of two neighbours; the route is the one that holds both.
create or replace function televentas.sp_cambiar_orden_cliente_en_ruta(p_anterior int, p_nuevo int,
                                                                       p_cliente_anterior int, p_cliente_nuevo int)
returns boolean language sql as $$
    update televentas.clientes_ruta cr
    set orden = case when cr.clienteid = p_cliente_anterior and cr.orden = p_anterior then p_nuevo else p_anterior end
    where ((cr.clienteid = p_cliente_anterior and cr.orden = p_anterior)
           or (cr.clienteid = p_cliente_nuevo and cr.orden = p_nuevo))
      and cr.rutaid in (select a.rutaid from televentas.clientes_ruta a
                        join televentas.clientes_ruta b on b.rutaid = a.rutaid
                        where a.clienteid = p_cliente_anterior and a.orden = p_anterior
                          and b.clienteid = p_cliente_nuevo and b.orden = p_nuevo);
    select true
$$;

-- Physical-route visit tasks -----------------------------------------------------------------

create or replace function televentas.ft_insert_tarea_ruta_fisica_desd_admon_televentas(clienteid int, rutaid int,
                                                                                        taller varchar, direccion varchar, nombre varchar)
returns boolean language sql as $$
    insert into televentas.tareas_ruta_fisica (clienteid, rutaid, taller, direccion, nombre)
    values ($1, $2, coalesce($3, ''), coalesce($4, ''), coalesce($5, ''));
    select true
$$;

-- Cancels the client's tasks posted for today or later.
create or replace function televentas.ft_anula_tarea_visita_rutero(cliente_id int)
returns boolean language sql as $$
    update televentas.tareas_ruta_fisica set anulada = true
    where clienteid = cliente_id and not anulada and fecha::date >= current_date;
    select true
$$;

create or replace function administracion_ruteros.ft_consulta_rutero_ya_tiene_asignado_tareas_para_este_dia_y_rut(p_ruta_id int, p_fecha date)
returns boolean language sql stable as $$
    select exists (select 1 from televentas.tareas_ruta_fisica
                   where rutaid = p_ruta_id and fecha::date = p_fecha and not anulada)
$$;

-- Geography and the customers on offer for assignment ------------------------------------------

-- p_tipo 1 departments, 2 cities of a department, 3 neighbourhoods of a city, 4 sectors of a
-- city (a row 0 'Sin sectores definidos' when it has none), 5 neighbourhoods of a sector.
create or replace function televentas.sp_dev_depto_ciudad_barrio(p_tipo int, p_iddepto_ciudad int)
returns table (id int, nombre text)
language sql stable as $$
    select x.id, x.nombre from (
        select departamentoid as id, nombre from public.departamentos where p_tipo = 1
        union all
        select ciudadid, nombre from public.ciudades where p_tipo = 2 and departamentoid = p_iddepto_ciudad
        union all
        select barrioid, nombre from public.barrios_colonias where p_tipo = 3 and ciudadid = p_iddepto_ciudad
        union all
        select sectorid, nombre from public.sectores where p_tipo = 4 and ciudadid = p_iddepto_ciudad
        union all
        select 0, 'Sin sectores definidos'
        where p_tipo = 4 and not exists (select 1 from public.sectores where ciudadid = p_iddepto_ciudad)
        union all
        select barrioid, nombre from public.barrios_colonias where p_tipo = 5 and sectorid = p_iddepto_ciudad
    ) x
    order by x.nombre
$$;

-- Workshop members in the chosen area (NULL or 0 = no filter at that level) that have no
-- assigned ticket on p_fecha and are on no advisor's virtual route.
create or replace function televentas.sp_carga_clientes_filtrado_barrio_colonia2(departamento_id int, p_idcolonia int,
                                                                                 p_idciudad int, p_sector int,
                                                                                 p_usuario varchar, p_fecha date)
returns table (nombre text, cargo text, taller text, direccion text, fijo text, celular text, oficina text,
               clienteid int, tallerid int, promedio_compras numeric, clasificacion text, cuenta_credito text)
language sql stable as $$
    select trim(c.nombres || ' ' || c.apellido1 || ' ' || c.apellido2), m.cargo, t.nombre, t.direccion,
           c.telefono_fijo, c.celular, c.telefono_oficina, c.clienteid, t.tallerid, c.promedio_compras,
           coalesce(cl.descripcion, ''), coalesce(c.cuenta_credito, t.cuenta_credito)
    from lealtad.miembros_taller m
    join lealtad.clientes c on c.clienteid = m.clienteid
    join lealtad.talleres t on t.tallerid = m.tallerid
    left join lealtad.clasificacion_clientes cl on cl.clasificacion_id = c.clasificacion_id
    left join public.barrios_colonias b on b.barrioid = t.barrioid
    left join public.ciudades ci on ci.ciudadid = b.ciudadid
    where (coalesce(departamento_id, 0) = 0 or ci.departamentoid = departamento_id)
      and (coalesce(p_idciudad, 0) = 0 or b.ciudadid = p_idciudad)
      and (coalesce(p_sector, 0) = 0 or b.sectorid = p_sector)
      and (coalesce(p_idcolonia, 0) = 0 or b.barrioid = p_idcolonia)
      and not exists (select 1 from televentas.tickets tk
                      where tk.cliente_experto_id = c.clienteid and tk.tipo_ticket = 1
                        and tk.fecha_hora_posteo::date = p_fecha)
      and not exists (select 1 from televentas.clientes_ruta_virtual v where v.clienteid = c.clienteid)
    order by 1, t.nombre
$$;

create or replace function televentas.sp_carga_clientes_filtrado_barrio_colonia(p_idcolonia int, p_idciudad int, p_fecha date)
returns table (nombre text, cargo text, taller text, direccion text, fijo text, celular text, oficina text,
               clienteid int, tallerid int, promedio_compras numeric, clasificacion text, cuenta_credito text)
language sql stable as $$
    select * from televentas.sp_carga_clientes_filtrado_barrio_colonia2(null, p_idcolonia, p_idciudad, null, '', p_fecha)
$$;

-- Agents, assigned tickets and the advisors' virtual routes ------------------------------------

-- p_tipo 3: the branch's active call-centre agents.
create or replace function televentas.sp_cargar_combos(p_tipo int, p_sucursal varchar)
returns table (codigovendedor text, nombre text)
language sql stable as $$
    select trim(v.codigovendedor), upper(v.nombre)
    from public.vendedores v
    where p_tipo = 3 and v.activo and v.vendedor_virtual and v.sucursal = p_sucursal
    order by 2
$$;

-- Per active call-centre agent, the virtual-route tickets assigned for the day.
create or replace function televentas.sp_devuelve_cantidad_tickets_vendedor3(p_fecha timestamp)
returns table (codigovendedor text, nombre text, cantidadtickets int, fecha timestamp)
language sql stable as $$
    select trim(v.codigovendedor), upper(v.nombre),
           (select count(*)::int from televentas.tickets t
            where t.codigo_vendedor = v.codigovendedor and t.tipo_ticket = 1
              and t.fecha_hora_posteo::date = p_fecha::date),
           p_fecha::date::timestamp
    from public.vendedores v
    where v.activo and v.vendedor_virtual
    order by 2
$$;

create or replace function televentas.sp_devuelve_cantidad_tickets_vendedor2(p_fecha date)
returns table (codigovendedor text, nombre text, cantidadtickets int, fecha timestamp)
language sql stable as $$
    select * from televentas.sp_devuelve_cantidad_tickets_vendedor3(p_fecha)
$$;

-- An assigned (virtual route, outgoing) ticket; p_fecha comes as timestamp or as date (implicit
-- cast). Returns the new ticket id.
create or replace function televentas.sp_inserta_tickets(p_sucursal_predeterminada_ticket varchar, p_codigovendedor varchar,
                                                         p_tipo_ticket int, p_tallerid int, p_cliente_id_experto int,
                                                         p_nombre_cliente varchar, p_numero_telefono_contacto varchar,
                                                         p_tel_fijo varchar, p_fecha timestamp)
returns int language sql as $$
    insert into televentas.tickets (estadoid, tipo_ticket, tipo_llamada, canalid, tipo_entrega, codigo_vendedor, sucursal,
                                    fecha_hora_posteo, tallerid, cliente_experto_id, nombre_cliente, telefono_contacto, telefono_fijo)
    values (1, p_tipo_ticket, 2, 0, 0, nullif(trim(p_codigovendedor), ''), p_sucursal_predeterminada_ticket,
            coalesce(p_fecha, now()), nullif(p_tallerid, 0), nullif(p_cliente_id_experto, 0),
            p_nombre_cliente, p_numero_telefono_contacto, p_tel_fijo)
    returning ticketid
$$;

-- The advisor's call list: clienteid NULL for credit-account rows.
create or replace function televentas.v2_sp_lista_llamadas(p_codigo_vendedor varchar, p_fecha date)
returns table (clienteid int, cuenta_credito text, nombre text)
language sql stable as $$
    select v.clienteid, v.cuenta_credito,
           coalesce(trim(c.nombres || ' ' || c.apellido1 || ' ' || c.apellido2), cc.nombre, '')
    from televentas.clientes_ruta_virtual v
    left join lealtad.clientes c on c.clienteid = v.clienteid
    left join public.clientes_credito cc on cc.codigo = v.cuenta_credito
    where v.codigovendedor = trim(p_codigo_vendedor) and v.fecha::date <= p_fecha
    order by 3
$$;

create or replace function televentas.sp_insert_cliente_ruta_virtual(codigovendedor varchar, clienteid int, cuenta_credito int)
returns boolean language sql as $$
    insert into televentas.clientes_ruta_virtual (codigovendedor, clienteid, cuenta_credito)
    select trim($1), $2, $3::text
    where not exists (select 1 from televentas.clientes_ruta_virtual v
                      where v.codigovendedor = trim($1)
                        and v.clienteid is not distinct from $2
                        and v.cuenta_credito is not distinct from $3::text);
    select true
$$;

create or replace function televentas.sp_borrar_cliente_ruta_virtual(clienteid int)
returns boolean language sql as $$
    delete from televentas.clientes_ruta_virtual v where v.clienteid = $1;
    select true
$$;

create or replace function televentas.ft_quitar_cliente_credito_de_ruta_virtual(cliente_credito varchar)
returns boolean language sql as $$
    delete from televentas.clientes_ruta_virtual v where v.clienteid is null and v.cuenta_credito = trim($1);
    select true
$$;

-- Follow-up tab ----------------------------------------------------------------------------------

create or replace function televentas.sp_dev_estados_tickets()
returns table (estadoid int, descripcion text)
language sql stable as $$
    select e.estadoid, e.descripcion from televentas.ticket_estados e order by e.estadoid
$$;

-- p_estado 10 = all states, p_vendedor '00-00' = all agents.
create or replace function televentas.sp_seguimiento_tickets(p_estado int, p_vendedor varchar, p_fecha date,
                                                             p_entre_fechas boolean, p_fecha_final date)
returns table (ticketid int, fechacreado timestamp, fechacerrado timestamp, noregistrado boolean,
               codigovendedor text, estado text, cliente text)
language sql stable as $$
    select t.ticketid, t.fecha_hora_posteo, t.fecha_hora_cerro, t.cliente_no_registrado,
           t.codigo_vendedor, e.descripcion, coalesce(t.nombre_cliente, '')
    from televentas.tickets t
    join televentas.ticket_estados e on e.estadoid = t.estadoid
    where (p_estado = 10 or t.estadoid = p_estado)
      and (p_vendedor = '00-00' or t.codigo_vendedor = trim(p_vendedor))
      and t.fecha_hora_posteo::date between p_fecha and case when p_entre_fechas then p_fecha_final else p_fecha end
    order by t.ticketid
$$;

-- Per agent, the day's tickets by state group: cerrados (0, 11-14), nuevos 1, abiertos 2,
-- proceso 3, cotizado 4, facturado 5, seguimiento 6.
create or replace function televentas.sp_devuelve_monitor_tickets(p_fecha date)
returns table (codigovendedor text, nombre text, cerrados int, nuevos int, abiertos int, proceso int,
               cotizado int, facturado int, seguimiento int)
language sql stable as $$
    select t.codigo_vendedor, coalesce(upper(max(v.nombre)), ''),
           count(*) filter (where t.estadoid in (0, 11, 12, 13, 14))::int,
           count(*) filter (where t.estadoid = 1)::int, count(*) filter (where t.estadoid = 2)::int,
           count(*) filter (where t.estadoid = 3)::int, count(*) filter (where t.estadoid = 4)::int,
           count(*) filter (where t.estadoid = 5)::int, count(*) filter (where t.estadoid = 6)::int
    from televentas.tickets t
    left join public.vendedores v on v.codigovendedor = t.codigo_vendedor
    where t.fecha_hora_posteo::date = p_fecha and t.codigo_vendedor is not null
    group by t.codigo_vendedor
    order by 2
$$;

-- The tickets behind one cell of the monitor (same state groups).
create or replace function televentas.sp_seguimiento_avanzado(p_codigo_vendedor varchar, p_estado_id int, p_fecha date)
returns table (ticketid int, noregistrado boolean, fechacreado timestamp, estado text, cliente text)
language sql stable as $$
    select t.ticketid, t.cliente_no_registrado, t.fecha_hora_posteo, e.descripcion, coalesce(t.nombre_cliente, '')
    from televentas.tickets t
    join televentas.ticket_estados e on e.estadoid = t.estadoid
    where t.codigo_vendedor = trim(p_codigo_vendedor) and t.fecha_hora_posteo::date = p_fecha
      and case when p_estado_id = 0 then t.estadoid in (0, 11, 12, 13, 14) else t.estadoid = p_estado_id end
    order by t.ticketid
$$;

-- Dialogs ----------------------------------------------------------------------------------------

-- Sets or clears the seller's call-centre advisor flag.
create or replace function public.ft_cambiar_perfil_de_facturador(p_is_vendedor_virtual boolean, p_codigovendedor varchar)
returns boolean language sql as $$
    update public.vendedores set vendedor_virtual = p_is_vendedor_virtual where codigovendedor = trim(p_codigovendedor);
    select true
$$;

-- A NULL rutaid keeps the rutero's default route.
create or replace function televentas.sp_update_rutero(ruteroid int, nombre_rutero varchar, telefono varchar,
                                                       codigoempleado varchar, habilitado boolean, rutaid int)
returns boolean language sql as $$
    update televentas.ruteros r
    set nombre_rutero = coalesce($2, ''), telefono_rutero = coalesce($3, ''), codigoempleado = coalesce($4, ''),
        habilitado = coalesce($5, r.habilitado), ruta_id_predeterminada = coalesce($6, r.ruta_id_predeterminada)
    where r.rutero_id = $1;
    select true
$$;
