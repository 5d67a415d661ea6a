/*
 * Closes one ticket. The user picks a closing state among those whose description begins with
 * "Cerrado" and writes a reason, then a database function records both for the ticket. The
 * constructor opens the shared connection and loads the states, and the close button relies on
 * that connection still being open.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Devart.Data.PostgreSql;
using Core.Clases.CajaDialogo;

namespace SistemaTeleventas
{
    /// <summary>
    /// Closes a ticket: how it was closed and why, saved with the closing time.
    /// </summary>
    public partial class frmCerrarTicket : Form
    {
        private PgSqlConnection psConnection;
        /// <summary>
        /// Id of the ticket being closed; it is fixed for the life of the form.
        /// </summary>
        private int TicketID;

        public frmCerrarTicket(PgSqlConnection pConnection, int pTicketID)
        {
            InitializeComponent();
            psConnection = pConnection;
            TicketID = pTicketID;

            if (psConnection.State != ConnectionState.Open) psConnection.Open();
            DataTable estados = new DataTable();
            // LIKE is case-sensitive in PostgreSQL, so only descriptions starting exactly with
            // "Cerrado" are listed, sorted by id. This load has no try, so a failure here
            // propagates out of the constructor.
            new PgSqlDataAdapter("select estadoid, descripcion from televentas.ticket_estados where descripcion like 'Cerrado%' order by estadoid", psConnection).Fill(estados);
            cmbEstado.DataSource = estados;
            cmbEstado.ValueMember = "estadoid";
            cmbEstado.DisplayMember = "descripcion";
            // Preselects the state whose estadoid is 0, if the list holds one.
            cmbEstado.Value = 0;
        }

        private void cmdCerrar_Click(object sender, EventArgs e)
        {
            // Both a null and a DBNull value count as no state chosen.
            if (cmbEstado.Value == null || cmbEstado.Value == DBNull.Value)
            {
                CajaDialogo.Warning("Seleccione cómo se cerró el ticket.");
                return;
            }
            if (txtMotivo.Text.Trim() == "")
            {
                CajaDialogo.Warning("Escriba el motivo del cierre.");
                txtMotivo.Focus();
                return;
            }
            try
            {
                PgSqlCommand cmd = new PgSqlCommand("select * from televentas.ft_cerrar_ticket(:p_ticketid, :p_estadoid, :p_nota)", psConnection);
                cmd.Parameters.Add("p_ticketid", PgSqlType.Int).Value = TicketID;
                cmd.Parameters.Add("p_estadoid", PgSqlType.Int).Value = cmbEstado.Value;
                // The note is trimmed and upper-cased before it is stored, so " cliente no
                // responde " becomes "CLIENTE NO RESPONDE".
                cmd.Parameters.Add("p_nota", PgSqlType.VarChar).Value = txtMotivo.Text.Trim().ToUpper();
                cmd.ExecuteNonQuery();
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception ex)
            {
                // Only the message is shown and the form stays open, so the user can change the
                // state or the note and retry.
                CajaDialogo.Error(ex.Message);
            }
        }

        private void cmdCancelar_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}
