using Devart.Data.PostgreSql;

namespace Galnelin.Reportes
{
    /// <summary>Printout of a quote linked to a ticket.</summary>
    public class rptCotizacion1_copia1 : rptDocumentoTicket
    {
        public rptCotizacion1_copia1(PgSqlConnection pConnection, string pNumeroCotizacion, string pSucursal)
            : base(pConnection, "Cotizacion", pNumeroCotizacion, pSucursal, "COTIZACIÓN")
        { }
    }
}
