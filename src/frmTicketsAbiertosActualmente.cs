/*
 * Lists a client's open tickets in a dialog, so the caller can reopen one or ignore them and start
 * a new ticket. The constructor stores the connection, query and client keys, then loads the data
 * at once, so the rows and header text are ready before the form is shown. Loading fills the bound
 * dataset table, then asks Ticket for each row's quoted and invoiced totals. The caller reads
 * DialogResult: OK means TicketSeleccionado holds the chosen ticket, and Cancel means the user
 * chose to ignore the list.
 */
using System;
using System.Windows.Forms;
using Devart.Data.PostgreSql;
using Galnelin.Core.Televentas;

namespace SistemaTeleventas
{
    public partial class frmTicketsAbiertosActualmente : Form
    {
        private PgSqlConnection psConnection;
        private string Sql;
        private int TipoCliente;
        private string CodigoCliente;
        /// <summary>
        /// Set on every cell button click, before the column is checked, so a Documentos click also
        /// overwrites it.
        /// </summary>
        public int TicketSeleccionado;

        public frmTicketsAbiertosActualmente(PgSqlConnection pscConnection, string psql, int pTipoCliente, string pCodigoCliente)
        {
            InitializeComponent();

            this.psConnection = pscConnection;
            this.Sql = psql;
            this.TipoCliente = pTipoCliente;
            this.CodigoCliente = pCodigoCliente;

            this.CargarDatos();

            // The header text depends on the row count: exactly one row, more than one row, or
            // none.
            if (this.grDetalles.Rows.Count > 0)
            {
                if( this.grDetalles.Rows.Count == 1)
                    this.lblLeyenda.Text = "¡Existe un Ticket Abierto vinculado con éste Cliente!";
                else if( this.grDetalles.Rows.Count > 1)
                    this.lblLeyenda.Text = "¡Parece que Existen varios Tickets vinculados a éste Cliente!";
            }
            else
                this.lblLeyenda.Text = "¡No hay ticket's Abiertos para este cliente!";
        }

        private void CargarDatos()
        {
            try
            {
                // Cleared first so that a reload replaces the earlier rows instead of appending to
                // them.
                dsTickets1.tickets_abiertos_cliente.Clear();
                PgSqlCommand psc = new PgSqlCommand( this.Sql, this.psConnection );
                psc.Parameters.Add("p_tipo_cliente", PgSqlType.Int).Value = this.TipoCliente;
                // A null client code throws here, and the catch below reports it.
                psc.Parameters.Add("p_codigo_cliente", PgSqlType.VarChar).Value = this.CodigoCliente.Trim();
                PgSqlDataAdapter psda = new PgSqlDataAdapter(psc);
                psda.Fill( this.dsTickets1.tickets_abiertos_cliente );
                                
                // The grid is bound to the table just filled, so its rows match the query result.
                // Each row makes two Ticket calls to fill its totals.
                foreach (Infragistics.Win.UltraWinGrid.UltraGridRow DrDetalle in this.grDetalles.Rows)
                {
                    // The name comes from the first row with a non-empty client, and later rows
                    // never overwrite it.
                    if( String.IsNullOrEmpty( this.lblNombreCliente.Text ) )
                        if( !String.IsNullOrEmpty( DrDetalle.Cells["cliente"].Text ) )
                            this.lblNombreCliente.Text = DrDetalle.Cells["cliente"].Text;

                    Ticket TiqueteSeleccionado = new Ticket( psConnection );
                    DrDetalle.Cells["total_cotizado"].Value = TiqueteSeleccionado.TotalCotizadoEnElTicket(Convert.ToInt32(DrDetalle.Cells["ticket"].Value));
                    DrDetalle.Cells["total_facturado"].Value = TiqueteSeleccionado.TotalFacturadoEnElTicket(Convert.ToInt32(DrDetalle.Cells["ticket"].Value));
                }
                                
            }
            catch (Exception Exp)
            {
                // A failure only shows a message, so the form still opens with whatever rows were
                // loaded.
                MessageBox.Show("¡No se pudo ejectura la consulta SQL!\n" + Exp.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        public int CantidadRowsCargados()
        {
            return this.grDetalles.Rows.Count;    
        }

        private void grDetalles_ClickCellButton(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {           
            this.TicketSeleccionado = Convert.ToInt32(e.Cell.Row.Cells["ticket"].Value);

            // Abrir closes the dialog with OK. Documentos opens a non-modal form under the same
            // MDI parent and leaves this dialog open.
            switch (e.Cell.Column.Key)
            {
                case "abrir":
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                    break;

                case "documentos":
                    frmVerDocumentosEnTicket objFrmVerDocumentosEnTicket = new frmVerDocumentosEnTicket(this.psConnection, this.TicketSeleccionado);
                    objFrmVerDocumentosEnTicket.MdiParent = this.MdiParent;
                    objFrmVerDocumentosEnTicket.StartPosition = FormStartPosition.CenterScreen;
                    objFrmVerDocumentosEnTicket.Show();
                    break;
            }
        }
        
        private void button1_Click(object sender, EventArgs e)
        {
            // Cancel tells the caller to ignore the open tickets, and TicketSeleccionado keeps any
            // value set by an earlier Documentos click.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

    }
}
