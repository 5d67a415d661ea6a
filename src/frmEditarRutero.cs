/*
 * Loads one route worker record through Rutero and copies its fields into the editors, then writes
 * the edited values back through the televentas.sp_update_rutero database function. The caller's
 * PgSqlConnection is kept and reused for both the load and the save. Pressing Enter moves focus
 * field by field down to the save button. Saving asks for confirmation first and runs the update
 * inside a transaction.
 */
using Core.Clases.CajaDialogo;
using System;
using Devart.Data.PostgreSql;
using System.Windows.Forms;

using Galnelin.Core.Televentas;
using SistemaTeleventas.Clases;

namespace SistemaTeleventas
{
    public partial class frmEditarRutero : Form
    {
        /// <summary>
        /// Supplied by the caller; this form never opens or closes it.
        /// </summary>
        PgSqlConnection psConnection;

        public frmEditarRutero(PgSqlConnection pConnection, int pRuteroID)
        {
            InitializeComponent();
            psConnection = pConnection;

            // The record is read once here, so the editors show the stored values before the form
            // appears.
            Rutero oRutero = new Rutero(psConnection);
            oRutero.RecuperarRegistro(pRuteroID);

            txtRuteroID.Value = oRutero.RuteroID;
            txtNombreRutero.Value = oRutero.NombreRutero;
            txtTelefono.Value = oRutero.TelefonoRutero;
            txtCodigoEmpleado.Value = oRutero.CodigoEmpleado;
            opHabilitado.Value = oRutero.Habilitado;
        }


        /// <summary>
        /// Each Enter handler hands focus to the next editor, ending on cmdGuardar.
        /// </summary>
        private void txtRuteroID_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                txtNombreRutero.Focus();
            }
        }

        private void txtNombreRutero_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                txtTelefono.Focus();
            }
        }

        private void txtTelefono_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                txtCodigoEmpleado.Focus();
            }
        }

        private void txtCodigoEmpleado_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                opHabilitado.Focus();
            }
        }

        private void opHabilitado_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                cmdGuardar.Focus();
            }
        }

        private void cmdGuardar_Click(object sender, EventArgs e)
        {
            // Only a Yes answer saves; any other answer leaves the form open with nothing written.
            DialogResult wResult = CajaDialogo.Question("¿Desea modificar los datos el rutero?");

            if (wResult == DialogResult.Yes)
            {
                string wSql = "select * from televentas.sp_update_rutero (  :ruteroid, :nombre_rutero, :telefono, :codigoempleado, :habilitado, :rutaid )";

                PgSqlCommand psCommand = new PgSqlCommand(wSql, psConnection);

                // The ID comes from the read-only editor, so the update targets the record that
                // was loaded.
                psCommand.Parameters.Add("ruteroid", PgSqlType.Int).Value = Convert.ToInt32(txtRuteroID.Value);
                psCommand.Parameters.Add("nombre_rutero", PgSqlType.VarChar).Value = txtNombreRutero.Value;
                psCommand.Parameters.Add("telefono", PgSqlType.VarChar).Value = txtTelefono.Value;
                psCommand.Parameters.Add("codigoempleado", PgSqlType.VarChar).Value = txtCodigoEmpleado.Value;
                psCommand.Parameters.Add("habilitado", PgSqlType.Boolean).Value = opHabilitado.Value;
                // rutaid is always sent as SQL NULL; this form does not edit it.
                psCommand.Parameters.Add("rutaid", PgSqlType.Int).Value = System.DBNull.Value;


                PgSqlTransaction ptran = psConnection.BeginTransaction();
                try
                {
                    psCommand.ExecuteNonQuery();
                    ptran.Commit();
                    // Setting DialogResult closes a modally shown form and reports OK to the
                    // caller.
                    DialogResult = DialogResult.OK;
                }
                catch (PgSqlException sqx)
                {
                    // After a database error the form stays open so the user can correct the
                    // values and retry.
                    ptran.Rollback();
                    CajaDialogo.Error("Error al guardar cambios en rutero " + sqx.Message);
                }
            }
        }

        private void cmdCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
