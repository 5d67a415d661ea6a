using System;
using System.Data;
using System.Windows.Forms;
using Devart.Data.PostgreSql;
using Core.Clases.CajaDialogo;

namespace SistemaTeleventas
{
    /// <summary>
    /// Lists the quotes, invoices and returns linked to a ticket.
    /// </summary>
    public partial class frmVerDocumentosEnTicket : Form
    {
        private PgSqlConnection psConnection;
        private DataTable detalle = new DataTable("detalle");

        public frmVerDocumentosEnTicket(PgSqlConnection pConnection, int pTicketID)
        {
            InitializeComponent();
            psConnection = pConnection;
            lblTicket.Text = "Ticket # " + pTicketID;
            try
            {
                if (psConnection.State != ConnectionState.Open) psConnection.Open();
                PgSqlCommand cmd = new PgSqlCommand("select * from televentas.ft_carga_documentos_ligados_al_ticket(:ticketid)", psConnection);
                cmd.Parameters.Add("ticketid", PgSqlType.Int).Value = pTicketID;
                new PgSqlDataAdapter(cmd).Fill(detalle);
                grdDetalle.DataSource = detalle;
            }
            catch (Exception ex)
            {
                CajaDialogo.Error(ex.Message);
            }
        }

        private void cmdCerrar_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
