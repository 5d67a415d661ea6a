/*
 * Collects a new rutero's name, phone, employee code and enabled flag, and saves them through a
 * database function together with the branch and user the form was opened with. The save runs on
 * the caller's connection, which is opened first if it is not already open. The form closes with
 * OK only when the function returns an id.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Devart.Data.PostgreSql;
using Core.Clases.CajaDialogo;

namespace SistemaTeleventas
{
    /// <summary>
    /// Creates a rutero of the branch: name, phone, employee code and whether it is enabled.
    /// </summary>
    public partial class frmAgregarRutero : Form
    {
        /// <summary>
        /// Connection owned by the caller; the form opens it when needed but never closes it.
        /// </summary>
        private PgSqlConnection psConnection;
        /// <summary>
        /// The branch and the user are sent with every insert; they are neither shown nor editable
        /// on the form.
        /// </summary>
        private string sSucursal;
        private string sUser;

        public frmAgregarRutero(PgSqlConnection pConnection, string sucursal, string user)
        {
            InitializeComponent();
            psConnection = pConnection;
            sSucursal = sucursal;
            sUser = user;
        }

        private void cmdGuardar_Click(object sender, EventArgs e)
        {
            // Only the name is required, and a name of only spaces counts as blank; an empty phone
            // or employee code is sent as an empty string, not as a null.
            if (txtNombreRutero.Text.Trim() == "")
            {
                CajaDialogo.Warning("Escriba el nombre del rutero.");
                txtNombreRutero.Focus();
                return;
            }
            try
            {
                if (psConnection.State != ConnectionState.Open) psConnection.Open();
                // The function's result is read as a single value, the first column of the first
                // row, and taken as the new rutero's id.
                PgSqlCommand cmd = new PgSqlCommand("select * from televentas.ft_insertar_rutero(:p_nombre, :p_telefono, :p_codigoempleado, :p_habilitado, :p_sucursal, :p_usuario)", psConnection);
                cmd.Parameters.Add("p_nombre", PgSqlType.VarChar).Value = txtNombreRutero.Text.Trim();
                cmd.Parameters.Add("p_telefono", PgSqlType.VarChar).Value = txtTelefono.Text.Trim();
                cmd.Parameters.Add("p_codigoempleado", PgSqlType.VarChar).Value = txtCodigoEmpleado.Text.Trim();
                cmd.Parameters.Add("p_habilitado", PgSqlType.Boolean).Value = chkHabilitado.Checked;
                cmd.Parameters.Add("p_sucursal", PgSqlType.VarChar).Value = sSucursal;
                cmd.Parameters.Add("p_usuario", PgSqlType.VarChar).Value = sUser;
                int ruteroId = Convert.ToInt32(cmd.ExecuteScalar());
                CajaDialogo.Information("Se creó el rutero " + ruteroId + ".");
                // OK tells the caller that a rutero was created; on any error the catch keeps the
                // form open with what was typed, so the user can retry.
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception ex)
            {
                CajaDialogo.Error("No se pudo crear el rutero.", ex);
            }
        }

        private void cmdCancelar_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}
