/*
 * Lists the workshops of one credit account whose name contains the typed text, through the
 * Consultar and Titulos overrides of frmConsultaBase. The account is fixed when the form is built
 * and is sent to the query as a bound parameter together with the search text.
 */
using System.Data;
using Devart.Data.PostgreSql;

namespace SistemaLealtad.Formas
{
    /// <summary>
    /// Picks a workshop of a credit account; the caller runs cmdBuscar_Click before showing it and
    /// reads the chosen row's "tallerid" through grdDetalle.ActiveRow.
    /// </summary>
    public class frmConsultaTallerCuentaCredito : frmConsultaBase
    {
        private string sCuentaCredito;

        public frmConsultaTallerCuentaCredito(PgSqlConnection pConnection, string pCuentaCredito)
        {
            psConnection = pConnection;
            // A null account becomes an empty string and spaces are trimmed, so the window title
            // and the :cuenta parameter always carry the same value.
            sCuentaCredito = (pCuentaCredito ?? "").Trim();
            Text = "Talleres de la Cuenta de Crédito " + sCuentaCredito;
        }

        protected override DataTable Consultar(string texto)
        {
            // The match ignores case and finds the text anywhere in the name: texto "mot" becomes
            // like '%MOT%'. An empty texto gives '%%' and lists every workshop of the account,
            // ordered by name.
            PgSqlCommand cmd = new PgSqlCommand(
                "select t.tallerid, t.nombre, t.direccion, t.telefono from lealtad.talleres t " +
                "where t.cuenta_credito = :cuenta and upper(t.nombre) like '%' || upper(:texto) || '%' order by t.nombre", psConnection);
            cmd.Parameters.Add("cuenta", PgSqlType.VarChar).Value = sCuentaCredito;
            cmd.Parameters.Add("texto", PgSqlType.VarChar).Value = texto;
            return Llenar(cmd);
        }

        protected override string[] Titulos()
        {
            // Each column name from the query is followed by its caption, in the same order as the
            // select list.
            return new[] { "tallerid", "Código", "nombre", "Taller", "direccion", "Dirección", "telefono", "Teléfono" };
        }
    }
}
