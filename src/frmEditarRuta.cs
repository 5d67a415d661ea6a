/*
 * Loads a route's id, description and rutero into a dialog, lets the user change the description
 * and rutero, and saves them through a database function. The constructor fills the fields and the
 * rutero combo, using the same loader as frmAgregarRuta. For an inactive route it locks every
 * editable control, and Shown repeats the warning. Guardar closes with OK only after the update
 * succeeds.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Devart.Data.PostgreSql;
using Core.Clases.CajaDialogo;

namespace SistemaTeleventas
{
    /// <summary>
    /// Edits a route's description and rutero, and opens frmEditarRutero for the chosen rutero.
    /// Only an active route may be edited; an inactive one is shown read-only with a message.
    /// </summary>
    public partial class frmEditarRuta : Form
    {
        private const string MensajeRutaInactiva = "La ruta está inactiva. Solamente se puede editar una ruta activa.";

        private PgSqlConnection psConnection;
        private string sSucursal;
        private int RutaID;
        private bool RutaActiva;

        public frmEditarRuta(string sucursal, string user, PgSqlConnection pConnection, string codigoRutero,
                             string descripcion, int rutaId, bool rutaActiva)
        {
            InitializeComponent();
            sSucursal = sucursal;
            psConnection = pConnection;
            RutaID = rutaId;
            RutaActiva = rutaActiva;

            // The routes list gives the rutero as its id in text.
            int ruteroId;
            // A missing or non-numeric code leaves ruteroId at 0, and that 0 is still passed to
            // CargarRuteros.
            int.TryParse((codigoRutero ?? "").Trim(), out ruteroId);

            txtRutaID.Text = rutaId.ToString();
            txtDescripcion.Text = (descripcion ?? "").Trim();
            CargarRuteros(ruteroId);

            if (!RutaActiva)
            {
                lblEstado.Text = MensajeRutaInactiva;
                txtDescripcion.ReadOnly = true;
                cbxRutero.Enabled = false;
                cmdEditarRutero.Enabled = false;
                // Disabling Guardar is what stops an inactive route from being saved; the Shown
                // handler only warns.
                cmdGuardar.Enabled = false;
            }
        }

        /// <summary>
        /// Reloads the combo with this form's connection and branch, handing ruteroId to the shared
        /// loader.
        /// </summary>
        private void CargarRuteros(int ruteroId)
        {
            frmAgregarRuta.CargarRuteros(psConnection, sSucursal, cbxRutero, ruteroId);
        }

        private bool RuteroSeleccionado()
        {
            // Both null and DBNull count as no rutero chosen.
            return cbxRutero.Value != null && cbxRutero.Value != DBNull.Value;
        }

        /// <summary>
        /// Runs once the dialog is visible, so the warning box appears over it.
        /// </summary>
        private void frmEditarRuta_Shown(object sender, EventArgs e)
        {
            if (!RutaActiva) CajaDialogo.Warning(MensajeRutaInactiva);
        }

        private void cmdEditarRutero_Click(object sender, EventArgs e)
        {
            if (!RuteroSeleccionado())
            {
                CajaDialogo.Warning("Seleccione el rutero que desea editar.");
                return;
            }
            int ruteroId = Convert.ToInt32(cbxRutero.Value);
            frmEditarRutero frm = new frmEditarRutero(psConnection, ruteroId);
            frm.StartPosition = FormStartPosition.CenterParent;
            // The combo is reloaded only when the rutero editor returns OK, so its changes show
            // here; the same id is passed back.
            if (frm.ShowDialog() == DialogResult.OK)
                CargarRuteros(ruteroId);
            // A form shown with ShowDialog is not disposed on close, so it is released here.
            frm.Dispose();
        }

        private void cmdGuardar_Click(object sender, EventArgs e)
        {
            // Both checks run before the database call and return with focus on the field to fix.
            if (txtDescripcion.Text.Trim() == "")
            {
                CajaDialogo.Warning("Escriba la descripción de la ruta.");
                txtDescripcion.Focus();
                return;
            }
            if (!RuteroSeleccionado())
            {
                CajaDialogo.Warning("Seleccione el rutero de la ruta.");
                cbxRutero.Focus();
                return;
            }
            try
            {
                PgSqlCommand cmd = new PgSqlCommand("select * from televentas.ft_actualizar_ruta(:p_rutaid, :p_descripcion, :p_rutero_id)", psConnection);
                cmd.Parameters.Add("p_rutaid", PgSqlType.Int).Value = RutaID;
                cmd.Parameters.Add("p_descripcion", PgSqlType.VarChar).Value = txtDescripcion.Text.Trim();
                cmd.Parameters.Add("p_rutero_id", PgSqlType.Int).Value = Convert.ToInt32(cbxRutero.Value);
                cmd.ExecuteNonQuery();
                CajaDialogo.Information("Se guardaron los cambios de la ruta.");
                // OK is set only after the call returns without error; on failure the catch shows
                // the error and the dialog stays open for another try.
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception ex)
            {
                CajaDialogo.Error("No se pudieron guardar los cambios de la ruta.", ex);
            }
        }

        private void cmdCancelar_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}
