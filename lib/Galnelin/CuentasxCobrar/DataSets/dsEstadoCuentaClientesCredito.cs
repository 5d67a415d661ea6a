using System.Data;

namespace Galnelin.CuentasxCobrar.DataSets
{
    /// <summary>
    /// Credit customers' account statement data set of Cuentas por Cobrar; the program only declares a field of it.
    /// </summary>
    public class dsEstadoCuentaClientesCredito : DataSet
    {
        public dsEstadoCuentaClientesCredito() { DataSetName = "dsEstadoCuentaClientesCredito"; }
    }
}
