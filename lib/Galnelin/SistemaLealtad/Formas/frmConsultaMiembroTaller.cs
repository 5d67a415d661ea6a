/*
 * Search dialog over loyalty clients that can be limited to one workshop. The one-argument
 * constructor passes 0, which lists every client. Consultar builds the text search on psConnection
 * and returns it through Llenar, and Titulos gives the captions for the returned columns.
 */
using System.Data;
using Devart.Data.PostgreSql;

namespace SistemaLealtad.Formas
{
    /// <summary>
    /// Picks a member of a workshop (of every workshop without one); the chosen row's "clienteid"
    /// is read through grdDetalle.ActiveRow.
    /// </summary>
    public class frmConsultaMiembroTaller : frmConsultaBase
    {
        private int iTallerID;

        public frmConsultaMiembroTaller(PgSqlConnection pConnection) : this(pConnection, 0) { }

        public frmConsultaMiembroTaller(PgSqlConnection pConnection, int pTallerID)
        {
            psConnection = pConnection;
            iTallerID = pTallerID;
            Text = "Consulta de Miembros de Taller";
        }

        /// <summary>
        /// Text matches the full name as a case-insensitive substring, or the cedula or celular as
        /// a substring. An empty text matches every client in the scope.
        /// </summary>
        protected override DataTable Consultar(string texto)
        {
            PgSqlCommand cmd = new PgSqlCommand(
                "select c.clienteid, trim(c.nombres || ' ' || c.apellido1 || ' ' || c.apellido2) as nombre, c.cedula, c.celular, coalesce(m.cargo, '') as cargo " +
                "from lealtad.clientes c left join lealtad.miembros_taller m on m.clienteid = c.clienteid and m.tallerid = :tallerid " +
                "where (:tallerid = 0 or m.tallerid is not null) and (upper(c.nombres || ' ' || c.apellido1 || ' ' || c.apellido2) like '%' || upper(:texto) || '%' " +
                "or c.cedula like '%' || :texto || '%' or c.celular like '%' || :texto || '%') order by 2", psConnection);
            // One parameter serves both the join and the filter; any non-zero id keeps only the
            // members of that workshop.
            cmd.Parameters.Add("tallerid", PgSqlType.Int).Value = iTallerID;
            cmd.Parameters.Add("texto", PgSqlType.VarChar).Value = texto;
            return Llenar(cmd);
        }

        protected override string[] Titulos()
        {
            // The entries alternate between a column name and its caption.
            return new[] { "clienteid", "Código", "nombre", "Nombre", "cedula", "Cédula", "celular", "Celular", "cargo", "Cargo" };
        }
    }
}
