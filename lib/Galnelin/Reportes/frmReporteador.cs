using System;
using System.Windows.Forms;
using GrapeCity.ActiveReports;

namespace Galnelin.Reportes
{
    /// <summary>
    /// Report viewer (also serves the callers of Core.frmReporteador): runs the report when it has
    /// not run yet, shows the content of its document page by page and prints it, on the printer
    /// given or on the one chosen in the print dialog.
    /// </summary>
    public partial class frmReporteador : Form
    {
        private SectionReport oReporte;
        private string sImpresora = "";

        public frmReporteador()
        {
            InitializeComponent();
        }

        public frmReporteador(SectionReport pReporte) : this()
        {
            construir(pReporte);
        }

        public frmReporteador(SectionReport pReporte, string pImpresora) : this()
        {
            sImpresora = pImpresora ?? "";
            construir(pReporte);
        }

        public void construir(SectionReport pReporte)
        {
            oReporte = pReporte;
            if (oReporte.Document.Pages.Count == 0) oReporte.Run();
            txtDocumento.Text = oReporte.Document.Text.Replace("\r\n", "\n").Replace("\n", Environment.NewLine);
            lblPaginas.Text = "Páginas: " + oReporte.Document.Pages.Count;
            lblImpresora.Text = sImpresora.Length > 0 ? "Impresora: " + sImpresora : "";
        }

        /// <summary>Shown modeless (the modal ticket view shows the delivery slip so), it stays in front.</summary>
        protected override void OnLoad(EventArgs e)
        {
            TopMost = !Modal;
            base.OnLoad(e);
        }

        private void cmdImprimir_Click(object sender, EventArgs e)
        {
            if (oReporte == null) return;
            if (sImpresora.Length > 0) oReporte.Document.Printer.PrinterName = sImpresora;
            oReporte.Document.Print(sImpresora.Length == 0, true, false);
        }

        private void cmdCerrar_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
