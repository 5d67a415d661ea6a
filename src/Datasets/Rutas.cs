/*
 * Declares in code the schema of fourteen tables that get filled and bound elsewhere. Each nested
 * table class passes its own table name to DataTable and adds its columns in its constructor, and
 * the Rutas constructor gathers one instance of each into the set. No keys, relations or
 * constraints are declared, so a row is checked only against its column types. Column order is the
 * order of the Add calls, which matters wherever rows are added as positional value arrays.
 */
using System;
using System.Data;

namespace SistemaTeleventas.Datasets
{
    /// <summary>
    /// Tables of the administration screen (routes, agents, geography, customers, follow-up,
    /// monitor) and of the advanced ticket assignment.
    /// </summary>
    public class Rutas : DataSet
    {
        /// <summary>
        /// Short aliases for the column types used by the nested constructors, so each Add call
        /// names a type once for a whole run of columns.
        /// </summary>
        static readonly Type S = typeof(string), I = typeof(int), D = typeof(decimal), F = typeof(DateTime), B = typeof(bool);

        /// <summary>
        /// Appends one column of the given type per name, in argument order. A name already in the
        /// table makes Columns.Add throw DuplicateNameException, so a name can't appear twice
        /// across one table's calls.
        /// </summary>
        static void Add(DataTable t, Type type, params string[] names)
        {
            foreach (string n in names) t.Columns.Add(n, type);
        }

        /// <summary>The table "Rutas"; a member can't carry its class's name.</summary>
        public RutasDataTable _Rutas { get; } = new RutasDataTable();
        /// <summary>
        /// Each property builds its table once, when the set is created, and always returns that
        /// instance. The constructor puts these same instances into Tables, so code using a
        /// property and code using Tables by name see the same rows.
        /// </summary>
        public tickets_vendedor_cantidadDataTable tickets_vendedor_cantidad { get; } = new tickets_vendedor_cantidadDataTable();
        public televendedoresnombreDataTable televendedoresnombre { get; } = new televendedoresnombreDataTable();
        public departamentosDataTable departamentos { get; } = new departamentosDataTable();
        public ciudadesDataTable ciudades { get; } = new ciudadesDataTable();
        public sectoresDataTable sectores { get; } = new sectoresDataTable();
        public barriocoloniaDataTable barriocolonia { get; } = new barriocoloniaDataTable();
        public clientes_por_direccion1DataTable clientes_por_direccion1 { get; } = new clientes_por_direccion1DataTable();
        public ClientesRutaDataTable ClientesRuta { get; } = new ClientesRutaDataTable();
        public lista_llamadasDataTable lista_llamadas { get; } = new lista_llamadasDataTable();
        public estadosticketsDataTable estadostickets { get; } = new estadosticketsDataTable();
        public seguimientoDataTable seguimiento { get; } = new seguimientoDataTable();
        public seguimiento_avanzadoDataTable seguimiento_avanzado { get; } = new seguimiento_avanzadoDataTable();
        public monitorticketsDataTable monitortickets { get; } = new monitorticketsDataTable();

        public Rutas()
        {
            DataSetName = "Rutas";
            // The tables take this order in Tables, so reading them by index follows it. The set
            // rejects two tables with one name, which is why every nested constructor passes a
            // distinct name.
            Tables.AddRange(new DataTable[] { _Rutas, tickets_vendedor_cantidad, televendedoresnombre, departamentos, ciudades,
                sectores, barriocolonia, clientes_por_direccion1, ClientesRuta, lista_llamadas, estadostickets, seguimiento,
                seguimiento_avanzado, monitortickets });
        }

        public class RutasDataTable : DataTable
        {
            public RutasDataTable() : base("Rutas")
            {
                Add(this, I, "rutaid");
                Add(this, S, "descripcion", "rutero");
            }
        }

        public class tickets_vendedor_cantidadDataTable : DataTable
        {
            public tickets_vendedor_cantidadDataTable() : base("tickets_vendedor_cantidad")
            {
                // Positional order is codigovendedor, nombre, cantidadtickets, fecha.
                // codigovendedor is text, as it is in televendedoresnombre.
                Add(this, S, "codigovendedor", "nombre");
                Add(this, I, "cantidadtickets");
                Add(this, F, "fecha");
            }
        }

        public class televendedoresnombreDataTable : DataTable
        {
            public televendedoresnombreDataTable() : base("televendedoresnombre") { Add(this, S, "codigovendedor", "nombre"); }
        }

        /// <summary>Departments, cities, sectors and neighbourhoods: an id and a name.</summary>
        public class GeografiaDataTable : DataTable
        {
            /// <summary>
            /// The four geography subclasses only pass a table name, so any column added here
            /// appears in all four tables.
            /// </summary>
            public GeografiaDataTable(string nombre) : base(nombre)
            {
                Add(this, I, "id");
                Add(this, S, "nombre");
            }
        }

        public class departamentosDataTable : GeografiaDataTable { public departamentosDataTable() : base("departamentos") { } }
        public class ciudadesDataTable : GeografiaDataTable { public ciudadesDataTable() : base("ciudades") { } }
        public class sectoresDataTable : GeografiaDataTable { public sectoresDataTable() : base("sectores") { } }
        public class barriocoloniaDataTable : GeografiaDataTable { public barriocoloniaDataTable() : base("barriocolonia") { } }

        public class clientes_por_direccion1DataTable : DataTable
        {
            public clientes_por_direccion1DataTable() : base("clientes_por_direccion1")
            {
                // Because the Add calls mix types, the positional order is nombre, cargo, taller,
                // direccion, fijo, celular, oficina, clienteid, tallerid, concatenacion,
                // promedio_compras, clasificacion, cuenta_credito. The phone columns are text, so
                // leading zeros are kept.
                Add(this, S, "nombre", "cargo", "taller", "direccion", "fijo", "celular", "oficina");
                Add(this, I, "clienteid", "tallerid");
                Add(this, S, "concatenacion");
                Add(this, D, "promedio_compras");
                Add(this, S, "clasificacion", "cuenta_credito");
            }
        }

        public class ClientesRutaDataTable : DataTable
        {
            public ClientesRutaDataTable() : base("ClientesRuta")
            {
                // rutaid ties a row to a route by value only. No DataRelation is declared, so
                // removing a row from _Rutas leaves its rows here untouched.
                Add(this, I, "rutaid", "clienteid", "tallerid", "orden");
                Add(this, B, "seleccionada");
                Add(this, S, "taller", "direccion", "nombre");
            }
        }

        public class lista_llamadasDataTable : DataTable
        {
            public lista_llamadasDataTable() : base("lista_llamadas")
            {
                Add(this, I, "clienteid");
                Add(this, S, "cuenta_credito");
            }
        }

        public class estadosticketsDataTable : DataTable
        {
            public estadosticketsDataTable() : base("estadostickets")
            {
                Add(this, I, "estadoid");
                Add(this, S, "descripcion");
            }
        }

        public class seguimientoDataTable : DataTable
        {
            public seguimientoDataTable() : base("seguimiento")
            {
                Add(this, I, "ticketid");
                // The two dates are DateTime, but tiempoactivo is text that holds whatever the
                // filler writes. Nothing here derives it from fechacreado and fechacerrado.
                Add(this, F, "fechacreado", "fechacerrado");
                Add(this, B, "noregistrado");
                Add(this, S, "tiempoactivo");
            }
        }

        public class seguimiento_avanzadoDataTable : DataTable
        {
            public seguimiento_avanzadoDataTable() : base("seguimiento_avanzado")
            {
                Add(this, I, "ticketid");
                Add(this, B, "noregistrado");
            }
        }

        public class monitorticketsDataTable : DataTable
        {
            public monitorticketsDataTable() : base("monitortickets")
            {
                Add(this, S, "codigovendedor");
                // Seven Int32 counters per seller code. No column sets a DefaultValue, so a
                // counter left unset holds DBNull, not 0.
                Add(this, I, "cerrados", "nuevos", "abiertos", "proceso", "cotizado", "facturado", "seguimiento");
            }
        }
    }
}
