/*
 * Base section report that prints one ticket-linked document, chosen by type and number. The
 * constructor builds the header, detail and footer first. It then runs a single query that returns
 * the document's fields already formatted as text, and binds the resulting table. Subclass
 * constructors run after that and call Campo to stack extra detail lines below the five standard
 * ones.
 */
using System;
using System.Data;
using Devart.Data.PostgreSql;
using Core.Clases.CajaDialogo;
using GrapeCity.ActiveReports.SectionReportModel;

namespace Galnelin.Reportes
{
    /// <summary>
    /// Printout of a document linked to a ticket (televentas.documentos_ticket): the heading, the
    /// document's data and its total. The report classes give the kind of document, the title and
    /// their extra lines.
    /// </summary>
    public abstract class rptDocumentoTicket : GrapeCity.ActiveReports.SectionReport
    {
        private ReportHeader reportHeader1;
        private Detail detail1;
        private ReportFooter reportFooter1;

        protected rptDocumentoTicket(PgSqlConnection pConnection, string pTipo, string pNumero, string pSucursal, string pTitulo)
        {
            // The layout is built first, because subclass constructors call Campo only after this
            // constructor ends.
            InitializeComponent(pTitulo);
            DataTable datos = new DataTable("Datos");
            try
            {
                PgSqlCommand cmd = new PgSqlCommand(
                    "select d.numero, to_char(d.fecha_emision, 'DD/MM/YYYY HH24:MI') as fecha, to_char(d.total, 'FM999,999,999,990.00') as total, " +
                    "coalesce(l.descripcion, :sucursal) as sucursal, coalesce(d.cotizacion_origen, '') as cotizacion, " +
                    "coalesce(cast(d.ticketid as text), '') as ticket, coalesce(v.nombre, '') as vendedor, coalesce(t.cliente_credito_codigo, '') as cuenta, " +
                    "coalesce(nullif(cc.nombre_comercial, ''), cc.nombre, nullif(trim(lc.nombres || ' ' || lc.apellido1 || ' ' || lc.apellido2), ''), " +
                    "nr.nombre, t.nombre_cliente, '') as cliente " +
                    "from televentas.documentos_ticket d left join public.localidades l on l.sucursal = :sucursal " +
                    "left join televentas.tickets t on t.ticketid = d.ticketid " +
                    "left join public.vendedores v on v.codigovendedor = t.codigo_vendedor " +
                    "left join public.clientes_credito cc on cc.codigo = t.cliente_credito_codigo " +
                    "left join lealtad.clientes lc on lc.clienteid = coalesce(t.cliente_experto_id, t.cliente_exclusivo_id) " +
                    "left join televentas.clientes_no_registrados nr on nr.id = t.cliente_no_registrado_id " +
                    "where d.tipo = :tipo and d.numero = :numero", pConnection);
                cmd.Parameters.Add("sucursal", PgSqlType.VarChar).Value = pSucursal;
                cmd.Parameters.Add("tipo", PgSqlType.VarChar).Value = pTipo;
                // A null number is treated as empty, and no matching row leaves the table empty.
                cmd.Parameters.Add("numero", PgSqlType.VarChar).Value = (pNumero ?? "").Trim();
                new PgSqlDataAdapter(cmd).Fill(datos);
            }
            catch (PgSqlException ex)
            {
                // Only database errors are caught here; the empty table is still bound, so the
                // report prints its captions without values.
                CajaDialogo.Error("No se pudo recuperar el documento " + pNumero + ". " + ex.Message);
            }
            DataSource = datos;
        }

        /// <summary>Adds a caption and the value of a column of the document as a new line of the detail.</summary>
        protected void Campo(string etiqueta, string dataField)
        {
            // Detail height works as the cursor for the next line, so each call adds 0.25. The
            // five base fields end at 1.25, and rptFacturaCredito's two lines sit at 1.25 and 1.5.
            float top = detail1.Height;
            detail1.Controls.Add(new Label { Name = "lbl" + dataField, Text = etiqueta, Left = 0f, Top = top, Width = 1.4f, Height = 0.2f });
            detail1.Controls.Add(new TextBox { Name = "txt" + dataField, DataField = dataField, Left = 1.5f, Top = top, Width = 5f, Height = 0.2f });
            detail1.Height = top + 0.25f;
        }

        /// <summary>
        /// Label and value columns (1.5 + 5) span the 6.5 print width that is set below.
        /// </summary>
        private void InitializeComponent(string titulo)
        {
            reportHeader1 = new ReportHeader { Name = "reportHeader1", Height = 0.9f };
            reportHeader1.Controls.Add(new Label { Name = "lblEmpresa", Text = "GALNELIN", Left = 0f, Top = 0f, Width = 6.5f, Height = 0.25f, Style = "font-weight: bold; font-size: 14pt; text-align: center" });
            reportHeader1.Controls.Add(new Label { Name = "lblTitulo", Text = titulo, Left = 0f, Top = 0.3f, Width = 6.5f, Height = 0.25f, Style = "font-weight: bold; font-size: 12pt; text-align: center" });
            reportHeader1.Controls.Add(new Label { Name = "lblSucursal", Text = "Sucursal:", Left = 0f, Top = 0.6f, Width = 1.4f, Height = 0.2f });
            reportHeader1.Controls.Add(new TextBox { Name = "txtSucursal", DataField = "sucursal", Left = 1.5f, Top = 0.6f, Width = 5f, Height = 0.2f });

            detail1 = new Detail { Name = "detail1", Height = 0f };
            Campo("Número:", "numero");
            Campo("Fecha:", "fecha");
            Campo("Cliente:", "cliente");
            Campo("Ticket:", "ticket");
            Campo("Vendedor:", "vendedor");

            reportFooter1 = new ReportFooter { Name = "reportFooter1", Height = 0.4f };
            reportFooter1.Controls.Add(new Label { Name = "lblTotal", Text = "Total: Lps.", Left = 0f, Top = 0.1f, Width = 1.4f, Height = 0.2f, Style = "font-weight: bold" });
            reportFooter1.Controls.Add(new TextBox { Name = "txtTotal", DataField = "total", Left = 1.5f, Top = 0.1f, Width = 2f, Height = 0.2f, Style = "font-weight: bold" });

            PageSettings.Margins.Top = 0.5f;
            PageSettings.Margins.Bottom = 0.5f;
            PageSettings.Margins.Left = 1f;
            PageSettings.Margins.Right = 1f;
            PrintWidth = 6.5f;
            Sections.Add(reportHeader1);
            Sections.Add(detail1);
            Sections.Add(reportFooter1);
        }
    }
}
