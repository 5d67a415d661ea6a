using Devart.Data.PostgreSql;

namespace Galnelin.Reportes
{
    /// <summary>Printout of an exchange or return linked to a ticket.</summary>
    public class rptCambioDevolucion : rptDocumentoTicket
    {
        public rptCambioDevolucion(PgSqlConnection pConnection, string pNumeroDevolucion, string pSucursal)
            : base(pConnection, "Devolucion", pNumeroDevolucion, pSucursal, "CAMBIO / DEVOLUCIÓN")
        { }
    }
}
