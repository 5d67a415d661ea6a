-- What the maker's forms and reports (lib/Galnelin) need beyond the common tables.

-- Planillass.frmIngresoTeleventas: the agent signs in with code and password (the fingerprint
-- reader is not rebuilt). The password is kept as md5(code || ':' || password); a seller without
-- one can't sign in.
alter table public.vendedores add column if not exists clave text;

-- frmFacturacion_Nuevo_Televendedores: the quote an invoice was made from.
alter table televentas.documentos_ticket add column if not exists cotizacion_origen text;

-- Galnelin.Lealtad.frmResumenDatosClienteLealtad: a member's loyalty points, earned (positive)
-- and redeemed (negative).
create table if not exists lealtad.puntos_clientes (
    id serial primary key,
    clienteid int not null references lealtad.clientes,
    fecha timestamp not null default now(),
    descripcion text not null default '',
    puntos int not null,
    sucursal varchar(10)
);
create index if not exists puntos_clientes_cliente_idx on lealtad.puntos_clientes (clienteid);
