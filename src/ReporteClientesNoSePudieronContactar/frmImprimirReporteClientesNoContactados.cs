/*
 * Asks for a date range and checks it. Each click of Imprimir builds a new
 * rptClientes_no_se_pudieron_contactar for that range and the branch, then shows it in a new
 * report viewer. The connection and branch given to the constructor are passed unchanged to every
 * report.
 */
using System;
using System.Windows.Forms;
using Devart.Data.PostgreSql;
using Core.Clases.CajaDialogo;

namespace SistemaTeleventas.ReporteClientesNoSePudieronContactar
{
    /// <summary>
    /// Picks a date range and shows the branch's not-contacted customers of that range in the
    /// report viewer.
    /// </summary>
    public partial class frmImprimirReporteClientesNoContactados : Form
    {
        private PgSqlConnection psConnection;
        private string sSucursal;

        public frmImprimirReporteClientesNoContactados(PgSqlConnection pConnection, string sucursal)
        {
            InitializeComponent();
            psConnection = pConnection;
            sSucursal = sucursal;
            // Both dates start on today, so the default range covers one day.
            dtpDesde.Value = DateTime.Today;
            dtpHasta.Value = DateTime.Today;
        }

        private void cmdImprimir_Click(object sender, EventArgs e)
        {
            DateTime desde = Convert.ToDateTime(dtpDesde.Value), hasta = Convert.ToDateTime(dtpHasta.Value);
            // Only the date parts are compared, so equal dates pass and time of day never triggers
            // the warning.
            if (desde.Date > hasta.Date)
            {
                CajaDialogo.Warning("La fecha inicial no puede ser mayor que la fecha final.");
                return;
            }
            rptClientes_no_se_pudieron_contactar rpt = new rptClientes_no_se_pudieron_contactar(psConnection, desde, hasta, sSucursal);
            Galnelin.Reportes.frmReporteador visor = new Galnelin.Reportes.frmReporteador(rpt);
            // The viewer joins the same MDI parent as this form. Every click opens another viewer.
            visor.MdiParent = this.MdiParent;
            visor.Show();
        }

        private void cmdCerrar_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
