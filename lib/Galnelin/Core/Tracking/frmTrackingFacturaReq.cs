/*
 * Shows one ticket's header and its documents, and all the work happens in the constructor. It
 * opens the connection if needed, reads the ticket row into the labels, and closes that reader. It
 * then loads the ticket's documents into a table bound to the read-only grid and renames the
 * grid's column headers. The close button only closes the form.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Devart.Data.PostgreSql;

namespace Galnelin.Core.Tracking
{
    /// <summary>
    /// Tracking of a ticket: its state and times, and the state of each of its documents
    /// (quote invoiced or pending, invoice cash or credit, return).
    /// </summary>
    public partial class frmTrackingFacturaReq : Form
    {
        public frmTrackingFacturaReq(PgSqlConnection pConnection, int pTicketID)
        {
            InitializeComponent();
            // The connection is opened only when it is not already open, so a caller's open
            // connection is reused as it is.
            if (pConnection.State != ConnectionState.Open) pConnection.Open();
            lblTicket.Text = "Ticket No. " + pTicketID;

            PgSqlCommand cmd = new PgSqlCommand(
                "select e.descripcion, o.descripcion, to_char(t.fecha_hora_posteo, 'DD/MM/YYYY HH24:MI'), " +
                "coalesce(to_char(t.fecha_hora_abrio, 'DD/MM/YYYY HH24:MI'), ''), coalesce(to_char(t.fecha_hora_cerro, 'DD/MM/YYYY HH24:MI'), ''), t.direccion_entrega " +
                "from televentas.tickets t join televentas.ticket_estados e on e.estadoid = t.estadoid " +
                "join televentas.opcion_entrega o on o.tipo_entrega = t.tipo_entrega where t.ticketid = :ticketid", pConnection);
            cmd.Parameters.Add("ticketid", PgSqlType.Int).Value = pTicketID;
            PgSqlDataReader dr = cmd.ExecuteReader();
            // When no ticket matches, only the ticket label is filled and the other labels keep
            // their empty text. Open and close times come back as '' when they are unset, which
            // gives text such as "Cerrado: ".
            if (dr.Read())
            {
                lblEstado.Text = "Estado: " + dr.GetString(0);
                lblEntrega.Text = "Entrega: " + dr.GetString(1);
                lblCreado.Text = "Creado: " + dr.GetString(2);
                lblAbierto.Text = "Abierto: " + dr.GetString(3);
                lblCerrado.Text = "Cerrado: " + dr.GetString(4);
                lblDireccion.Text = "Dirección: " + dr.GetString(5);
            }
            // The reader is closed here so the same connection is free for the document query
            // below.
            dr.Close();

            // The status column is worked out per row. A Cotizacion is 'Facturada' when any
            // Factura row has cotizacion_origen equal to its numero, and that search is not
            // limited to this ticket. A Factura with tipo_factura 1 is cash, otherwise credit. Any
            // other tipo counts as a return. Rows are sorted by date, then by number.
            cmd = new PgSqlCommand(
                "select d.tipo, d.numero, d.fecha_emision, d.total, case d.tipo " +
                "when 'Cotizacion' then case when exists (select 1 from televentas.documentos_ticket f where f.tipo = 'Factura' and f.cotizacion_origen = d.numero) " +
                "then 'Facturada' else 'Pendiente de facturar' end " +
                "when 'Factura' then case when d.tipo_factura = 1 then 'Facturada al contado' else 'Facturada al crédito' end " +
                "else 'Devolución registrada' end as estado, coalesce(d.cotizacion_origen, '') as cotizacion " +
                "from televentas.documentos_ticket d where d.ticketid = :ticketid order by d.fecha_emision, d.numero", pConnection);
            cmd.Parameters.Add("ticketid", PgSqlType.Int).Value = pTicketID;
            DataTable documentos = new DataTable();
            new PgSqlDataAdapter(cmd).Fill(documentos);
            grdDocumentos.DataSource = documentos;
            // The array holds pairs of column name and caption, so the loop steps by two. For
            // example, i=0 gives "tipo" the caption "Tipo". Each name must match a column of the
            // query above.
            string[] titulos = { "tipo", "Tipo", "numero", "# Documento", "fecha_emision", "Fecha", "total", "Total", "estado", "Estado", "cotizacion", "De la cotización" };
            for (int i = 0; i < titulos.Length; i += 2)
                grdDocumentos.DisplayLayout.Bands[0].Columns[titulos[i]].Header.Caption = titulos[i + 1];
        }

        private void cmdCerrar_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
