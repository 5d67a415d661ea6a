/*
 * Creates a route for the branch. The constructor fills the rutero combo through CargarRuteros
 * with 0, so no rutero is preselected. Saving requires a description and a chosen rutero. It then
 * calls ft_insertar_ruta with the branch and user, shows the route id it returns, and closes with
 * OK. Because CargarRuteros is internal static, other forms can fill their own combo with it,
 * passing a rutero id to include and select.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Devart.Data.PostgreSql;
using Core.Clases.CajaDialogo;

namespace SistemaTeleventas
{
    /// <summary>
    /// Creates a route of the branch: its description and the rutero that drives it.
    /// </summary>
    public partial class frmAgregarRuta : Form
    {
        private PgSqlConnection psConnection;
        private string sSucursal;
        private string sUser;

        public frmAgregarRuta(string sucursal, string user, PgSqlConnection pConnection)
        {
            InitializeComponent();
            sSucursal = sucursal;
            sUser = user;
            psConnection = pConnection;
            CargarRuteros(psConnection, sSucursal, cbxRutero, 0);
        }

        /// <summary>Fills the combo with the branch's enabled ruteros plus the given one (0: none), which is then chosen.</summary>
        internal static void CargarRuteros(PgSqlConnection psConnection, string sSucursal, Infragistics.Win.UltraWinGrid.UltraCombo cbxRutero, int ruteroId)
        {
            try
            {
                // cmdGuardar_Click does not open the connection itself, so it runs on the
                // connection as this step leaves it.
                if (psConnection.State != ConnectionState.Open) psConnection.Open();
                PgSqlCommand cmd = new PgSqlCommand("select * from televentas.ft_ruteros_para_ruta(:p_sucursal, :p_rutero_id)", psConnection);
                cmd.Parameters.Add("p_sucursal", PgSqlType.VarChar).Value = sSucursal;
                cmd.Parameters.Add("p_rutero_id", PgSqlType.Int).Value = ruteroId;
                DataTable ruteros = new DataTable("ruteros");
                new PgSqlDataAdapter(cmd).Fill(ruteros);
                cbxRutero.DataSource = ruteros;
                // With rutero_id as the value member, cbxRutero.Value yields the id that
                // cmdGuardar_Click converts. The name is only what the user sees.
                cbxRutero.ValueMember = "rutero_id";
                cbxRutero.DisplayMember = "nombre_rutero";
                // With 0 the combo is left empty and shows its null text, so the user has to
                // choose a rutero.
                if (ruteroId != 0) cbxRutero.Value = ruteroId;
            }
            catch (Exception ex)
            {
                CajaDialogo.Error("No se pudieron cargar los ruteros.", ex);
            }
        }

        private void cmdGuardar_Click(object sender, EventArgs e)
        {
            if (txtDescripcion.Text.Trim() == "")
            {
                CajaDialogo.Warning("Escriba la descripción de la ruta.");
                txtDescripcion.Focus();
                return;
            }
            // With nothing chosen the combo's Value is null or DBNull.
            if (cbxRutero.Value == null || cbxRutero.Value == DBNull.Value)
            {
                CajaDialogo.Warning("Seleccione el rutero de la ruta.");
                cbxRutero.Focus();
                return;
            }
            try
            {
                PgSqlCommand cmd = new PgSqlCommand("select * from televentas.ft_insertar_ruta(:p_descripcion, :p_rutero_id, :p_sucursal, :p_usuario)", psConnection);
                cmd.Parameters.Add("p_descripcion", PgSqlType.VarChar).Value = txtDescripcion.Text.Trim();
                cmd.Parameters.Add("p_rutero_id", PgSqlType.Int).Value = Convert.ToInt32(cbxRutero.Value);
                cmd.Parameters.Add("p_sucursal", PgSqlType.VarChar).Value = sSucursal;
                cmd.Parameters.Add("p_usuario", PgSqlType.VarChar).Value = sUser;
                // The first value returned by ft_insertar_ruta is taken as the new route's id.
                int rutaId = Convert.ToInt32(cmd.ExecuteScalar());
                CajaDialogo.Information("Se creó la ruta " + rutaId + ".");
                this.DialogResult = DialogResult.OK;
                // The form closes only after a successful insert. On an error it stays open with
                // the entered values.
                this.Close();
            }
            catch (Exception ex)
            {
                CajaDialogo.Error("No se pudo crear la ruta.", ex);
            }
        }

        private void cmdCancelar_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}
