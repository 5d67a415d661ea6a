/*
 * Gathers a customer's name, email, address, identity, workshop and any number of phones; nothing
 * is saved here. Each added phone goes both into the grid's table and into the public list. The
 * caller reads that list and the public text boxes after the form closes with OK.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Devart.Data.PostgreSql;
using Core.Clases.CajaDialogo;

namespace SistemaTeleventas
{
    /// <summary>
    /// Captures the data and phones of a customer who has no record; the caller inserts them.
    /// </summary>
    public partial class frmDatosBasicos : Form
    {
        private PgSqlConnection psConnection;
        private DataTable telefonos = new DataTable("telefonos");
        /// <summary>
        /// Kept in step with telefonos: one entry per added phone, in the same order. Duplicates
        /// are allowed, and no code here removes entries.
        /// </summary>
        public List<dato> lista = new List<dato>();

        public frmDatosBasicos(PgSqlConnection pConnection)
        {
            InitializeComponent();
            psConnection = pConnection;
            telefonos.Columns.Add("telefono");
            telefonos.Columns.Add("extension");
            telefonos.Columns.Add("tipo");
            grdTelefonos.DataSource = telefonos;
        }

        private void cmdAgregarTelefono_Click(object sender, EventArgs e)
        {
            // Only the number is required; the extension may be blank, and the type is whatever
            // the combo shows, "Celular" by default.
            if (txtTelefono.Text.Trim() == "")
            {
                CajaDialogo.Warning("Escriba el número de teléfono.");
                txtTelefono.Focus();
                return;
            }
            dato d = new dato();
            d.telefono = txtTelefono.Text.Trim();
            d.extension = txtExtension.Text.Trim();
            d.tipo = cmbTipoTelefono.Text;
            lista.Add(d);
            telefonos.Rows.Add(d.telefono, d.extension, d.tipo);
            // The number and extension are cleared for the next phone, but the chosen type is
            // kept.
            txtTelefono.Text = "";
            txtExtension.Text = "";
        }

        private void cmdAceptar_Click(object sender, EventArgs e)
        {
            // Only the name is required, so accepting with no phones leaves lista empty.
            if (txtNombreContacto.Text.Trim() == "")
            {
                CajaDialogo.Warning("Escriba el nombre del cliente.");
                txtNombreContacto.Focus();
                return;
            }
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void cmdCancelar_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}
