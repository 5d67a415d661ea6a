using System;
using System.Data;
using System.Windows.Forms;
using Devart.Data.PostgreSql;
using Core.Clases.CajaDialogo;
using Infragistics.Win.UltraWinGrid;

namespace SistemaLealtad.Formas
{
    /// <summary>
    /// Look-up dialog shared by the workshop and member searches: a text filter, the result grid
    /// grdDetalle, and Aceptar (or a double click) with the chosen row active.
    /// </summary>
    public partial class frmConsultaBase : Form
    {
        protected PgSqlConnection psConnection;

        protected frmConsultaBase()
        {
            InitializeComponent();
        }

        /// <summary>The rows matching the filter text ("" = all).</summary>
        protected virtual DataTable Consultar(string texto)
        {
            return new DataTable();
        }

        /// <summary>Column captions of the result, as key, caption pairs.</summary>
        protected virtual string[] Titulos()
        {
            return new string[0];
        }

        protected DataTable Llenar(PgSqlCommand cmd)
        {
            if (psConnection.State != ConnectionState.Open) psConnection.Open();
            DataTable tabla = new DataTable();
            new PgSqlDataAdapter(cmd).Fill(tabla);
            return tabla;
        }

        /// <summary>Runs the search; the first row found becomes the active one.</summary>
        public void cmdBuscar_Click(object sender, EventArgs e)
        {
            grdDetalle.DataSource = Consultar(txtBuscar.Text.Trim());
            string[] titulos = Titulos();
            for (int i = 0; i + 1 < titulos.Length; i += 2)
                grdDetalle.DisplayLayout.Bands[0].Columns[titulos[i]].Header.Caption = titulos[i + 1];
            grdDetalle.ActiveRow = grdDetalle.Rows.Count > 0 ? grdDetalle.Rows[0] : null;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (grdDetalle.DataSource == null) cmdBuscar_Click(this, EventArgs.Empty);
        }

        private void txtBuscar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) cmdBuscar_Click(sender, e);
        }

        private void grdDetalle_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            grdDetalle.ActiveRow = e.Row;
            DialogResult = DialogResult.OK;
        }

        private void cmdAceptar_Click(object sender, EventArgs e)
        {
            if (grdDetalle.ActiveRow == null)
            {
                CajaDialogo.Warning("Seleccione un registro de la lista.");
                return;
            }
            DialogResult = DialogResult.OK;
        }
    }
}
