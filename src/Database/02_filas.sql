-- The rows the code relies on. Ids equal the enum values of Galnelin.Core.Televentas.TeleventasTools.
insert into televentas.ticket_estados (estadoid, descripcion) values
    (0, 'Cerrado'), (1, 'Nuevo'), (2, 'Abierto'), (3, 'Pendiente'), (4, 'Cotizado'),
    (5, 'Facturado'), (6, 'Seguimiento'), (7, 'Postergado'), (8, 'Abandonado'), (9, 'Anulado'),
    (11, 'Cerrado con seguimiento'), (12, 'Cerrado pidiendo'), (13, 'Cerrado sin contacto'),
    (14, 'Cerrado sugerir seguimiento')
on conflict do nothing;

insert into televentas.opcion_entrega (tipo_entrega, descripcion) values
    (0, 'Ninguna'), (1, 'Delivery'), (2, 'Recoger en Sucursal'), (3, 'Ruta'), (4, 'Toma Rápida')
on conflict do nothing;

insert into televentas.forma_pago (formapagoid, descripcion) values
    (1, 'Efectivo'), (2, 'Tarjeta de Crédito'), (3, 'Tarjeta de Débito'), (4, 'Cheque')
on conflict do nothing;

insert into televentas.motivo_cierre_seguimiento (motivoid, descripcion) values
    (1, 'Cliente realizó la compra'), (2, 'Cliente no está interesado'),
    (3, 'No se logró contactar al cliente'), (4, 'Otro motivo')
on conflict do nothing;

-- Channel 0 is shown by the counter bar only.
insert into televentas.canales (canalid, canal, orden) values
    (0, 'Sin canal', 0), (1, 'Llamada', 1), (2, 'WhatsApp', 2), (3, 'Correo', 3), (4, 'Redes sociales', 4)
on conflict do nothing;

insert into lealtad.clasificacion_clientes (clasificacion_id, descripcion) values
    (0, 'Ninguna'), (1, 'Bronce'), (2, 'Plata'), (3, 'Oro')
on conflict do nothing;

-- Auto-lock interval of the agents' screen, in milliseconds.
insert into televentas.configuracion (parametro, valor) values
    ('intervalo_contador_bloqueo_ms', '300000')
on conflict do nothing;
