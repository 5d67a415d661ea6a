/*
 * Loads a loyalty customer, the workshop's name and the customer's role in that workshop, and
 * saves the edited personal data and the role on Guardar. The constructor fills the fields through
 * ClienteLealtad and TallerClienteExperto, then reads the role with its own query. The save runs
 * an update and an upsert inside a transaction begun on the connection passed in. A database error
 * rolls both back, and the dialog returns OK only after the commit.
 */
using System;
using System.Windows.Forms;
using Devart.Data.PostgreSql;
using Core.Clases.CajaDialogo;
using Core.Lealtad.Clases;

namespace SistemaLealtad.Formas
{
    /// <summary>
    /// Edits a workshop member (lealtad.clientes) and their role in the workshop
    /// (lealtad.miembros_taller); OK after saving.
    /// </summary>
    public partial class frmMantenimientoMiembroTaller : Form
    {
        private PgSqlConnection psConnection;
        private int iClienteID;
        private int iTallerID;

        public frmMantenimientoMiembroTaller(PgSqlConnection pConnection, int pClienteID, int pTallerID, string pRol)
        {
            InitializeComponent();
            psConnection = pConnection;
            iClienteID = pClienteID;
            iTallerID = pTallerID;

            ClienteLealtad cliente = new ClienteLealtad(psConnection);
            // When the customer is not found, the fields are still filled from the cliente object,
            // but Guardar is disabled so nothing can be written for that id.
            if (!cliente.RecuperarRegistro(pClienteID))
            {
                CajaDialogo.Error("No se encontró el miembro " + pClienteID + ".");
                cmdGuardar.Enabled = false;
            }
            txtNombres.Text = cliente.Nombres;
            txtApellido1.Text = cliente.Apellido1;
            txtApellido2.Text = cliente.Apellido2;
            txtCedula.Text = cliente.Cedula;
            txtCorreo.Text = cliente.Correo_Electronico;
            txtCelular.Text = cliente.Celular;
            // A date whose year is 1, as in an unset DateTime, leaves the picker empty; any other
            // date is shown.
            dtFechaNacimiento.Value = cliente.Fecha_Nacimiento.Year > 1 ? (object)cliente.Fecha_Nacimiento : null;
            txtDireccionCalle.Text = cliente.Direccion_Calle;
            txtDireccionReferencia.Text = cliente.Direccion_Referencia;

            TallerClienteExperto taller = new TallerClienteExperto(psConnection);
            // If the workshop is not found, lblTaller keeps the text it already had.
            if (taller.RecuperarRegistro(pTallerID)) lblTaller.Text = "Taller: " + taller.NombreTaller;

            // The member's current role in the workshop, or the one the caller gives.
            PgSqlCommand cmd = new PgSqlCommand(
                "select m.cargo from lealtad.miembros_taller m where m.clienteid = :clienteid and m.tallerid = :tallerid", psConnection);
            cmd.Parameters.Add("clienteid", PgSqlType.Int).Value = pClienteID;
            cmd.Parameters.Add("tallerid", PgSqlType.Int).Value = pTallerID;
            // ExecuteScalar returns null when no membership row exists, and Convert.ToString turns
            // null and DBNull into an empty string. In that case pRol is used: with no row and
            // pRol "Mecánico", the box shows Mecánico. A stored non-empty cargo always wins over
            // pRol.
            string cargo = Convert.ToString(cmd.ExecuteScalar());
            txtCargo.Text = string.IsNullOrEmpty(cargo) ? pRol : cargo;
        }

        private void cmdGuardar_Click(object sender, EventArgs e)
        {
            // Only the first name is required; every other field may be saved blank.
            if (txtNombres.Text.Trim().Length == 0)
            {
                CajaDialogo.Warning("Ingrese el nombre del miembro.");
                txtNombres.Focus();
                return;
            }

            PgSqlTransaction transaccion = psConnection.BeginTransaction();
            try
            {
                PgSqlCommand cmd = new PgSqlCommand(
                    "update lealtad.clientes set nombres = :nombres, apellido1 = :apellido1, apellido2 = :apellido2, cedula = :cedula, " +
                    "correo_electronico = :correo, celular = :celular, fecha_nacimiento = :fecha_nacimiento, " +
                    "direccion_calle = :direccion_calle, direccion_referencia = :direccion_referencia where clienteid = :clienteid", psConnection);
                cmd.Parameters.Add("nombres", PgSqlType.VarChar).Value = txtNombres.Text.Trim();
                cmd.Parameters.Add("apellido1", PgSqlType.VarChar).Value = txtApellido1.Text.Trim();
                cmd.Parameters.Add("apellido2", PgSqlType.VarChar).Value = txtApellido2.Text.Trim();
                cmd.Parameters.Add("cedula", PgSqlType.VarChar).Value = txtCedula.Text.Trim();
                cmd.Parameters.Add("correo", PgSqlType.VarChar).Value = txtCorreo.Text.Trim();
                cmd.Parameters.Add("celular", PgSqlType.VarChar).Value = txtCelular.Text.Trim();
                // An empty picker sends SQL null in place of a date.
                cmd.Parameters.Add("fecha_nacimiento", PgSqlType.Date).Value = dtFechaNacimiento.Value ?? DBNull.Value;
                cmd.Parameters.Add("direccion_calle", PgSqlType.VarChar).Value = txtDireccionCalle.Text.Trim();
                cmd.Parameters.Add("direccion_referencia", PgSqlType.VarChar).Value = txtDireccionReferencia.Text.Trim();
                cmd.Parameters.Add("clienteid", PgSqlType.Int).Value = iClienteID;
                cmd.ExecuteNonQuery();

                // ON CONFLICT (clienteid, tallerid) needs a unique constraint or index on that
                // pair. It inserts the membership when it is missing, and otherwise replaces only
                // cargo.
                cmd = new PgSqlCommand(
                    "insert into lealtad.miembros_taller (clienteid, tallerid, cargo) values (:clienteid, :tallerid, :cargo) " +
                    "on conflict (clienteid, tallerid) do update set cargo = excluded.cargo", psConnection);
                cmd.Parameters.Add("clienteid", PgSqlType.Int).Value = iClienteID;
                cmd.Parameters.Add("tallerid", PgSqlType.Int).Value = iTallerID;
                cmd.Parameters.Add("cargo", PgSqlType.VarChar).Value = txtCargo.Text.Trim();
                cmd.ExecuteNonQuery();

                transaccion.Commit();
                // Setting DialogResult on a modal form closes it with OK.
                DialogResult = DialogResult.OK;
            }
            catch (PgSqlException ex)
            {
                // Only PgSqlException is caught here. The update of lealtad.clientes is undone
                // too, and the form stays open with the entered data so the user can save again.
                transaccion.Rollback();
                CajaDialogo.Error("No se pudieron guardar los datos del miembro. " + ex.Message);
            }
        }
    }
}
