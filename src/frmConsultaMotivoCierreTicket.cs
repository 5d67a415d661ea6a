using System;
using System.Data;
using System.Windows.Forms;
using Devart.Data.PostgreSql;
using Core.Clases.CajaDialogo;

namespace SistemaTeleventas
{
    /// <summary>
    /// Shows why and when the ticket was closed.
    /// </summary>
    public partial class frmConsultaMotivoCierreTicket : Form
    {
        private PgSqlConnection psConnection;
        private DataTable detalle = new DataTable("detalle");

        public frmConsultaMotivoCierreTicket(PgSqlConnection pConnection, int pTicketID)
        {
            InitializeComponent();
            psConnection = pConnection;
            lblTicket.Text = "Ticket # " + pTicketID;
            try
            {
                if (psConnection.State != ConnectionState.Open) psConnection.Open();
                PgSqlCommand cmd = new PgSqlCommand("select * from televentas.ft_consulta_motivo_cierre_ticket(:p_ticketid)", psConnection);
                cmd.Parameters.Add("p_ticketid", PgSqlType.Int).Value = pTicketID;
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
