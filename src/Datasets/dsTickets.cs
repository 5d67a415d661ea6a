/*
 * Builds the agents' tables in code. Each nested class names its table and adds its columns
 * through Add, and the constructor places one instance of each into the set. The ticket table
 * declares no columns. direcciones_envio is the only table with its own row class, whose id and
 * tipo accessors turn a DBNull cast failure into a StrongTypingException that names the column;
 * the other tables hand out plain DataRow objects.
 */
using System;
using System.Data;

namespace SistemaTeleventas.Datasets
{
    /// <summary>
    /// Tables of the agents' screen: ticket lists, reminders, phones, documents and payment detail.
    /// </summary>
    public class dsTickets : DataSet
    {
        /// <summary>
        /// No boolean alias is declared because no table here has a boolean column. The one
        /// byte-array column names its type inline.
        /// </summary>
        static readonly Type S = typeof(string), I = typeof(int), D = typeof(decimal), F = typeof(DateTime);

        static void Add(DataTable t, Type type, params string[] names)
        {
            foreach (string n in names) t.Columns.Add(n, type);
        }

        public EstadisticasUsuarioDataTable EstadisticasUsuario { get; } = new EstadisticasUsuarioDataTable();
        public recordatoriosDataTable recordatorios { get; } = new recordatoriosDataTable();
        public data_ticketDataTable data_ticket { get; } = new data_ticketDataTable();
        public ticketDataTable ticket { get; } = new ticketDataTable();
        public tickets_abiertos_clienteDataTable tickets_abiertos_cliente { get; } = new tickets_abiertos_clienteDataTable();
        public detalletelefonosDataTable detalletelefonos { get; } = new detalletelefonosDataTable();
        public detallecotizacionesDataTable detallecotizaciones { get; } = new detallecotizacionesDataTable();
        public formapagoDataTable formapago { get; } = new formapagoDataTable();
        public direcciones_envioDataTable direcciones_envio { get; } = new direcciones_envioDataTable();

        public dsTickets()
        {
            DataSetName = "dsTickets";
            Tables.AddRange(new DataTable[] { EstadisticasUsuario, recordatorios, data_ticket, ticket, tickets_abiertos_cliente,
                detalletelefonos, detallecotizaciones, formapago, direcciones_envio });
        }

        public class EstadisticasUsuarioDataTable : DataTable
        {
            /// <summary>
            /// Both columns are text, so any number or date must be formatted before it is stored
            /// as a valor.
            /// </summary>
            public EstadisticasUsuarioDataTable() : base("EstadisticasUsuario") { Add(this, S, "propiedad", "valor"); }
        }

        /// <summary>Filled with Rows.Add(object[]): the column order is the order of the values.</summary>
        public class recordatoriosDataTable : DataTable
        {
            public recordatoriosDataTable() : base("recordatorios")
            {
                // Positional order is fecha_hora, ticketid, mensaje, cerrar, recordatorioid. For
                // example, Rows.Add(textoFecha, 120, mensaje, textoCerrar, 7) puts 120 in ticketid
                // and 7 in recordatorioid. fecha_hora is text, so sorting on it compares
                // characters, not times.
                Add(this, S, "fecha_hora");
                Add(this, I, "ticketid");
                Add(this, S, "mensaje", "cerrar");
                Add(this, I, "recordatorioid");
            }
        }

        public class data_ticketDataTable : DataTable
        {
            public data_ticketDataTable() : base("data_ticket")
            {
                Add(this, I, "ticketid");
                Add(this, F, "fecha_creacion");
                // Eight text columns follow ticketid and fecha_creacion. clasificacion_id is
                // Int32, and canal_img is a byte-array column that holds whatever bytes are
                // assigned.
                Add(this, S, "cliente", "taller", "telefono", "direccion", "tiempo_vida_ticket", "estado", "concepto", "abrir");
                Add(this, I, "clasificacion_id");
                Add(this, typeof(byte[]), "canal_img");
            }
        }

        public class ticketDataTable : DataTable
        {
            /// <summary>
            /// No columns are declared, so the schema comes from whatever fills the table.
            /// DataAdapter.Fill adds the result's columns by default.
            /// </summary>
            public ticketDataTable() : base("ticket") { }
        }

        public class tickets_abiertos_clienteDataTable : DataTable
        {
            public tickets_abiertos_clienteDataTable() : base("tickets_abiertos_cliente")
            {
                // Positional order is ticket, cliente, cod_vendedor, nombre, fecha.
                Add(this, I, "ticket");
                Add(this, S, "cliente", "cod_vendedor", "nombre");
                Add(this, F, "fecha");
            }
        }

        public class detalletelefonosDataTable : DataTable
        {
            public detalletelefonosDataTable() : base("detalletelefonos") { Add(this, S, "telefono", "tipo"); }
        }

        public class detallecotizacionesDataTable : DataTable
        {
            public detallecotizacionesDataTable() : base("detallecotizaciones")
            {
                // total is the only numeric column. ver and tracking are text and come last.
                Add(this, S, "numerocotizacion");
                Add(this, F, "fechaemision");
                Add(this, S, "tipo");
                Add(this, D, "total");
                Add(this, S, "ver", "tracking");
            }
        }

        public class formapagoDataTable : DataTable
        {
            public formapagoDataTable() : base("formapago")
            {
                Add(this, I, "id");
                Add(this, S, "factura");
                // The three amounts are Decimal. Nothing here derives cambio from the others, so a
                // filler that pays 500 against a total of 432.50 must store 67.50 itself.
                Add(this, D, "total", "pagara_con", "cambio");
                Add(this, I, "forma_pago");
            }
        }

        public class direcciones_envioDataTable : DataTable
        {
            public direcciones_envioDataTable() : base("direcciones_envio")
            {
                Add(this, I, "id");
                Add(this, S, "direccion", "cuenta");
                // The coordinates are Decimal, so they keep the exact digits supplied, with no
                // binary floating-point rounding.
                Add(this, D, "latitud", "longitud");
                Add(this, I, "tipo", "orden");
                Add(this, S, "tipo_descripcion");
            }

            /// <summary>
            /// The cast holds because every row of this table is created through NewRowFromBuilder.
            /// An index outside Rows fails inside Rows[index].
            /// </summary>
            public direcciones_envioRow this[int index] { get { return (direcciones_envioRow)Rows[index]; } }

            /// <summary>
            /// NewRow calls this, so every NewRow() on this table yields a direcciones_envioRow.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new direcciones_envioRow(builder); }

            /// <summary>
            /// Tells DataTable the row type to expect for this table's rows.
            /// </summary>
            protected override Type GetRowType() { return typeof(direcciones_envioRow); }
        }

        public class direcciones_envioRow : DataRow
        {
            /// <summary>
            /// Only code in this assembly can build a row, and rows are meant to come from the
            /// table's NewRow.
            /// </summary>
            internal direcciones_envioRow(DataRowBuilder builder) : base(builder) { }

            /// <summary>
            /// Read-only typed views of two Int32 columns. Writing still goes through this["id"] or
            /// this["tipo"].
            /// </summary>
            public int id { get { return Entero("id"); } }
            public int tipo { get { return Entero("tipo"); } }

            /// <summary>
            /// Unboxes the column value as int. A DBNull cell fails the cast with
            /// InvalidCastException, which is rethrown as StrongTypingException naming the column.
            /// For example, reading tipo on a row where tipo was never set throws with 'tipo' in
            /// the message.
            /// </summary>
            int Entero(string columna)
            {
                try { return (int)this[columna]; }
                catch (InvalidCastException e)
                {
                    throw new StrongTypingException("El valor de la columna '" + columna + "' de la tabla 'direcciones_envio' es DBNull.", e);
                }
            }
        }
    }
}
