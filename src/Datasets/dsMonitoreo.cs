/*
 * Declares seven monitoring tables in code. Each nested constructor names its table and adds
 * columns through the shared Add helper, and the dsMonitoreo constructor registers one instance of
 * each in the set. Time values are not typed the same way everywhere: tiempo_ticket is Decimal in
 * esfuerzos_televendedor, while the tiempo_total_* columns of detalles_tickets are text. No keys
 * or relations link the tables, so seller codes match only by value.
 */
using System;
using System.Data;

namespace SistemaTeleventas.Datasets
{
    /// <summary>
    /// Tables of the monitoring screens: agents, efforts, calls and worked tickets.
    /// Counts are Int32 and amounts Decimal: the footer sums only take those two types.
    /// </summary>
    public class dsMonitoreo : DataSet
    {
        static readonly Type S = typeof(string), I = typeof(int), D = typeof(decimal), F = typeof(DateTime);

        /// <summary>
        /// Adds columns in argument order. Passing a name the table already has makes Columns.Add
        /// throw DuplicateNameException.
        /// </summary>
        static void Add(DataTable t, Type type, params string[] names)
        {
            foreach (string n in names) t.Columns.Add(n, type);
        }

        /// <summary>
        /// Each property is created once per set and is the same object the constructor adds to
        /// Tables.
        /// </summary>
        public televendedoresDataTable televendedores { get; } = new televendedoresDataTable();
        public esfuerzos_televendedorDataTable esfuerzos_televendedor { get; } = new esfuerzos_televendedorDataTable();
        public detalle_llamadasDataTable detalle_llamadas { get; } = new detalle_llamadasDataTable();
        public vendedores_en_detalleDataTable vendedores_en_detalle { get; } = new vendedores_en_detalleDataTable();
        public detalles_ticketsDataTable detalles_tickets { get; } = new detalles_ticketsDataTable();
        public resultado_generalesv2DataTable resultado_generalesv2 { get; } = new resultado_generalesv2DataTable();
        public resultado_generalesDataTable resultado_generales { get; } = new resultado_generalesDataTable();

        public dsMonitoreo()
        {
            DataSetName = "dsMonitoreo";
            Tables.AddRange(new DataTable[] { televendedores, esfuerzos_televendedor, detalle_llamadas, vendedores_en_detalle,
                detalles_tickets, resultado_generalesv2, resultado_generales });
        }

        public class televendedoresDataTable : DataTable
        {
            /// <summary>
            /// televendedores and vendedores_en_detalle both have the text columns codigo and
            /// nombre, but they are separate tables with separate rows.
            /// </summary>
            public televendedoresDataTable() : base("televendedores") { Add(this, S, "codigo", "nombre"); }
        }

        public class esfuerzos_televendedorDataTable : DataTable
        {
            public esfuerzos_televendedorDataTable() : base("esfuerzos_televendedor")
            {
                Add(this, S, "tipo_cliente");
                Add(this, I, "creados", "abiertos", "cerrados");
                // Both call totals and tiempo_ticket are Decimal, not Int32, so they sit with
                // cotizado and facturado on the amount side. A filler must supply values that
                // convert to decimal.
                Add(this, D, "cotizado", "facturado", "total_llamadas_entrantes", "total_llamadas_salientes", "tiempo_ticket");
            }
        }

        public class detalle_llamadasDataTable : DataTable
        {
            public detalle_llamadasDataTable() : base("detalle_llamadas")
            {
                Add(this, I, "ticket");
                Add(this, F, "fecha_ini", "fecha_fin");
                // total and tipo are text, so only ticket and the two dates are typed values in
                // this table.
                Add(this, S, "total", "tipo");
            }
        }

        public class vendedores_en_detalleDataTable : DataTable
        {
            public vendedores_en_detalleDataTable() : base("vendedores_en_detalle") { Add(this, S, "codigo", "nombre"); }
        }

        public class detalles_ticketsDataTable : DataTable
        {
            public detalles_ticketsDataTable() : base("detalles_tickets")
            {
                Add(this, I, "ticket_id");
                Add(this, F, "fecha_hora_posteo");
                Add(this, I, "cliente_id");
                Add(this, S, "tipo", "cliente_nombre");
                Add(this, D, "cotizado", "facturado");
                // Positional order is ticket_id, fecha_hora_posteo, cliente_id, tipo,
                // cliente_nombre, cotizado, facturado, then these ten text columns. Only cotizado
                // and facturado are numeric amounts.
                Add(this, S, "estado", "tiempo_total_ticket", "tiempo_total_llamada_saliente", "codigo_vendedor", "vendedor",
                    "concatenacion", "seguimiento", "tiempo_total_llamada_entrante", "tipo_ticket", "categoria_experto");
            }
        }

        public class resultado_generalesv2DataTable : DataTable
        {
            public resultado_generalesv2DataTable() : base("resultado_generalesv2")
            {
                Add(this, S, "codigo_vendedor", "vendedor");
                // Four Int32 ticket counts come first. porcentaje_efectividad and the
                // efectividad_* columns are Decimal, grouped with the money columns, and
                // ver_detalle is the last column in positional order.
                Add(this, I, "tickets_abiertos_dias_anteriores", "tickets_creados_hoy", "tickets_tarea_virtual_hoy", "tickets_produccion_ruta_virtual");
                Add(this, D, "cotizado", "facturado", "facturado_mostrador", "facturado_delivery", "porcentaje_efectividad",
                    "cotizado_hoy", "cotizado_hoy_ruta_virtual", "facturado_hoy", "facturado_hoy_ruta_virtual",
                    "efectividad_hoy", "efectividad_hoy_ruta_virtual");
                Add(this, S, "ver_detalle");
            }
        }

        public class resultado_generalesDataTable : DataTable
        {
            public resultado_generalesDataTable() : base("resultado_generales")
            {
                Add(this, S, "codigo_vendedor", "vendedor");
                // Unlike the v2 table, this one has call counts by route kind and no per-day
                // columns. Its percentage is Decimal, like the amounts.
                Add(this, I, "tickets_abiertos", "tickets_cerrados", "tickets_creados", "total_llamadas",
                    "llamadas_externas", "llamadas_ruta_fisica", "llamadas_ruta_virtual");
                Add(this, D, "cotizado", "facturado", "porcentaje_efectividad", "facturado_mostrador", "facturado_delivery");
            }
        }
    }
}
