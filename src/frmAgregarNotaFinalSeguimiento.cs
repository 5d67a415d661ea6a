/*
 * Records the customer's final answer for a ticket's follow-up and closes that follow-up. The
 * constructor fills the hidden header labels from the ticket, and Load fills the reason combo from
 * the database over the shared connection. Guardar requires a reason and a non-blank note. Inside
 * a transaction it then loads the follow-up record chosen by the ticket and writes the note, the
 * reason and the closed state, commits, and returns OK through DialogResult. Any exception rolls
 * back and keeps the dialog open.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Devart.Data.PostgreSql;
using Galnelin.Core.Televentas;
using Infragistics.Win.Misc;
using System.Data;

namespace SistemaTeleventas
{
    public partial class frmAgregarNotaFinalSeguimiento : Form
    {
        private Ticket ticket;
        private PgSqlConnection psConnection;

        public frmAgregarNotaFinalSeguimiento(PgSqlConnection pConnection, Ticket pTicket)
        {
            InitializeComponent();
            psConnection = pConnection;
            ticket = pTicket;

            // The "0" custom format prints the ID with no decimals or group separators, for
            // example 1234 as "1234".
            lblNumeroTicket.Text = string.Format("{0:0}", ticket.TicketID);
            // Day without a leading zero, two-digit month and 12-hour time followed by the AM/PM
            // designator.
            lblFechayHoraTicketCreado.Text = ticket.FechaHoraPosteo.ToString("d/MM/yyyy hh:mm tt");
            lblEstado.Text = ticket.EstadoTicketDescripcion;

            txtRecordatorio.Focus();
        }

        private void cmdGuardar_Click(object sender, EventArgs e)
        {
            // With the DropDownList style, Value stays empty until a reason is picked; both null
            // and DBNull count as no selection.
            if (cmbEstados.Value == null || cmbEstados.Value == System.DBNull.Value)
            {
                MessageBox.Show("¡Debe ingresar una nota final para cerrar el seguimiento!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                cmbEstados.Focus();
                return;
            }

            //Si no ingreso un comentario, no dejo que guarde
            if (txtRecordatorio.Value == null || txtRecordatorio.Value == System.DBNull.Value || txtRecordatorio.Text.Trim() == "")
            {
                MessageBox.Show("¡Debe ingresar una nota final para cerrar el seguimiento!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtRecordatorio.Focus();
                return;
            }

            // The commit comes only after both writes, so a failure in either one reaches the
            // rollback below.
            PgSqlTransaction t = psConnection.BeginTransaction();

            try
            {
                
                // If no record is recovered, nothing is written, but the transaction still commits
                // and the dialog still closes with OK.
                if (ticket.RecordatorioInfo.RecuperarRegistro(ticket.RecuperarSeguimientoMasCercanoID(ticket.TicketID)) == true)
                {
                    // The note is stored uppercased and trimmed, and the reason is the selected
                    // motivoid converted to an int.
                    ticket.RecordatorioInfo.AgregarNotaFinalARecordatorio(ticket.RecordatorioInfo.RecordatorioID, txtRecordatorio.Text.ToUpper().Trim(),Convert.ToInt32(cmbEstados.Value));

                    ticket.RecordatorioInfo.UpdateSeguimientoAEstadoCerrado(ticket.RecordatorioInfo.RecordatorioID, true);
                }

                t.Commit();

                this.DialogResult = DialogResult.OK;
                this.Close();
               
            }
            catch (Exception ex)
            {
                t.Rollback();
                MessageBox.Show("Error al registrar nota: " + ex.Message);
            }
        }

        private void CargarMotivos()
        {
            string strsql = @"SELECT 
                          motivoid,
                          descripcion
                        FROM 
                          televentas.motivo_cierre_seguimiento order by motivoid ;";

            PgSqlDataAdapter da = new PgSqlDataAdapter(strsql, psConnection);
            DataTable dt = new DataTable("dt1");

            da.Fill(dt);

            // With ValueMember set to motivoid, cmbEstados.Value is the hidden id column that
            // Guardar reads.
            cmbEstados.DataSource = dt;
            cmbEstados.DisplayMember = "descripcion";
            cmbEstados.ValueMember = "motivoid";

        }

        private void txtRecordatorio_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter only moves focus to Guardar; it does not save.
            if(e.KeyCode == Keys.Enter)
            {
                cmdGuardar.Focus();
            }
        }

        private void cmdCancelar_Click(object sender, EventArgs e)
        {
            // Only empty text is stopped here; whitespace-only text goes on to Guardar's trimmed
            // check.
            if(string.IsNullOrEmpty(txtRecordatorio.Text))
            {
                //Si no ingreso un comentario, no dejo que guarde
                MessageBox.Show("¡Debe ingresar una nota final para cerrar el seguimiento!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            else
            {
                // Guardar's checks and writes, which close the dialog once they are saved.
                cmdGuardar_Click(sender, e);
            }
        }

        private void frmAgregarNotaFinalSeguimiento_Load(object sender, EventArgs e)
        {
             CargarMotivos();
        }

    }
}
