/*
 * Runs an advanced customer search and returns the chosen row through public fields.
 * cmdBuscar_Click sends the trimmed text to televentas.ft_busqueda_avanzada_cliente and refills
 * the DataTable bound to the grid. Pressing Enter in the text box runs the same search, and
 * double-clicking a row acts like Aceptar. After an OK result the caller reads codigo_cliente,
 * tipo_codigo, IdRuta, IdRutero and Parametro_Busqueda.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Devart.Data.PostgreSql;
using Core.Clases.CajaDialogo;

namespace SistemaTeleventas.Componentes
{
    /// <summary>
    /// Finds the caller's customer among expert members, exclusive clients, credit accounts,
    /// workshops and unregistered customers, and gives back its code, its kind (tipo_codigo) and
    /// the route it belongs to.
    /// </summary>
    public partial class frmBusquedaAvanzadaClienteExperto : Form
    {
        private PgSqlConnection psConnection;
        private string sCodigoVendedor;
        private DataTable resultados = new DataTable("resultados");

        /// <summary>
        /// These start as empty strings and change only in cmdAceptar_Click, so after Cancelar they
        /// keep their starting values.
        /// </summary>
        public object codigo_cliente = "";
        public object tipo_codigo = "";
        public int IdRuta;
        public int IdRutero;
        public string Parametro_Busqueda = "";

        public frmBusquedaAvanzadaClienteExperto(PgSqlConnection pConnection, string pCodigoVendedor)
        {
            InitializeComponent();
            psConnection = pConnection;
            sCodigoVendedor = pCodigoVendedor;
            // The grid stays bound to this one table; each search clears and refills it in place.
            grdResultados.DataSource = resultados;
        }

        private void cmdBuscar_Click(object sender, EventArgs e)
        {
            if (txtBuscar.Text.Trim() == "")
            {
                CajaDialogo.Warning("Escriba el nombre, teléfono, identidad o código del cliente.");
                txtBuscar.Focus();
                return;
            }
            try
            {
                // The connection is opened only when it is not already open, and it stays open
                // afterwards.
                if (psConnection.State != ConnectionState.Open) psConnection.Open();
                PgSqlCommand cmd = new PgSqlCommand("select * from televentas.ft_busqueda_avanzada_cliente(:p_parametro)", psConnection);
                cmd.Parameters.Add("p_parametro", PgSqlType.VarChar).Value = txtBuscar.Text.Trim();
                // Clear removes the rows of the earlier search but keeps the table's columns
                // before Fill adds the new rows.
                resultados.Clear();
                new PgSqlDataAdapter(cmd).Fill(resultados);
                // This is set only after a successful fill, so a failed search leaves the previous
                // search text in place.
                Parametro_Busqueda = txtBuscar.Text.Trim();
            }
            catch (Exception ex)
            {
                CajaDialogo.Error(ex.Message);
            }
        }

        private void txtBuscar_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter reuses the click handler, including its empty-text warning.
            if (e.KeyCode == Keys.Enter) cmdBuscar_Click(sender, e);
        }

        private void cmdAceptar_Click(object sender, EventArgs e)
        {
            if (grdResultados.ActiveRow == null)
            {
                CajaDialogo.Warning("Seleccione un cliente de la lista.");
                return;
            }
            // The active row must have the codigo, tipo_codigo, rutaid and ruteroid columns
            // returned by the search function.
            codigo_cliente = grdResultados.ActiveRow.Cells["codigo"].Value;
            tipo_codigo = grdResultados.ActiveRow.Cells["tipo_codigo"].Value;
            IdRuta = Convert.ToInt32(grdResultados.ActiveRow.Cells["rutaid"].Value);
            IdRutero = Convert.ToInt32(grdResultados.ActiveRow.Cells["ruteroid"].Value);
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void grdResultados_DoubleClickRow(object sender, Infragistics.Win.UltraWinGrid.DoubleClickRowEventArgs e)
        {
            cmdAceptar_Click(sender, e);
        }

        private void cmdCancelar_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}
