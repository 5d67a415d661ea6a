-- The rows every test starts from: branches, agents, customers of every kind, a route with its rutero.
truncate public.localidades, public.vendedores, planilla.empleados, public.departamentos, public.ciudades,
    public.sectores, public.barrios_colonias, public.clientes_credito, public.direcciones_crm,
    public.telefonos_cliente_credito, lealtad.talleres, lealtad.clientes, lealtad.miembros_taller,
    lealtad.puntos_clientes, televentas.configuracion_impresoras_sucursal, televentas.ruteros, televentas.rutas,
    televentas.clientes_ruta, televentas.tareas_ruta_fisica, televentas.clientes_ruta_virtual,
    televentas.clientes_no_registrados, televentas.telefonos_clientes_no_registrados, televentas.tickets,
    televentas.ticket_llamadas, televentas.ticket_seguimientos, televentas.documentos_ticket,
    televentas.ticket_pago_facturas, televentas.bitacora_busquedas_call_center restart identity cascade;

insert into public.localidades (sucursal, descripcion, activa, tipo) values
    ('1', 'Tienda Central', true, 'T'), ('2', 'Tienda Norte', true, 'T');
insert into planilla.empleados (codigoempleado, nombre, sucursal) values
    ('E01', 'Ana Lopez', '1'), ('E02', 'Bruno Diaz', '1'), ('E03', 'Carla Mejia', '1'), ('E09', 'Mario Ruiz', '1');
insert into public.vendedores (codigovendedor, nombre, codigoempleado, activo, vendedor_virtual, sucursal, clave) values
    ('V01', 'Ana Lopez', 'E01', true, true, '1', md5('V01:1234')),
    ('V02', 'Bruno Diaz', 'E02', true, true, '1', md5('V02:1234')),
    ('V03', 'Carla Mejia', 'E03', true, false, '1', md5('V03:1234'));
insert into televentas.configuracion_impresoras_sucursal (sucursal, impresora_laser) values ('1', 'Laser Central');

insert into public.departamentos (nombre) values ('Cortes');
insert into public.ciudades (departamentoid, nombre) values (1, 'San Pedro Sula');
insert into public.sectores (ciudadid, nombre) values (1, 'Noroeste');
insert into public.barrios_colonias (ciudadid, sectorid, nombre) values (1, 1, 'Colonia Trejo'), (1, 1, 'Barrio Paz');

insert into public.clientes_credito (codigo, nombre, nombre_comercial, rtn, direccion, sucursal,
    direccion_id_envio_predeterminada, direccion_id_facturacion_predeterminada) values
    ('1001', 'Repuestos Lara S. de R.L.', 'Repuestos Lara', '05019001', 'Colonia Trejo', '1', 1, 1);
insert into public.direcciones_crm (cuenta, direccion, latitud, longitud, tipo, orden) values
    ('1001', 'Colonia Trejo, 3 calle', 15.5, -88.02, 1, 0);
insert into public.telefonos_cliente_credito (cuenta, telefono, tipo) values ('1001', '25501001', 'Fijo');

insert into lealtad.talleres (nombre, direccion, telefono, latitud, longitud, barrioid, cuenta_credito, sucursal) values
    ('Taller El Rapido', 'Barrio Paz', '25502002', 15.51, -88.03, 2, '1001', '1'),
    ('Taller Sin Cuenta', 'Colonia Trejo', '25503003', 15.52, -88.04, 1, null, '1');
insert into lealtad.clientes (nombres, apellido1, apellido2, cedula, celular, cuenta_credito, exclusivo, clasificacion_id) values
    ('Juan', 'Perez', 'Soto', '0501199000001', '99001001', null, false, 3),
    ('Maria', 'Castro', 'Rios', '0501199000002', '99001002', null, true, 1),
    ('Pedro', 'Gomez', 'Luna', '0501199000003', '99001003', null, false, 2);
insert into lealtad.miembros_taller (clienteid, tallerid, cargo) values (1, 2, 'Mecanico'), (3, 1, 'Mecanico');

insert into televentas.ruteros (nombre_rutero, telefono_rutero, codigoempleado, ruta_id_predeterminada, habilitado, sucursal) values
    ('Mario Ruiz', '(+504)9900-9009', 'E09', 1, true, '1');
insert into televentas.rutas (descripcion, rutero_id, sucursal, usuario_creacion, activa) values
    ('Ruta Noroeste', 1, '1', 'admin', true), ('Ruta Vieja', 1, '1', 'admin', false);
insert into televentas.clientes_ruta (rutaid, clienteid, tallerid, orden) values (1, 1, 2, 1), (1, 3, 1, 2);
