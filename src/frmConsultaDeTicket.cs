/*
 * Fills a read-only grid with the rows a database function returns for one ticket. Each subclass
 * below supplies only the window title and the function name. The constructor runs the query once,
 * so the data does not refresh while the form is open, and the close button only closes the form.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Devart.Data.PostgreSql;
using Core.Clases.CajaDialogo;

namespace SistemaTeleventas
{
    /// <summary>
    /// Shows what a function of the database gives for one ticket; the forms below name the function.
    /// </summary>
    public partial class frmConsultaDeTicket : Form
    {
        /// <summary>
        /// Starts with no columns; Fill creates them from whatever the function returns.
        /// </summary>
        private DataTable detalle = new DataTable("detalle");

        /// <summary>
        /// Protected, so the form is created only through the subclasses, each of which passes a
        /// fixed function name.
        /// </summary>
        protected frmConsultaDeTicket(PgSqlConnection psConnection, int pTicketID, string titulo, string funcion)
        {
            InitializeComponent();
            Text = titulo;
            lblTicket.Text = "Ticket # " + pTicketID;
            try
            {
                if (psConnection.State != ConnectionState.Open) psConnection.Open();
                // The function name is placed into the SQL text, while the ticket id is bound as a
                // parameter.
                PgSqlCommand cmd = new PgSqlCommand("select * from " + funcion + "(:p_ticketid)", psConnection);
                cmd.Parameters.Add("p_ticketid", PgSqlType.Int).Value = pTicketID;
                new PgSqlDataAdapter(cmd).Fill(detalle);
                grdDetalle.DataSource = detalle;
            }
            catch (Exception ex)
            {
                // On failure the error is shown but the form still opens, with the ticket number
                // in the label and no data in the grid.
                CajaDialogo.Error(ex.Message);
            }
        }

        private void cmdCerrar_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }

    /// <summary>The quotes, invoices and returns linked to a ticket.</summary>
    public class frmVerDocumentosEnTicket : frmConsultaDeTicket
    {
        public frmVerDocumentosEnTicket(PgSqlConnection pConnection, int pTicketID)
            : base(pConnection, pTicketID, "Documentos del ticket", "televentas.ft_carga_documentos_ligados_al_ticket") { }
    }

    /// <summary>The ticket's follow-ups and their notes.</summary>
    public class frmVerLogSeguimientoTicket : frmConsultaDeTicket
    {
        public frmVerLogSeguimientoTicket(PgSqlConnection pConnection, int pTicketID)
            : base(pConnection, pTicketID, "Seguimientos del ticket", "televentas.ft_log_seguimiento_ticket") { }
    }

    /// <summary>Why and when the ticket was closed.</summary>
    public class frmConsultaMotivoCierreTicket : frmConsultaDeTicket
    {
        public frmConsultaMotivoCierreTicket(PgSqlConnection pConnection, int pTicketID)
            : base(pConnection, pTicketID, "Motivo de cierre del ticket", "televentas.ft_consulta_motivo_cierre_ticket") { }
    }
}
