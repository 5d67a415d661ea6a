-- The schemas the program names.
create schema if not exists televentas;
create schema if not exists lealtad;
create schema if not exists administracion_ruteros;
