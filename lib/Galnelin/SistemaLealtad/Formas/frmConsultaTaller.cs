/*
 * Search dialog over lealtad.talleres that is ordered by name. Consultar returns its command
 * through Llenar, and Titulos alternates each column name with its caption.
 */
using System.Data;
using Devart.Data.PostgreSql;

namespace SistemaLealtad.Formas
{
    /// <summary>Picks a workshop; the chosen row's "tallerid" is read through grdDetalle.ActiveRow.</summary>
    public class frmConsultaTaller : frmConsultaBase
    {
        public frmConsultaTaller(PgSqlConnection pConnection)
        {
            psConnection = pConnection;
            Text = "Consulta de Talleres";
        }

        protected override DataTable Consultar(string texto)
        {
            PgSqlCommand cmd = new PgSqlCommand(
                "select t.tallerid, t.nombre, t.direccion, t.telefono, coalesce(t.sucursal, '') as sucursal from lealtad.talleres t " +
                "where upper(t.nombre) like '%' || upper(:texto) || '%' or t.telefono like '%' || :texto || '%' or cast(t.tallerid as text) = :texto " +
                "order by t.nombre", psConnection);
            cmd.Parameters.Add("texto", PgSqlType.VarChar).Value = texto;
            return Llenar(cmd);
        }

        protected override string[] Titulos()
        {
            return new[] { "tallerid", "Código", "nombre", "Taller", "direccion", "Dirección", "telefono", "Teléfono", "sucursal", "Sucursal" };
        }
    }
}
