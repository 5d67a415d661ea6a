/*
 * Builds a printable list of one route's customers in visiting order. The constructor first runs
 * InitializeComponent, because the header and footer text boxes it fills are created there. It
 * then loads the rows of ft_reporte_clientes_ruta for the route into a table that becomes the
 * report's data source. The detail fields bind by column name to that table.
 */
using System;
using System.Collections;
using System.Data;
using Devart.Data.PostgreSql;
using Core.Clases.CajaDialogo;
using GrapeCity.ActiveReports.SectionReportModel;

namespace SistemaTeleventas.Reportes
{
    /// <summary>
    /// The customers of a route in their visiting order, with workshop, address and phone, for the
    /// rutero.
    /// </summary>
    public class rptListadoClientesExpertosRuta : GrapeCity.ActiveReports.SectionReport
    {
        private ReportHeader reportHeader1;
        private PageHeader pageHeader1;
        private Detail detail1;
        private ReportFooter reportFooter1;
        private TextBox txtRuta;
        private TextBox txtRutero;
        private TextBox txtFecha;
        private TextBox txtTotal;

        /// <summary>The list is part of the signature; the admin screen always passes it empty.</summary>
        public rptListadoClientesExpertosRuta(PgSqlConnection pConnection, int rutaId, ArrayList lista)
        {
            InitializeComponent();
            DataTable datos = new DataTable("Datos");
            try
            {
                // If the load fails, the error is shown and datos stays empty. The report is still
                // built, with the "sin clientes" header and a total of 0.
                if (pConnection.State != ConnectionState.Open) pConnection.Open();
                PgSqlCommand cmd = new PgSqlCommand("select * from televentas.ft_reporte_clientes_ruta(:p_rutaid)", pConnection);
                cmd.Parameters.Add("p_rutaid", PgSqlType.Int).Value = rutaId;
                new PgSqlDataAdapter(cmd).Fill(datos);
                txtFecha.Text = "Fecha: " + Galnelin.Core.Tools.Now(pConnection).ToString("dd/MM/yyyy HH:mm");
            }
            catch (Exception ex)
            {
                CajaDialogo.Error("No se pudieron cargar los clientes de la ruta.", ex);
            }
            DataSource = datos;
            if (datos.Rows.Count > 0)
            {
                // Route and rutero are read from the first row only.
                txtRuta.Text = "Ruta: " + datos.Rows[0]["ruta"];
                txtRutero.Text = "Rutero: " + datos.Rows[0]["rutero"];
            }
            else
            {
                txtRuta.Text = "Ruta: " + rutaId + " (sin clientes)";
            }
            // The total is the row count, so 12 rows print "Total de clientes: 12".
            txtTotal.Text = "Total de clientes: " + datos.Rows.Count;
        }

        /// <summary>
        /// Builds a page-header caption whose control name comes from its text, for example
        /// "lblCliente". Each caption takes the same left and width as the matching Campo, so the
        /// heading sits over its column.
        /// </summary>
        private static Label Titulo(string texto, float left, float width)
        {
            return new Label { Name = "lbl" + texto, Text = texto, Left = left, Top = 0.05f, Width = width, Height = 0.2f, Style = "font-weight: bold; font-size: 9pt" };
        }

        /// <summary>
        /// Builds a detail field bound to the datos column named dataField, for example "nombre".
        /// </summary>
        private static TextBox Campo(string dataField, float left, float width)
        {
            return new TextBox { Name = "txt" + dataField, DataField = dataField, Left = left, Top = 0f, Width = width, Height = 0.2f, Style = "font-size: 9pt" };
        }

        /// <summary>
        /// The five columns run 0–0.5, 0.5–2.5, 2.5–4.1, 4.1–6.4 and 6.4–7.5, so together they fill
        /// PrintWidth. The order of the Sections.Add calls sets the order in which the sections
        /// print.
        /// </summary>
        private void InitializeComponent()
        {
            reportHeader1 = new ReportHeader { Name = "reportHeader1", Height = 1.05f };
            txtRuta = new TextBox { Name = "txtRuta", Left = 0f, Top = 0.35f, Width = 5f, Height = 0.2f, Style = "font-weight: bold" };
            txtFecha = new TextBox { Name = "txtFecha", Left = 5f, Top = 0.35f, Width = 2.5f, Height = 0.2f, Style = "text-align: right" };
            txtRutero = new TextBox { Name = "txtRutero", Left = 0f, Top = 0.6f, Width = 5f, Height = 0.2f };
            reportHeader1.Controls.Add(new Label { Name = "lblTitulo", Text = "LISTADO DE CLIENTES DE LA RUTA", Left = 0f, Top = 0f, Width = 7.5f, Height = 0.25f, Style = "font-weight: bold; font-size: 12pt; text-align: center" });
            reportHeader1.Controls.Add(txtRuta);
            reportHeader1.Controls.Add(txtFecha);
            reportHeader1.Controls.Add(txtRutero);

            pageHeader1 = new PageHeader { Name = "pageHeader1", Height = 0.3f };
            pageHeader1.Controls.AddRange(new ARControl[] {
                Titulo("Orden", 0f, 0.5f), Titulo("Cliente", 0.5f, 2f), Titulo("Taller", 2.5f, 1.6f),
                Titulo("Dirección", 4.1f, 2.3f), Titulo("Teléfono", 6.4f, 1.1f) });

            detail1 = new Detail { Name = "detail1", Height = 0.22f };
            detail1.Controls.AddRange(new ARControl[] {
                Campo("orden", 0f, 0.5f), Campo("nombre", 0.5f, 2f), Campo("taller", 2.5f, 1.6f),
                Campo("direccion", 4.1f, 2.3f), Campo("telefono", 6.4f, 1.1f) });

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
