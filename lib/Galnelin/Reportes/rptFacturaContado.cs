using Devart.Data.PostgreSql;

namespace Galnelin.Reportes
{
    /// <summary>Printout of a cash invoice linked to a ticket.</summary>
    public class rptFacturaContado : rptDocumentoTicket
    {
        public rptFacturaContado(PgSqlConnection pConnection, string pNumeroFactura, string pSucursal)
            : base(pConnection, "Factura", pNumeroFactura, pSucursal, "FACTURA DE CONTADO")
        {
            Campo("Cotización:", "cotizacion");
        }
    }
}
