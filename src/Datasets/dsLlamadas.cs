/*
 * Holds one table with a row per call kind, in which only cantidad_llamadas is numeric;
 * duracion_llamada is text, so it can't be summed or sorted as a time span.
 */
using System;
using System.Data;

namespace SistemaTeleventas.Datasets
{
    /// <summary>
    /// An agent's calls broken down by kind.
    /// </summary>
    public class dsLlamadas : DataSet
    {
        public LlamadasDataTable Llamadas { get; } = new LlamadasDataTable();

        public dsLlamadas()
        {
            DataSetName = "dsLlamadas";
            Tables.Add(Llamadas);
        }

        public class LlamadasDataTable : DataTable
        {
            public LlamadasDataTable() : base("Llamadas")
            {
                Columns.Add("descripcion_llamada", typeof(string));
                Columns.Add("cantidad_llamadas", typeof(int));
                Columns.Add("tipo_llamada", typeof(string));
                Columns.Add("duracion_llamada", typeof(string));
            }
        }
    }
}
