using System;
using Devart.Data.PostgreSql;

namespace SistemaTeleventas
{
    /// <summary>
    /// Shows the agents' customer searches (televentas.bitacora_busquedas_call_center) of the
    /// chosen range, newest first, with the total of searches.
    /// </summary>
    public class frmBitacoraBusquedasTeleventas : frmEstadisticasPorFechas
    {
        public frmBitacoraBusquedasTeleventas(PgSqlConnection pConnection)
            : base(pConnection, "Bitácora de Búsquedas de Televentas", DateTime.Today,
                "select * from televentas.ft_bitacora_busquedas(:p_desde, :p_hasta)", null,
                "No se pudo cargar la bitácora de búsquedas.", new string[,] {
                { "fecha_hora_busqueda", "Fecha y Hora" }, { "codigo_vendedor", "Código" }, { "vendedor", "Televendedor" },
                { "parametro_de_busqueda", "Texto Buscado" }, { "nombre_cliente_encontrado", "Cliente Encontrado" },
                { "tipo_cliente", "Tipo de Cliente" }, { "numero_busquedas", "Búsquedas" } }, 6) { }
    }
}
