-- The tables the program and the maker's classes read and write.
create schema if not exists planilla;

-- Branches, sellers, employees
create table if not exists public.localidades (
    sucursal varchar(10) primary key,
    descripcion text not null,
    activa boolean not null default true,
    tipo char(1) not null default 'T'
);
create table if not exists public.vendedores (
    codigovendedor varchar(10) primary key,
    nombre text not null,
    codigoempleado varchar(20) not null default '',
    activo boolean not null default true,
    vendedor_virtual boolean,
    sucursal varchar(10)
);
create table if not exists planilla.empleados (
    codigoempleado varchar(20) primary key,
    nombre text not null default '',
    sucursal varchar(10) not null
);

-- Geography
create table if not exists public.departamentos (
    departamentoid serial primary key,
    nombre text not null
);
create table if not exists public.ciudades (
    ciudadid serial primary key,
    departamentoid int not null references public.departamentos,
    nombre text not null
);
create table if not exists public.sectores (
    sectorid serial primary key,
    ciudadid int not null references public.ciudades,
    nombre text not null
);
create table if not exists public.barrios_colonias (
    barrioid serial primary key,
    ciudadid int not null references public.ciudades,
    sectorid int references public.sectores,
    nombre text not null
);

-- Credit accounts, their CRM addresses (tipo 0 = client address, 1 = shipping address) and phones
create table if not exists public.clientes_credito (
    codigo varchar(20) primary key,
    nombre text not null,
    nombre_comercial text not null default '',
    rtn text not null default '',
    direccion text not null default '',
    sucursal varchar(10),
    direccion_id_envio_predeterminada int not null default 0,
    direccion_id_facturacion_predeterminada int not null default 0
);
create table if not exists public.direcciones_crm (
    id serial primary key,
    cuenta varchar(20) not null references public.clientes_credito,
    direccion text not null,
    latitud numeric(12,8),
    longitud numeric(12,8),
    tipo int not null default 1,
    orden int not null default 0
);
create table if not exists public.telefonos_cliente_credito (
    id serial primary key,
    cuenta varchar(20) not null references public.clientes_credito,
    telefono text not null,
    tipo text not null default ''
);

-- Loyalty: workshops, members (expert clients, exclusive clients) and membership
create table if not exists lealtad.clasificacion_clientes (
    clasificacion_id int primary key,
    descripcion text not null
);
create table if not exists lealtad.talleres (
    tallerid serial primary key,
    nombre text not null,
    direccion text not null default '',
    especialidad text not null default '',
    telefono text not null default '',
    latitud numeric(12,8),
    longitud numeric(12,8),
    barrioid int references public.barrios_colonias,
    cuenta_credito varchar(20),
    sucursal varchar(10)
);
create table if not exists lealtad.clientes (
    clienteid serial primary key,
    nombres text not null,
    apellido1 text not null default '',
    apellido2 text not null default '',
    cedula text not null default '',
    correo_electronico text not null default '',
    celular text not null default '',
    celular2 text not null default '',
    celular3 text not null default '',
    telefono_fijo text not null default '',
    telefono_oficina text not null default '',
    fecha_nacimiento date,
    direccion_calle text not null default '',
    direccion_referencia text not null default '',
    cuenta_credito varchar(20),
    exclusivo boolean not null default false,
    clasificacion_id int not null default 0 references lealtad.clasificacion_clientes,
    promedio_compras numeric(14,2) not null default 0
);
create table if not exists lealtad.miembros_taller (
    clienteid int not null references lealtad.clientes,
    tallerid int not null references lealtad.talleres,
    cargo text not null default '',
    primary key (clienteid, tallerid)
);

-- Catalogues of the call centre
create table if not exists televentas.ticket_estados (
    estadoid int primary key,
    descripcion text not null
);
create table if not exists televentas.opcion_entrega (
    tipo_entrega int primary key,
    descripcion text not null
);
create table if not exists televentas.forma_pago (
    formapagoid int primary key,
    descripcion text not null
);
create table if not exists televentas.motivo_cierre_seguimiento (
    motivoid int primary key,
    descripcion text not null
);
create table if not exists televentas.canales (
    canalid int primary key,
    canal text not null,
    imagen bytea,
    orden int not null default 0
);
create table if not exists televentas.configuracion (
    parametro text primary key,
    valor text not null
);
create table if not exists televentas.configuracion_impresoras_sucursal (
    sucursal varchar(10) primary key,
    impresora_laser text not null
);

-- Ruteros, routes and their customers, visit tasks, the advisors' virtual route
create table if not exists televentas.ruteros (
    rutero_id serial primary key,
    nombre_rutero text not null,
    telefono_rutero text not null default '',
    codigoempleado text not null default '',
    ruta_id_predeterminada int not null default 0,
    habilitado boolean not null default true,
    sucursal varchar(10),
    usuario_creacion text not null default '',
    fecha_creacion timestamp not null default now()
);
create table if not exists televentas.rutas (
    rutaid serial primary key,
    descripcion text not null,
    rutero_id int not null default 0,
    sucursal varchar(10),
    usuario_creacion text not null default '',
    fecha_creacion timestamp not null default now(),
    activa boolean not null default true
);
create table if not exists televentas.clientes_ruta (
    rutaid int not null references televentas.rutas,
    clienteid int not null,
    tallerid int not null default 0,
    orden int not null default 0,
    seleccionada boolean not null default false,
    primary key (rutaid, clienteid, tallerid)
);
create table if not exists televentas.tareas_ruta_fisica (
    id serial primary key,
    clienteid int not null,
    rutaid int not null,
    taller text not null default '',
    direccion text not null default '',
    nombre text not null default '',
    fecha timestamp not null default now(),
    anulada boolean not null default false
);
create table if not exists televentas.clientes_ruta_virtual (
    id serial primary key,
    codigovendedor varchar(10) not null,
    clienteid int,
    cuenta_credito varchar(20),
    fecha timestamp not null default now()
);

-- Unregistered customers and their phones
create table if not exists televentas.clientes_no_registrados (
    id serial primary key,
    nombre text not null default '',
    correo text not null default '',
    direccion text not null default '',
    numero_identidad text not null default '',
    nombre_taller text not null default '',
    sucursal varchar(10),
    codigo_vendedor varchar(10),
    fecha_creacion timestamp not null default now()
);
create table if not exists televentas.telefonos_clientes_no_registrados (
    id serial primary key,
    cliente_no_registrado_id int not null references televentas.clientes_no_registrados,
    telefono text not null,
    extension text not null default '',
    tipo text not null default ''
);

-- Tickets (tipo_llamada 1 = incoming, 2 = outgoing)
create table if not exists televentas.tickets (
    ticketid serial primary key,
    estadoid int not null default 1 references televentas.ticket_estados,
    tipo_ticket int not null default 0,
    tipo_llamada int not null default 1,
    canalid int not null default 0,
    tipo_entrega int not null default 0 references televentas.opcion_entrega,
    codigo_vendedor varchar(10),
    sucursal varchar(10),
    fecha_hora_posteo timestamp not null default now(),
    fecha_hora_abrio timestamp,
    fecha_hora_cerro timestamp,
    rutaid int not null default 0,
    ruteroid int not null default 0,
    cliente_experto_id int,
    cliente_exclusivo_id int,
    tallerid int,
    cliente_credito_codigo varchar(20),
    cliente_no_registrado boolean not null default false,
    cliente_no_registrado_id int,
    nombre_cliente text,
    telefono_contacto text,
    telefono_fijo text,
    notas_adicionales text not null default '',
    direccion_entrega text not null default '',
    nombre_contacto_recibira text not null default '',
    telefono_contacto_recibira text not null default '',
    observaciones_entrega text not null default '',
    observaciones_pago text not null default '',
    pago_factura_individual boolean not null default false,
    formapagoid int,
    pagara_con numeric(14,2) not null default 0,
    nota_cierre text not null default ''
);
create index if not exists tickets_vendedor_idx on televentas.tickets (codigo_vendedor, fecha_hora_posteo);

create table if not exists televentas.ticket_llamadas (
    id serial primary key,
    ticketid int not null references televentas.tickets,
    fecha_hora_inicio timestamp not null,
    fecha_hora_fin timestamp not null,
    tipo_llamada int not null,
    con_seguimiento boolean not null default false
);
create table if not exists televentas.ticket_seguimientos (
    recordatorioid serial primary key,
    ticketid int not null references televentas.tickets,
    nota_seguimiento text not null default '',
    fecha_hora_recordatorio timestamp not null,
    cerrado boolean not null default false,
    nota_final text not null default '',
    motivoid int references televentas.motivo_cierre_seguimiento,
    fecha_creacion timestamp not null default now()
);

-- Documents linked to a ticket: tipo 'Cotizacion', 'Factura' or 'Devolucion'; tipo_factura 1 = cash
create table if not exists televentas.documentos_ticket (
    tipo text not null,
    numero text not null,
    sucursal varchar(10) not null,
    tipo_factura int not null default 1,
    fecha_emision timestamp not null default now(),
    total numeric(14,2) not null default 0,
    ticketid int references televentas.tickets,
    primary key (tipo, numero)
);
-- Per-invoice payment detail of a delivery
create table if not exists televentas.ticket_pago_facturas (
    id serial primary key,
    ticketid int not null references televentas.tickets,
    factura text not null,
    total numeric(14,2) not null default 0,
    pagara_con numeric(14,2) not null default 0,
    cambio numeric(14,2) not null default 0,
    forma_pago int references televentas.forma_pago
);

-- Search log
create table if not exists televentas.bitacora_busquedas_call_center (
    id serial primary key,
    parametro_de_busqueda text not null default '',
    nombre_cliente_encontrado text not null default '',
    tipo_cliente text not null default '',
    codigo_vendedor text not null default '',
    fecha_hora_busqueda timestamp not null default now(),
    numero_busquedas int not null default 1
);
