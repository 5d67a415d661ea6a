/*
 * Defines two tables that share one column layout, a seller code and a seller name, both text.
 * Columnas adds that layout to each table, so a positional value array fits either one.
 */
using System.Data;

namespace SistemaTeleventas.Datasets
{
    /// <summary>
    /// All sellers and the call-centre sellers, for the call-centre advisors' maintenance.
    /// </summary>
    public class dsDatosAsesores : DataSet
    {
        public AsesoresDataTable Asesores { get; } = new AsesoresDataTable();
        public AsesoresCallCenterDataTable AsesoresCallCenter { get; } = new AsesoresCallCenterDataTable();

        public dsDatosAsesores()
        {
            DataSetName = "dsDatosAsesores";
            Tables.AddRange(new DataTable[] { Asesores, AsesoresCallCenter });
        }

        /// <summary>
        /// Adds codigovendedor, then nombrevendedor. That order is the positional order of both
        /// tables, so changing it here changes both.
        /// </summary>
        static void Columnas(DataTable t)
        {
            t.Columns.Add("codigovendedor", typeof(string));
            t.Columns.Add("nombrevendedor", typeof(string));
        }

        public class AsesoresDataTable : DataTable
        {
            public AsesoresDataTable() : base("Asesores") { Columnas(this); }
        }

        public class AsesoresCallCenterDataTable : DataTable
        {
            public AsesoresCallCenterDataTable() : base("AsesoresCallCenter") { Columnas(this); }
        }
    }
}
