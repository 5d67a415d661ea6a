/*
 * Shows the ticket's workshop row from lealtad.talleres for editing and writes the changes back
 * with one update. The constructor takes the workshop id from the ticket, using 0 when the ticket
 * has none, and reads the row with a data reader. If no row comes back, Guardar is disabled. On
 * save, the coordinates pass through Coordenada so they reach the server as invariant-culture text
 * cast to numeric. The dialog returns OK only after the commit.
 */
using System;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using Devart.Data.PostgreSql;
using Core.Clases.CajaDialogo;
using Galnelin.Core.Televentas;

namespace SistemaLealtad.Formas
{
    /// <summary>
    /// Edits the ticket's workshop (lealtad.talleres); OK after saving.
    /// </summary>
    public partial class frmMantenimientoTaller : Form
    {
        private PgSqlConnection psConnection;
        private string sSucursal;
        private int iTallerID;

        public frmMantenimientoTaller(PgSqlConnection pConnection, string pSucursal, Ticket pTicket)
        {
            InitializeComponent();
            psConnection = pConnection;
            sSucursal = pSucursal;
            // A ticket without a workshop gives id 0; when no workshop row has that id, the lookup
            // below finds nothing and saving is disabled.
            iTallerID = pTicket.Taller != null ? pTicket.Taller.TallerID : 0;

            PgSqlCommand cmd = new PgSqlCommand(
                "select t.nombre, t.direccion, t.especialidad, t.telefono, t.latitud, t.longitud from lealtad.talleres t where t.tallerid = :tallerid", psConnection);
            cmd.Parameters.Add("tallerid", PgSqlType.Int).Value = iTallerID;
            PgSqlDataReader dr = cmd.ExecuteReader();
            if (dr.Read())
            {
                lblTaller.Text = "Taller No. " + iTallerID;
                txtNombre.Text = dr.GetString(0);
                txtDireccion.Text = dr.GetString(1);
                txtEspecialidad.Text = dr.GetString(2);
                txtTelefono.Text = dr.GetString(3);
                // The coordinates are read as raw objects, so a null column is handed to the
                // editor as DBNull.
                txtLatitud.Value = dr[4];
                txtLongitud.Value = dr[5];
            }
            else
            {
                CajaDialogo.Error("No se encontró el taller del ticket.");
                cmdGuardar.Enabled = false;
            }
            // Closing the reader frees the shared connection for the update that cmdGuardar_Click
            // runs later.
            dr.Close();
        }

        /// <summary>
        /// An empty editor value, allowed because the editors are Nullable, becomes SQL null. Any
        /// other value is formatted with the invariant culture, so 14.0818 is sent as "14.0818" and
        /// never as "14,0818" under a comma-decimal locale, which the cast to numeric in the update
        /// would not accept.
        /// </summary>
        private static object Coordenada(object valor)
        {
            return valor == null ? (object)DBNull.Value : Convert.ToString(valor, CultureInfo.InvariantCulture);
        }

        private void cmdGuardar_Click(object sender, EventArgs e)
        {
            if (txtNombre.Text.Trim().Length == 0)
            {
                CajaDialogo.Warning("Ingrese el nombre del taller.");
                txtNombre.Focus();
                return;
            }

            // The transaction begins only after the name check, so an empty name returns without
            // touching the database.
            PgSqlTransaction transaccion = psConnection.BeginTransaction();
            try
            {
                // A workshop without a branch takes the one of this screen.
                PgSqlCommand cmd = new PgSqlCommand(
                    "update lealtad.talleres set nombre = :nombre, direccion = :direccion, especialidad = :especialidad, telefono = :telefono, " +
                    "latitud = cast(:latitud as numeric), longitud = cast(:longitud as numeric), sucursal = coalesce(sucursal, :sucursal) " +
                    "where tallerid = :tallerid", psConnection);
                cmd.Parameters.Add("nombre", PgSqlType.VarChar).Value = txtNombre.Text.Trim();
                cmd.Parameters.Add("direccion", PgSqlType.VarChar).Value = txtDireccion.Text.Trim();
                cmd.Parameters.Add("especialidad", PgSqlType.VarChar).Value = txtEspecialidad.Text.Trim();
                cmd.Parameters.Add("telefono", PgSqlType.VarChar).Value = txtTelefono.Text.Trim();
                cmd.Parameters.Add("latitud", PgSqlType.VarChar).Value = Coordenada(txtLatitud.Value);
                cmd.Parameters.Add("longitud", PgSqlType.VarChar).Value = Coordenada(txtLongitud.Value);
                cmd.Parameters.Add("sucursal", PgSqlType.VarChar).Value = sSucursal;
                cmd.Parameters.Add("tallerid", PgSqlType.Int).Value = iTallerID;
                cmd.ExecuteNonQuery();
                transaccion.Commit();
                DialogResult = DialogResult.OK;
            }
            catch (PgSqlException ex)
            {
                // On a database error the update is rolled back and the form stays open so the
                // user can try again.
                transaccion.Rollback();
                CajaDialogo.Error("No se pudieron guardar los datos del taller. " + ex.Message);
            }
        }
    }
}
