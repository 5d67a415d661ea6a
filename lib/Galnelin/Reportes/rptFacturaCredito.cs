/*
 * Prints a credit invoice: it fixes the type "Factura" and the title, then adds credit-account and
 * quotation lines after the standard fields.
 */
using Devart.Data.PostgreSql;

namespace Galnelin.Reportes
{
    /// <summary>Printout of a credit invoice linked to a ticket.</summary>
    public class rptFacturaCredito : rptDocumentoTicket
    {
        public rptFacturaCredito(PgSqlConnection pConnection, string pNumeroFactura, string pSucursal)
            : base(pConnection, "Factura", pNumeroFactura, pSucursal, "FACTURA DE CRÉDITO")
        {
            Campo("Cuenta de crédito:", "cuenta");
            Campo("Cotización:", "cotizacion");
        }
    }
}
