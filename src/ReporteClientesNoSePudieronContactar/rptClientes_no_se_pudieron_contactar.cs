/*
 * Builds a section report whose rows come from a single database function call made in the
 * constructor. The report header shows the title, range and branch. The page header repeats the
 * column titles, the detail section prints once per returned row bound by column name, and the
 * footer shows the row count. The field names in the detail must match the function's result
 * columns.
 */
using System;
using System.Data;
using Devart.Data.PostgreSql;
using Core.Clases.CajaDialogo;
using GrapeCity.ActiveReports.SectionReportModel;

namespace SistemaTeleventas.ReporteClientesNoSePudieronContactar
{
    /// <summary>
    /// The branch's tickets of the range that were closed because the customer could not be
    /// contacted (state 13, "Cerrado sin contacto"), one line per ticket, by agent.
    /// </summary>
    public class rptClientes_no_se_pudieron_contactar : GrapeCity.ActiveReports.SectionReport
    {
        private ReportHeader reportHeader1;
        private PageHeader pageHeader1;
        private Detail detail1;
        private ReportFooter reportFooter1;
        private TextBox txtRango;
        private TextBox txtSucursal;
        private TextBox txtTotal;

        public rptClientes_no_se_pudieron_contactar(PgSqlConnection pConnection, DateTime desde, DateTime hasta, string sucursal)
        {
            // Must run first because it creates txtRango, txtSucursal and txtTotal, which are
            // filled below.
            InitializeComponent();
            DataTable datos = new DataTable("Datos");
            try
            {
                // An already open connection is reused and left open afterwards.
                if (pConnection.State != ConnectionState.Open) pConnection.Open();
                PgSqlCommand cmd = new PgSqlCommand("select * from televentas.ft_reporte_clientes_no_contactados(:p_desde, :p_hasta, :p_sucursal)", pConnection);
                // The parameters are typed as dates, so any time part of desde and hasta is not
                // sent.
                cmd.Parameters.Add("p_desde", PgSqlType.Date).Value = desde;
                cmd.Parameters.Add("p_hasta", PgSqlType.Date).Value = hasta;
                cmd.Parameters.Add("p_sucursal", PgSqlType.VarChar).Value = sucursal;
                new PgSqlDataAdapter(cmd).Fill(datos);
            }
            catch (Exception ex)
            {
                // After an error the report still builds on the empty table, so it renders with no
                // rows and a total of 0.
                CajaDialogo.Error("No se pudieron cargar los clientes no contactados.", ex);
            }
            DataSource = datos;
            txtRango.Text = "Del " + desde.ToString("dd/MM/yyyy") + " al " + hasta.ToString("dd/MM/yyyy");
            txtSucursal.Text = "Sucursal: " + sucursal;
            // Counts returned rows, so a customer with two such tickets is counted twice.
            txtTotal.Text = "Total de clientes no contactados: " + datos.Rows.Count;
        }

        /// <summary>
        /// Titulo and Campo take the same left and width pairs, so each heading sits over its
        /// field. For example, Cliente spans 2.6 to 4.1, where Taller starts.
        /// </summary>
        private static Label Titulo(string texto, float left, float width)
        {
            return new Label { Name = "lbl" + texto, Text = texto, Left = left, Top = 0.05f, Width = width, Height = 0.2f, Style = "font-weight: bold; font-size: 8pt" };
        }

        private static TextBox Campo(string dataField, float left, float width)
        {
            return new TextBox { Name = "txt" + dataField, DataField = dataField, Left = left, Top = 0f, Width = width, Height = 0.2f, Style = "font-size: 8pt" };
        }

        /// <summary>
        /// The columns span 0 to 7.5, matching PrintWidth, and with 0.5 margins on each side the
        /// page needs a width of 8.5. Sections are added in print order: report header, page
        /// header, detail, report footer.
        /// </summary>
        private void InitializeComponent()
        {
            reportHeader1 = new ReportHeader { Name = "reportHeader1", Height = 0.8f };
            txtRango = new TextBox { Name = "txtRango", Left = 0f, Top = 0.3f, Width = 7.5f, Height = 0.2f, Style = "text-align: center" };
            txtSucursal = new TextBox { Name = "txtSucursal", Left = 0f, Top = 0.55f, Width = 7.5f, Height = 0.2f, Style = "text-align: center" };
            reportHeader1.Controls.Add(new Label { Name = "lblTitulo", Text = "CLIENTES QUE NO SE PUDIERON CONTACTAR", Left = 0f, Top = 0f, Width = 7.5f, Height = 0.25f, Style = "font-weight: bold; font-size: 12pt; text-align: center" });
            reportHeader1.Controls.Add(txtRango);
            reportHeader1.Controls.Add(txtSucursal);

            pageHeader1 = new PageHeader { Name = "pageHeader1", Height = 0.3f };
            pageHeader1.Controls.AddRange(new ARControl[] {
                Titulo("Ticket", 0f, 0.5f), Titulo("Cerrado", 0.5f, 1.0f), Titulo("Vendedor", 1.5f, 1.1f),
                Titulo("Cliente", 2.6f, 1.5f), Titulo("Taller", 4.1f, 1.1f), Titulo("Teléfono", 5.2f, 0.9f),
                Titulo("Nota", 6.1f, 1.4f) });

            detail1 = new Detail { Name = "detail1", Height = 0.22f };
            detail1.Controls.AddRange(new ARControl[] {
                Campo("ticketid", 0f, 0.5f), Campo("fecha_cierre", 0.5f, 1.0f), Campo("vendedor", 1.5f, 1.1f),
                Campo("cliente", 2.6f, 1.5f), Campo("taller", 4.1f, 1.1f), Campo("telefono", 5.2f, 0.9f),
                Campo("nota_cierre", 6.1f, 1.4f) });

            reportFooter1 = new ReportFooter { Name = "reportFooter1", Height = 0.4f };
            txtTotal = new TextBox { Name = "txtTotal", Left = 0f, Top = 0.1f, Width = 7.5f, Height = 0.2f, Style = "font-weight: bold" };
            reportFooter1.Controls.Add(txtTotal);

            PageSettings.Margins.Top = 0.5f;
            PageSettings.Margins.Bottom = 0.5f;
            PageSettings.Margins.Left = 0.5f;
            PageSettings.Margins.Right = 0.5f;
            PrintWidth = 7.5f;
            Sections.Add(reportHeader1);
            Sections.Add(pageHeader1);
            Sections.Add(detail1);
            Sections.Add(reportFooter1);
        }
    }
}
