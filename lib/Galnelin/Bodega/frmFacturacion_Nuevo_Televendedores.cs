// Stand-in for the billing system of the warehouse (Bodega), which is not rebuilt: a plain dialog
// that records the number, date and total of a quote or an invoice linked to the ticket.
using System;
using System.Globalization;
using System.Windows.Forms;
using Devart.Data.PostgreSql;
using Core.Clases.CajaDialogo;
using Galnelin.Core;
using Galnelin.Core.Televentas;
using Galnelin.Core.Users_Login;

namespace Galnelin.Bodega.V2.Facturacion.Forms
{
    /// <summary>
    /// Records a quote or an invoice (number, date, total) linked to the ticket in
    /// televentas.documentos_ticket; after RecuperarCotizacion it turns that quote into an invoice.
    /// EsCotizado / EsFacturado tell the caller what was saved.
    /// </summary>
    public partial class frmFacturacion_Nuevo_Televendedores : Form
    {
        /// <summary>
        /// The open connection used for the quote lookup and for the insert; this form never opens
        /// or closes it.
        /// </summary>
        private PgSqlConnection psConnection;
        private string sSucursal;
        private Ticket oTicket;
        /// <summary>
        /// Null unless RecuperarCotizacion found the quote. cmdGuardar_Click stores it as
        /// cotizacion_origen, and writes a database null while it is still null.
        /// </summary>
        private string sCotizacionOrigen;

        /// <summary>
        /// Set only after a successful insert in cmdGuardar_Click, and only the flag that matches
        /// the saved document type becomes true.
        /// </summary>
        public bool EsCotizado;
        public bool EsFacturado;

        public frmFacturacion_Nuevo_Televendedores(PgSqlConnection pConnection, string pSucursal, string pUserId,
            Tools.TipoFacturacion pTipo, Ticket pTicket, UsersLogin pUsuario)
        {
            InitializeComponent();
            psConnection = pConnection;
            // A null branch becomes "", so the label and the later insert never receive null.
            sSucursal = pSucursal ?? "";
            oTicket = pTicket;

            lblTicket.Text = "Ticket No. " + pTicket.TicketID + "    Sucursal: " + sSucursal;
            // opTipoDocumento_ValueChanged ties opTipoFactura to this value, so invoice type can
            // only be chosen for Factura.
            opTipoDocumento.Value = "Cotizacion";
            // Value 2 is the Crédito item and 1 is the Contado item. A ticket with a credit
            // account code starts as credit, any other ticket as cash.
            opTipoFactura.Value = string.IsNullOrEmpty(pTicket.cliente_credito_codigo) ? 1 : 2;
            dtFecha.Value = Tools.Now(psConnection);
        }

        /// <summary>Loads a stored quote of the ticket so that saving makes its invoice.</summary>
        public bool RecuperarCotizacion(string pNumero)
        {
            // Matches the quote by number alone, across all tickets and branches, and reads only
            // its total.
            PgSqlCommand cmd = new PgSqlCommand(
                "select d.total from televentas.documentos_ticket d where d.tipo = 'Cotizacion' and d.numero = :numero", psConnection);
            cmd.Parameters.Add("numero", PgSqlType.VarChar).Value = (pNumero ?? "").Trim();
            PgSqlDataReader dr = cmd.ExecuteReader();
            bool encontrada = dr.Read();
            // When no quote matches, saving is disabled for the whole dialog and false is
            // returned, so the form can then only be cancelled.
            if (!encontrada)
            {
                CajaDialogo.Error("No se encontró la cotización " + pNumero + ".");
                cmdGuardar.Enabled = false;
                return false;
            }
            sCotizacionOrigen = pNumero.Trim();
            Text = "Facturar Cotización " + sCotizacionOrigen;
            lblCotizacion.Text = "Cotización No. " + sCotizacionOrigen;
            // The invoice starts at the quote's total and the document type is locked to Factura.
            // Saving then inserts an invoice whose cotizacion_origen is this quote number.
            txtTotal.Value = dr.GetDecimal(0);
            opTipoDocumento.Value = "Factura";
            opTipoDocumento.Enabled = false;
            dr.Close();
            return true;
        }

        private void opTipoDocumento_ValueChanged(object sender, EventArgs e)
        {
            // The cash or credit choice only applies to invoices. For a quote it is disabled, but
            // its value is still written on save.
            opTipoFactura.Enabled = "Factura".Equals(opTipoDocumento.Value);
        }

        private void cmdGuardar_Click(object sender, EventArgs e)
        {
            string tipo = Convert.ToString(opTipoDocumento.Value);
            // Convert.ToDecimal(null) gives 0, so an empty total fails the check below.
            decimal total = Convert.ToDecimal(txtTotal.Value);
            if (txtNumero.Text.Trim().Length == 0)
            {
                CajaDialogo.Warning("Ingrese el número del documento.");
                txtNumero.Focus();
                return;
            }
            // Zero and negative totals are refused. For example, 0.00 shows the warning and moves
            // focus to txtTotal.
            if (total <= 0)
            {
                CajaDialogo.Warning("Ingrese el total del documento.");
                txtTotal.Focus();
                return;
            }

            // The total is sent as invariant text and cast to numeric in SQL, so 1234.5m always
            // travels as "1234.5" whatever the local decimal separator is.
            PgSqlCommand cmd = new PgSqlCommand(
                "insert into televentas.documentos_ticket (tipo, numero, sucursal, tipo_factura, fecha_emision, total, ticketid, cotizacion_origen) " +
                "values (:tipo, :numero, :sucursal, :tipo_factura, :fecha, cast(:total as numeric), :ticketid, :cotizacion_origen)", psConnection);
            cmd.Parameters.Add("tipo", PgSqlType.VarChar).Value = tipo;
            cmd.Parameters.Add("numero", PgSqlType.VarChar).Value = txtNumero.Text.Trim();
            cmd.Parameters.Add("sucursal", PgSqlType.VarChar).Value = sSucursal;
            cmd.Parameters.Add("tipo_factura", PgSqlType.Int).Value = opTipoFactura.Value;
            // When the calendar has no value, the current time from Tools.Now on the same
            // connection is stored.
            cmd.Parameters.Add("fecha", PgSqlType.TimeStamp).Value = dtFecha.Value ?? Tools.Now(psConnection);
            cmd.Parameters.Add("total", PgSqlType.VarChar).Value = total.ToString(CultureInfo.InvariantCulture);
            cmd.Parameters.Add("ticketid", PgSqlType.Int).Value = oTicket.TicketID;
            // The cast to object lets ?? pick DBNull.Value, so a document not made from a quote
            // gets SQL null.
            cmd.Parameters.Add("cotizacion_origen", PgSqlType.VarChar).Value = (object)sCotizacionOrigen ?? DBNull.Value;
            try
            {
                cmd.ExecuteNonQuery();
            }
            catch (PgSqlException ex)
            {
                // On a database error the dialog stays open, neither flag changes and the user can
                // correct the input and retry.
                CajaDialogo.Error("No se pudo guardar el documento " + txtNumero.Text.Trim() + ". " + ex.Message);
                return;
            }
            EsCotizado = tipo == "Cotizacion";
            EsFacturado = tipo == "Factura";
            // Setting DialogResult closes a modally shown form, and the caller can then read
            // EsCotizado and EsFacturado.
            DialogResult = DialogResult.OK;
        }
    }
}
