using System.Data;

namespace Galnelin.CuentasxCobrar.DataSets
{
    /// <summary>
    /// Accounting accounts data set of Cuentas por Cobrar; the program only declares a field of it.
    /// </summary>
    public class dsCuentasContables : DataSet
    {
        public dsCuentasContables() { DataSetName = "dsCuentasContables"; }
    }
}
