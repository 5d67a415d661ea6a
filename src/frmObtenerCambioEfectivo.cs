/*
 * Windows Forms dialog that collects the delivery and cash-change details of a televentas ticket.
 * The constructor takes the PostgreSQL connection and the ticket. It loads the payment-method
 * list, prefills address, contact and notes from the ticket or its client record, then reads the
 * ticket's invoice count, total and per-invoice rows. The user either pays all invoices with one
 * total, where change is amount paid minus total, or ticks invoices in a grid and enters what is
 * paid for each, with change worked out per row. Saving validates the chosen mode, asks for
 * confirmation and hands everything to the ticket between beginning and committing a transaction,
 * closing with OK on success.
 */
#define TRACE
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;
using Devart.Data.PostgreSql;
using Galnelin.Core;
using Galnelin.Core.Televentas;
using Core.Clases.CajaDialogo;

namespace SistemaTeleventas
{
    public class frmObtenerCambioEfectivo : System.Windows.Forms.Form
    {
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor txtMontoTotalEnFacturas;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor txtClientePagaraCon;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor txtCambio;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraButton cmdGuardarContinuar;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor txtCantidadFacturas;
        /// <summary>
        /// Connection supplied by the caller and used by every query here and by the save
        /// transaction; the form never disposes it.
        /// </summary>
        private PgSqlConnection psConnection = null;
        /// <summary>
        /// Ticket being edited; it supplies the prefilled values and receives the result through
        /// GuardarDetallePago.
        /// </summary>
        private Ticket ticket;
        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private Infragistics.Win.Misc.UltraLabel lblopcionEntrega;
        private Infragistics.Win.Misc.UltraLabel lblNumeroTicket;
        private Infragistics.Win.Misc.UltraLabel lblFechayHoraTicketCreado;
        private Infragistics.Win.Misc.UltraLabel ultraLabel9;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private Infragistics.Win.Misc.UltraLabel ultraLabel10;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox ultraPictureBox1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtDireccionEntrega;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.Misc.UltraButton cmdCancelar;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtObservacionesEntrega;
        private Infragistics.Win.Misc.UltraLabel ultraLabel11;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl uTabFormaPago;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtObservacionesPago;
        private Infragistics.Win.Misc.UltraLabel ultraLabel12;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet opcionPago;
        private Infragistics.Win.UltraWinGrid.UltraGrid grdDetalleFormaPago;
        /// <summary>
        /// Typed dataset holding two tables: formapago, bound to the per-invoice grid, and
        /// direcciones_envio, bound to the address chooser.
        /// </summary>
        private SistemaTeleventas.Datasets.dsTickets dsTickets1;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox ultraPictureBox2;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox ultraPictureBox3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel13;
        private Infragistics.Win.Misc.UltraLabel ultraLabel14;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtNombreContacto;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit txtTelefonoContacto;
        private Infragistics.Win.UltraWinGrid.UltraCombo cmbFormaPago;
        private Infragistics.Win.Misc.UltraLabel ultraLabel15;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkMismaPersonaPaga;
        private Infragistics.Win.UltraWinGrid.UltraCombo cbxDirecciones;
        private Infragistics.Win.Misc.UltraLabel lblDireccionElejir;
        /// <summary>
        /// Coordinates of the chosen credit-client address; only created in the constructor's
        /// credit-account branch, and refreshed when another address is picked.
        /// </summary>
        public SistemaTeleventas.Clases.CoordenadasClienteCredito CoordClienteCredito;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// The order of steps matters: CargarFormaPago must bind the payment combo before
        /// ObtenerVentaTicket assigns its value, and the grid's forma_pago column uses that combo
        /// as its editor.
        /// </summary>
        public frmObtenerCambioEfectivo(PgSqlConnection pConnection, Ticket pTicket)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            psConnection = pConnection;
            ticket = pTicket;
            CargarFormaPago();
            lblNumeroTicket.Text = string.Format("{0:0}",ticket.TicketID);
            // Day without a leading zero, two-digit month, four-digit year and a 12-hour clock
            // with the AM/PM designator.
            lblFechayHoraTicketCreado.Text = ticket.FechaHoraPosteo.ToString("d/MM/yyyy hh:mm tt");
            lblopcionEntrega.Text = ticket.OpcionEntregaDescripcion;

            // Address source by priority: workshop, then exclusive client, then expert client,
            // then credit account; unregistered clients use the address typed for them.
            if(!ticket.ClienteNoRegistrado)
            {
                if(ticket.Taller != null)
                {
                    txtDireccionEntrega.Value = ticket.Taller.DireccionCompleta;
                }
                else if(ticket.ClienteExclusivo != null)
                {
                    txtDireccionEntrega.Value = ticket.ClienteExclusivo.Direccion_Calle + " " + ticket.ClienteExclusivo.Direccion_Referencia;
                }
                else if(ticket.ClienteExperto != null)
                {
                    txtDireccionEntrega.Value = ticket.ClienteExperto.Direccion_Calle + " " + ticket.ClienteExperto.Direccion_Referencia;
                }
                else if(!string.IsNullOrEmpty(ticket.cliente_credito_codigo))
                {
                    cbxDirecciones.Visible = true;
                    lblDireccionElejir.Visible = true;
                    ClienteCredito clienteCredito = new ClienteCredito(psConnection);
                    CoordClienteCredito = new SistemaTeleventas.Clases.CoordenadasClienteCredito(psConnection);
                    clienteCredito.RecuperarRegistro(ticket.cliente_credito_codigo);
                    // Provisional value; it is replaced a few lines below by the default shipping
                    // address looked up by its id.
                    txtDireccionEntrega.Value = clienteCredito.Direccion;
                    // Fills direcciones_envio, the table the address chooser is bound to.
                    CargarDireccionesDeEnvio(ticket.cliente_credito_codigo);
                    txtDireccionEntrega.Text = clienteCredito.RecuperaDireccionCRM(clienteCredito.DireccionIdEnvioPredeterminada);
                    // The second argument is passed as the address type for the default shipping
                    // address.
                    CoordClienteCredito.RecuperarDatos(clienteCredito.DireccionIdEnvioPredeterminada, 1);
                }
            } else {
                txtDireccionEntrega.Value = ticket.Direccion_Cliente_No_Registrado;
            }

            // A non-empty address already saved on the ticket overrides every prefill above, so
            // reopening a ticket shows what was stored.
            if(ticket.DireccionEntrega != null)
            {
                if(ticket.DireccionEntrega != "")
                {
                    txtDireccionEntrega.Value = ticket.DireccionEntrega;
                }
            }

            // Contact name falls back to the client's full name when the ticket has none: expert
            // clients are read directly, exclusive clients are reloaded first and used only if
            // that lookup succeeds.
            if(ticket.Nombre_contacto_recibira_mercaderia != null && ticket.Nombre_contacto_recibira_mercaderia != "")
            {
                txtNombreContacto.Value = ticket.Nombre_contacto_recibira_mercaderia;
            } else {
                if(!ticket.ClienteNoRegistrado)
                {
                    if(ticket.ClienteIDExperto > 0)
                    {
                        txtNombreContacto.Value = ticket.ClienteExperto.Nombres + " " + ticket.ClienteExperto.Apellido1 + " " + ticket.ClienteExperto.Apellido2;
                    }
                    else if(ticket.ClienteIDExclusivo > 0)
                    {
                        if(ticket.ClienteExclusivo.RecuperarRegistro(ticket.ClienteIDExclusivo))
                        {
                            txtNombreContacto.Value = ticket.ClienteExclusivo.Nombres + " " + ticket.ClienteExclusivo.Apellido1 + " " + ticket.ClienteExclusivo.Apellido2;
                        }
                    }
                } else {
                    txtNombreContacto.Value = ticket.ClienteNoRegistradoNombre;
                }
                
            }

            // Only expert clients supply a fallback phone (their mobile); other registered clients
            // leave the mask's default text.
            if(ticket.Telefono_contacto_recibira_mercaderia != null && ticket.Telefono_contacto_recibira_mercaderia != "")
            {
                txtTelefonoContacto.Value = ticket.Telefono_contacto_recibira_mercaderia;
            } else {
                if(!ticket.ClienteNoRegistrado)
                {
                    if(ticket.ClienteExperto != null)
                    {
                        txtTelefonoContacto.Value = ticket.ClienteExperto.Celular;
                    }
                } else {
                    txtTelefonoContacto.Value = ticket.ClienteNoRegistradoNumeroTelefono;
                }
            }

            if(ticket.Observaciones_entrega != null)
            {
                txtObservacionesEntrega.Value = ticket.Observaciones_entrega;
            }

            if(ticket.Observaciones_pago != null)
            {
                txtObservacionesPago.Value = ticket.Observaciones_pago;
            }

            // Runs last so the invoice totals and payment mode are read after the combo and
            // editors are ready.
            ObtenerVentaTicket();
        }

        /// <summary>
        /// Realiza la consulta que recupera las direcciones de envio y del cliente segun la cuenta de credito posee.
        /// </summary>
        /// <param name="pCuentaCredito">Codigo cte_credito</param>

        private void CargarDireccionesDeEnvio(string pCuentaCredito)
        {

                // A failure is shown to the user and leaves the address list empty instead of
                // stopping the form from opening.
                try
                {
                    string query = "select * from televentas.ft_detale_direcciones_cuenta_credito(:p_cuenta_credito);";
                    PgSqlCommand psCmd = new PgSqlCommand(query, this.psConnection);
                    // The account code is trimmed, so padded codes still match.
                    psCmd.Parameters.Add("p_cuenta_credito",PgSqlType.VarChar).Value = pCuentaCredito.Trim();
                    // Cleared before Fill so rows from an earlier load are not duplicated.
                    dsTickets1.direcciones_envio.Clear();

                    PgSqlDataAdapter da =  new PgSqlDataAdapter(psCmd);
                    da.Fill(dsTickets1.direcciones_envio);
                }
                catch (Exception ex) 
                {
                    CajaDialogo.Error("¡No se pudo cargar las direcciones de la cuenta credito!", ex);
                }
        }

        private void ObtenerVentaTicket()
        {
            // Setting the option raises opcionPago_ValueChanged, which shows the tab for that
            // payment mode. A ticket whose payment was never saved (no delivery address) keeps the
            // designer's per-invoice option.
            if(ticket.Pago_Factura_Individual || !string.IsNullOrEmpty(ticket.DireccionEntrega))
            {
                opcionPago.Value = ticket.Pago_Factura_Individual;
            }

            // Returns one row: the number of invoices and their combined amount for the ticket.
            string query = "select cantidad_facturas, monto_total_facturas from televentas.sp_devuelve_datos_venta_ticket ( :ticketid ) ";
            PgSqlCommand psCmd = new PgSqlCommand(query, this.psConnection);
            psCmd.Parameters.Add("ticketid", PgSqlType.Int).Value = ticket.TicketID;

            PgSqlDataReader rs = psCmd.ExecuteReader();
            if(rs.Read())
            {
                // The total is set before the amount paid on purpose: assigning
                // txtClientePagaraCon raises its ValueChanged, which computes change from this
                // total.
                txtCantidadFacturas.Value = rs.GetInt32(0);
                txtMontoTotalEnFacturas.Value = rs.GetDecimal(1);

                if(!ticket.Pago_Factura_Individual)
                {
                    // Only in single-total mode are the saved method and amount restored. Setting
                    // the method first means a card method's automatic copy of the total is then
                    // overwritten by the stored amount.
                    cmbFormaPago.Value = ticket.Forma_Pago;
                    txtClientePagaraCon.Value = ticket.Cliente_Pagara_Con;
                }
            }
            rs.Close();

            // With one invoice or none, the per-invoice option is removed and only the
            // single-total option stays; a missing row also counts as zero here.
            if(Convert.ToInt32(txtCantidadFacturas.Value) <= 1)
            {
                opcionPago.Items.RemoveAt(1);
            }

            query = "select * from televentas.sp_devuelve_datos_facturas_ticket ( :ticketid )";
            psCmd = new PgSqlCommand(query, this.psConnection);
            psCmd.Parameters.Add("ticketid", PgSqlType.Int).Value = ticket.TicketID;

            PgSqlDataAdapter da = new PgSqlDataAdapter(psCmd);

            // The per-invoice rows replace any previous ones; the grid is bound to this table
            // through the designer.
            dsTickets1.formapago.Clear();
            da.Fill(dsTickets1.formapago);
        }

        /// <summary>
        /// Loads every payment method sorted by description; the combo stores formapagoid and shows
        /// descripcion, and the handlers below test that shown text for "Tarjeta".
        /// </summary>
        private void CargarFormaPago()
        {
            string query = @"select formapagoid,
	                               descripcion
                            from televentas.forma_pago fp
                            order by descripcion";
            
            PgSqlCommand psCmd = new PgSqlCommand(query,psConnection);
            PgSqlDataAdapter da = new PgSqlDataAdapter(psCmd);
            DataTable dt = new DataTable("dt1");
            
            da.Fill(dt);

            cmbFormaPago.DataSource = dt;
            cmbFormaPago.ValueMember = "formapagoid";
            cmbFormaPago.DisplayMember = "descripcion";
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("formapagoid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion");
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmObtenerCambioEfectivo));
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("formapago", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("factura");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("total");
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pagara_con");
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cambio");
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("forma_pago");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("seleccionar", 0);
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab5 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab7 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("direcciones_envio", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("direccion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cuenta");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("latitud");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("longitud");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tipo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("orden");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tipo_descripcion");
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.cmbFormaPago = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.ultraLabel15 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraPictureBox2 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.txtMontoTotalEnFacturas = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.txtClientePagaraCon = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.txtCambio = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.txtCantidadFacturas = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraPictureBox3 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.grdDetalleFormaPago = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.dsTickets1 = new SistemaTeleventas.Datasets.dsTickets();
            this.cmdGuardarContinuar = new Infragistics.Win.Misc.UltraButton();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.lblopcionEntrega = new Infragistics.Win.Misc.UltraLabel();
            this.lblNumeroTicket = new Infragistics.Win.Misc.UltraLabel();
            this.lblFechayHoraTicketCreado = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.txtDireccionEntrega = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.cmdCancelar = new Infragistics.Win.Misc.UltraButton();
            this.txtObservacionesEntrega = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            this.uTabFormaPago = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.txtObservacionesPago = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel12 = new Infragistics.Win.Misc.UltraLabel();
            this.opcionPago = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.ultraLabel13 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel14 = new Infragistics.Win.Misc.UltraLabel();
            this.txtNombreContacto = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtTelefonoContacto = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.ultraPictureBox1 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.chkMismaPersonaPaga = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.lblDireccionElejir = new Infragistics.Win.Misc.UltraLabel();
            this.cbxDirecciones = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.ultraTabPageControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFormaPago)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMontoTotalEnFacturas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtClientePagaraCon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCambio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCantidadFacturas)).BeginInit();
            this.ultraTabPageControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalleFormaPago)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsTickets1)).BeginInit();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDireccionEntrega)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtObservacionesEntrega)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uTabFormaPago)).BeginInit();
            this.uTabFormaPago.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtObservacionesPago)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.opcionPago)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNombreContacto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMismaPersonaPaga)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxDirecciones)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.cmbFormaPago);
            this.ultraTabPageControl1.Controls.Add(this.ultraLabel15);
            this.ultraTabPageControl1.Controls.Add(this.ultraPictureBox2);
            this.ultraTabPageControl1.Controls.Add(this.txtMontoTotalEnFacturas);
            this.ultraTabPageControl1.Controls.Add(this.txtClientePagaraCon);
            this.ultraTabPageControl1.Controls.Add(this.txtCambio);
            this.ultraTabPageControl1.Controls.Add(this.txtCantidadFacturas);
            this.ultraTabPageControl1.Controls.Add(this.ultraLabel6);
            this.ultraTabPageControl1.Controls.Add(this.ultraLabel7);
            this.ultraTabPageControl1.Controls.Add(this.ultraLabel10);
            this.ultraTabPageControl1.Controls.Add(this.ultraLabel4);
            this.ultraTabPageControl1.Controls.Add(this.ultraLabel1);
            this.ultraTabPageControl1.Controls.Add(this.ultraLabel2);
            this.ultraTabPageControl1.Controls.Add(this.ultraLabel3);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(711, 173);
            // 
            // cmbFormaPago
            // 
            this.cmbFormaPago.CheckedListSettings.CheckStateMember = "";
            ultraGridColumn6.Header.VisiblePosition = 0;
            ultraGridColumn6.Hidden = true;
            ultraGridColumn7.Header.Caption = "Elija una forma de pago";
            ultraGridColumn7.Header.VisiblePosition = 1;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn6,
            ultraGridColumn7});
            this.cmbFormaPago.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.cmbFormaPago.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cmbFormaPago.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.cmbFormaPago.Location = new System.Drawing.Point(528, 45);
            this.cmbFormaPago.Name = "cmbFormaPago";
            this.cmbFormaPago.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            this.cmbFormaPago.Size = new System.Drawing.Size(162, 25);
            this.cmbFormaPago.TabIndex = 30;
            this.cmbFormaPago.ValueChanged += new System.EventHandler(this.cmbFormaPago_ValueChanged);
            this.cmbFormaPago.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbFormaPago_KeyDown);
            // 
            // ultraLabel15
            // 
            appearance1.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel15.Appearance = appearance1;
            this.ultraLabel15.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            this.ultraLabel15.Location = new System.Drawing.Point(243, 46);
            this.ultraLabel15.Name = "ultraLabel15";
            this.ultraLabel15.Size = new System.Drawing.Size(203, 25);
            this.ultraLabel15.TabIndex = 29;
            this.ultraLabel15.Text = "Forma de pago:";
            // 
            // ultraPictureBox2
            // 
            this.ultraPictureBox2.BackColor = System.Drawing.Color.White;
            this.ultraPictureBox2.BorderShadowColor = System.Drawing.Color.Empty;
            this.ultraPictureBox2.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded4Thick;
            this.ultraPictureBox2.Image = ((object)(resources.GetObject("ultraPictureBox2.Image")));
            this.ultraPictureBox2.Location = new System.Drawing.Point(7, 18);
            this.ultraPictureBox2.Name = "ultraPictureBox2";
            this.ultraPictureBox2.Size = new System.Drawing.Size(125, 130);
            this.ultraPictureBox2.TabIndex = 28;
            // 
            // txtMontoTotalEnFacturas
            // 
            this.txtMontoTotalEnFacturas.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.txtMontoTotalEnFacturas.Location = new System.Drawing.Point(528, 74);
            this.txtMontoTotalEnFacturas.Name = "txtMontoTotalEnFacturas";
            this.txtMontoTotalEnFacturas.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.txtMontoTotalEnFacturas.ReadOnly = true;
            this.txtMontoTotalEnFacturas.Size = new System.Drawing.Size(162, 24);
            this.txtMontoTotalEnFacturas.TabIndex = 4;
            // 
            // txtClientePagaraCon
            // 
            this.txtClientePagaraCon.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.txtClientePagaraCon.Location = new System.Drawing.Point(528, 101);
            this.txtClientePagaraCon.Name = "txtClientePagaraCon";
            this.txtClientePagaraCon.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.txtClientePagaraCon.Size = new System.Drawing.Size(162, 24);
            this.txtClientePagaraCon.TabIndex = 0;
            this.txtClientePagaraCon.ValueChanged += new System.EventHandler(this.txtClientePagaraCon_ValueChanged);
            this.txtClientePagaraCon.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtClientePagaraCon_KeyDown);
            // 
            // txtCambio
            // 
            this.txtCambio.CausesValidation = false;
            this.txtCambio.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.txtCambio.Location = new System.Drawing.Point(528, 128);
            this.txtCambio.Name = "txtCambio";
            this.txtCambio.Nullable = true;
            this.txtCambio.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.txtCambio.ReadOnly = true;
            this.txtCambio.Size = new System.Drawing.Size(162, 24);
            this.txtCambio.TabIndex = 378;
            // 
            // txtCantidadFacturas
            // 
            this.txtCantidadFacturas.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.txtCantidadFacturas.Location = new System.Drawing.Point(528, 16);
            this.txtCantidadFacturas.Name = "txtCantidadFacturas";
            this.txtCantidadFacturas.ReadOnly = true;
            this.txtCantidadFacturas.Size = new System.Drawing.Size(162, 24);
            this.txtCantidadFacturas.TabIndex = 5;
            // 
            // ultraLabel6
            // 
            appearance2.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel6.Appearance = appearance2;
            this.ultraLabel6.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F);
            this.ultraLabel6.Location = new System.Drawing.Point(492, 76);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(127, 25);
            this.ultraLabel6.TabIndex = 22;
            this.ultraLabel6.Text = "Lps.";
            // 
            // ultraLabel7
            // 
            appearance3.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel7.Appearance = appearance3;
            this.ultraLabel7.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F);
            this.ultraLabel7.Location = new System.Drawing.Point(492, 105);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(127, 25);
            this.ultraLabel7.TabIndex = 23;
            this.ultraLabel7.Text = "Lps.";
            // 
            // ultraLabel10
            // 
            appearance4.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel10.Appearance = appearance4;
            this.ultraLabel10.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F);
            this.ultraLabel10.Location = new System.Drawing.Point(492, 133);
            this.ultraLabel10.Name = "ultraLabel10";
            this.ultraLabel10.Size = new System.Drawing.Size(127, 25);
            this.ultraLabel10.TabIndex = 24;
            this.ultraLabel10.Text = "Lps.";
            // 
            // ultraLabel4
            // 
            appearance5.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel4.Appearance = appearance5;
            this.ultraLabel4.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            this.ultraLabel4.Location = new System.Drawing.Point(243, 18);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(203, 25);
            this.ultraLabel4.TabIndex = 7;
            this.ultraLabel4.Text = "Cantidad de Facturas:";
            // 
            // ultraLabel1
            // 
            appearance6.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel1.Appearance = appearance6;
            this.ultraLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            this.ultraLabel1.Location = new System.Drawing.Point(243, 77);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(203, 25);
            this.ultraLabel1.TabIndex = 0;
            this.ultraLabel1.Text = "Monto Total en Facturas:";
            // 
            // ultraLabel2
            // 
            appearance7.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel2.Appearance = appearance7;
            this.ultraLabel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            this.ultraLabel2.Location = new System.Drawing.Point(243, 106);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(203, 25);
            this.ultraLabel2.TabIndex = 1;
            this.ultraLabel2.Text = "Cliente pagará con:";
            // 
            // ultraLabel3
            // 
            appearance8.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel3.Appearance = appearance8;
            this.ultraLabel3.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            this.ultraLabel3.Location = new System.Drawing.Point(243, 133);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(203, 25);
            this.ultraLabel3.TabIndex = 4;
            this.ultraLabel3.Text = "Cambio:";
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.ultraPictureBox3);
            this.ultraTabPageControl2.Controls.Add(this.grdDetalleFormaPago);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(1, 23);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(711, 173);
            // 
            // ultraPictureBox3
            // 
            this.ultraPictureBox3.BackColor = System.Drawing.Color.White;
            this.ultraPictureBox3.BorderShadowColor = System.Drawing.Color.Empty;
            this.ultraPictureBox3.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded4Thick;
            this.ultraPictureBox3.Image = ((object)(resources.GetObject("ultraPictureBox3.Image")));
            this.ultraPictureBox3.Location = new System.Drawing.Point(3, 3);
            this.ultraPictureBox3.Name = "ultraPictureBox3";
            this.ultraPictureBox3.Size = new System.Drawing.Size(94, 161);
            this.ultraPictureBox3.TabIndex = 27;
            // 
            // grdDetalleFormaPago
            // 
            this.grdDetalleFormaPago.DataMember = "formapago";
            this.grdDetalleFormaPago.DataSource = this.dsTickets1;
            this.grdDetalleFormaPago.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            ultraGridColumn8.Header.VisiblePosition = 0;
            ultraGridColumn8.Hidden = true;
            ultraGridColumn8.Width = 68;
            ultraGridColumn9.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            ultraGridColumn9.Header.Caption = "Factura";
            ultraGridColumn9.Header.VisiblePosition = 2;
            ultraGridColumn9.Width = 131;
            ultraGridColumn10.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            appearance9.TextHAlignAsString = "Right";
            ultraGridColumn10.CellAppearance = appearance9;
            ultraGridColumn10.Format = "#,##0.00";
            ultraGridColumn10.Header.Caption = "Total";
            ultraGridColumn10.Header.VisiblePosition = 3;
            ultraGridColumn10.Width = 119;
            appearance10.TextHAlignAsString = "Right";
            ultraGridColumn11.CellAppearance = appearance10;
            ultraGridColumn11.Format = "#,##0.00";
            ultraGridColumn11.Header.Caption = "Pagará Con";
            ultraGridColumn11.Header.VisiblePosition = 4;
            ultraGridColumn11.Width = 105;
            ultraGridColumn12.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            appearance11.TextHAlignAsString = "Right";
            ultraGridColumn12.CellAppearance = appearance11;
            ultraGridColumn12.Format = "#,##0.00";
            ultraGridColumn12.Header.Caption = "Cambio";
            ultraGridColumn12.Header.VisiblePosition = 5;
            ultraGridColumn12.Width = 106;
            ultraGridColumn13.EditorComponent = this.cmbFormaPago;
            ultraGridColumn13.Format = "";
            ultraGridColumn13.Header.Caption = "Forma de Pago";
            ultraGridColumn13.Header.VisiblePosition = 6;
            ultraGridColumn13.Width = 94;
            ultraGridColumn14.DataType = typeof(bool);
            ultraGridColumn14.Header.Caption = "Seleccionar";
            ultraGridColumn14.Header.VisiblePosition = 1;
            ultraGridColumn14.Width = 32;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn12,
            ultraGridColumn13,
            ultraGridColumn14});
            this.grdDetalleFormaPago.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.grdDetalleFormaPago.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
            this.grdDetalleFormaPago.Location = new System.Drawing.Point(103, -1);
            this.grdDetalleFormaPago.Name = "grdDetalleFormaPago";
            this.grdDetalleFormaPago.Size = new System.Drawing.Size(608, 176);
            this.grdDetalleFormaPago.TabIndex = 0;
            this.grdDetalleFormaPago.Text = "Detalle de Pago por Factura";
            this.grdDetalleFormaPago.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.grdDetalleFormaPago_AfterCellUpdate);
            this.grdDetalleFormaPago.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdDetalleFormaPago_KeyDown);
            // 
            // dsTickets1
            // 
            this.dsTickets1.DataSetName = "dsTickets";
            this.dsTickets1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // cmdGuardarContinuar
            // 
            this.cmdGuardarContinuar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            appearance13.Image = SistemaTeleventas.Properties.Resources.disk1;
            this.cmdGuardarContinuar.Appearance = appearance13;
            this.cmdGuardarContinuar.Location = new System.Drawing.Point(481, 494);
            this.cmdGuardarContinuar.Name = "cmdGuardarContinuar";
            this.cmdGuardarContinuar.Size = new System.Drawing.Size(159, 46);
            this.cmdGuardarContinuar.TabIndex = 6;
            this.cmdGuardarContinuar.Text = "Guardar y Salir";
            this.cmdGuardarContinuar.Click += new System.EventHandler(this.cmdGuardarContinuar_Click);
            // 
            // ultraPanel1
            // 
            appearance14.BackColor = System.Drawing.Color.White;
            appearance14.BackColor2 = System.Drawing.Color.Gainsboro;
            appearance14.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            this.ultraPanel1.Appearance = appearance14;
            // 
            // ultraPanel1.ClientArea
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.lblopcionEntrega);
            this.ultraPanel1.ClientArea.Controls.Add(this.lblNumeroTicket);
            this.ultraPanel1.ClientArea.Controls.Add(this.lblFechayHoraTicketCreado);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel9);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel8);
            this.ultraPanel1.Location = new System.Drawing.Point(94, 12);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(635, 86);
            this.ultraPanel1.TabIndex = 20;
            this.ultraPanel1.PaintClient += new System.Windows.Forms.PaintEventHandler(this.ultraPanel1_PaintClient);
            // 
            // lblopcionEntrega
            // 
            appearance15.BackColor = System.Drawing.Color.Transparent;
            appearance15.FontData.BoldAsString = "True";
            appearance15.FontData.SizeInPoints = 11F;
            this.lblopcionEntrega.Appearance = appearance15;
            this.lblopcionEntrega.Location = new System.Drawing.Point(11, 57);
            this.lblopcionEntrega.Name = "lblopcionEntrega";
            this.lblopcionEntrega.Size = new System.Drawing.Size(273, 18);
            this.lblopcionEntrega.TabIndex = 21;
            this.lblopcionEntrega.Text = "Nuevo";
            // 
            // lblNumeroTicket
            // 
            appearance16.BackColor = System.Drawing.Color.Transparent;
            appearance16.FontData.BoldAsString = "True";
            appearance16.FontData.SizeInPoints = 20F;
            this.lblNumeroTicket.Appearance = appearance16;
            this.lblNumeroTicket.Location = new System.Drawing.Point(119, 5);
            this.lblNumeroTicket.Name = "lblNumeroTicket";
            this.lblNumeroTicket.Size = new System.Drawing.Size(165, 29);
            this.lblNumeroTicket.TabIndex = 23;
            this.lblNumeroTicket.Text = "99999";
            // 
            // lblFechayHoraTicketCreado
            // 
            appearance17.BackColor = System.Drawing.Color.Transparent;
            appearance17.FontData.BoldAsString = "True";
            appearance17.FontData.SizeInPoints = 11F;
            this.lblFechayHoraTicketCreado.Appearance = appearance17;
            this.lblFechayHoraTicketCreado.Location = new System.Drawing.Point(87, 38);
            this.lblFechayHoraTicketCreado.Name = "lblFechayHoraTicketCreado";
            this.lblFechayHoraTicketCreado.Size = new System.Drawing.Size(197, 18);
            this.lblFechayHoraTicketCreado.TabIndex = 22;
            this.lblFechayHoraTicketCreado.Text = "01/01/2013 05:30:12 p.m.";
            // 
            // ultraLabel9
            // 
            appearance18.BackColor = System.Drawing.Color.Transparent;
            appearance18.FontData.SizeInPoints = 11F;
            this.ultraLabel9.Appearance = appearance18;
            this.ultraLabel9.Location = new System.Drawing.Point(11, 37);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(117, 18);
            this.ultraLabel9.TabIndex = 19;
            this.ultraLabel9.Text = "Creado el:";
            // 
            // ultraLabel8
            // 
            appearance19.BackColor = System.Drawing.Color.Transparent;
            appearance19.FontData.SizeInPoints = 20F;
            this.ultraLabel8.Appearance = appearance19;
            this.ultraLabel8.Location = new System.Drawing.Point(6, 4);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(117, 34);
            this.ultraLabel8.TabIndex = 18;
            this.ultraLabel8.Text = "Ticket #:";
            // 
            // txtDireccionEntrega
            // 
            this.txtDireccionEntrega.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDireccionEntrega.Location = new System.Drawing.Point(14, 124);
            this.txtDireccionEntrega.Multiline = true;
            this.txtDireccionEntrega.Name = "txtDireccionEntrega";
            this.txtDireccionEntrega.Size = new System.Drawing.Size(375, 69);
            this.txtDireccionEntrega.TabIndex = 0;
            this.txtDireccionEntrega.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDireccionEntrega_KeyDown);
            // 
            // ultraLabel5
            // 
            this.ultraLabel5.Location = new System.Drawing.Point(14, 109);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(116, 20);
            this.ultraLabel5.TabIndex = 27;
            this.ultraLabel5.Text = "Dirección de Entrega:";
            // 
            // cmdCancelar
            // 
            this.cmdCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            appearance22.Image = SistemaTeleventas.Properties.Resources.cancel;
            this.cmdCancelar.Appearance = appearance22;
            this.cmdCancelar.Location = new System.Drawing.Point(645, 494);
            this.cmdCancelar.Name = "cmdCancelar";
            this.cmdCancelar.Size = new System.Drawing.Size(85, 46);
            this.cmdCancelar.TabIndex = 7;
            this.cmdCancelar.Text = "Cancelar";
            this.cmdCancelar.Click += new System.EventHandler(this.cmdCancelar_Click);
            // 
            // txtObservacionesEntrega
            // 
            this.txtObservacionesEntrega.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtObservacionesEntrega.Location = new System.Drawing.Point(12, 219);
            this.txtObservacionesEntrega.Multiline = true;
            this.txtObservacionesEntrega.Name = "txtObservacionesEntrega";
            this.txtObservacionesEntrega.Size = new System.Drawing.Size(362, 37);
            this.txtObservacionesEntrega.TabIndex = 3;
            this.txtObservacionesEntrega.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtObservacionesEntrega_KeyDown);
            // 
            // ultraLabel11
            // 
            this.ultraLabel11.Location = new System.Drawing.Point(12, 201);
            this.ultraLabel11.Name = "ultraLabel11";
            this.ultraLabel11.Size = new System.Drawing.Size(334, 20);
            this.ultraLabel11.TabIndex = 29;
            this.ultraLabel11.Text = "Comentarios, notas u observaciones de Entrega:";
            // 
            // uTabFormaPago
            // 
            this.uTabFormaPago.Controls.Add(this.ultraTabSharedControlsPage1);
            this.uTabFormaPago.Controls.Add(this.ultraTabPageControl1);
            this.uTabFormaPago.Controls.Add(this.ultraTabPageControl2);
            this.uTabFormaPago.Location = new System.Drawing.Point(15, 289);
            this.uTabFormaPago.Name = "uTabFormaPago";
            this.uTabFormaPago.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.uTabFormaPago.Size = new System.Drawing.Size(715, 199);
            this.uTabFormaPago.TabIndex = 4;
            ultraTab5.TabPage = this.ultraTabPageControl1;
            ultraTab5.Text = "Pago Total";
            ultraTab5.Visible = false;
            ultraTab7.TabPage = this.ultraTabPageControl2;
            ultraTab7.Text = "Pago Individual ( Por Factura )";
            this.uTabFormaPago.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab5,
            ultraTab7});
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(711, 173);
            // 
            // txtObservacionesPago
            // 
            this.txtObservacionesPago.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtObservacionesPago.Location = new System.Drawing.Point(380, 219);
            this.txtObservacionesPago.Multiline = true;
            this.txtObservacionesPago.Name = "txtObservacionesPago";
            this.txtObservacionesPago.Size = new System.Drawing.Size(347, 37);
            this.txtObservacionesPago.TabIndex = 5;
            this.txtObservacionesPago.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtObservacionesPago_KeyDown);
            // 
            // ultraLabel12
            // 
            this.ultraLabel12.Location = new System.Drawing.Point(380, 201);
            this.ultraLabel12.Name = "ultraLabel12";
            this.ultraLabel12.Size = new System.Drawing.Size(237, 20);
            this.ultraLabel12.TabIndex = 32;
            this.ultraLabel12.Text = "Nombre de persona que hará el pago:";
            // 
            // opcionPago
            // 
            appearance12.FontData.SizeInPoints = 12F;
            this.opcionPago.Appearance = appearance12;
            this.opcionPago.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.opcionPago.CheckedIndex = 1;
            valueListItem1.DataValue = false;
            valueListItem1.DisplayText = "Pagar Facturas con un solo Total";
            valueListItem2.DataValue = true;
            valueListItem2.DisplayText = "Pagar Facturas Inidividualmente";
            this.opcionPago.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2});
            this.opcionPago.Location = new System.Drawing.Point(15, 261);
            this.opcionPago.Name = "opcionPago";
            this.opcionPago.Size = new System.Drawing.Size(709, 28);
            this.opcionPago.TabIndex = 33;
            this.opcionPago.Text = "Pagar Facturas Inidividualmente";
            this.opcionPago.ValueChanged += new System.EventHandler(this.opcionPago_ValueChanged);
            // 
            // ultraLabel13
            // 
            this.ultraLabel13.Location = new System.Drawing.Point(395, 110);
            this.ultraLabel13.Name = "ultraLabel13";
            this.ultraLabel13.Size = new System.Drawing.Size(208, 25);
            this.ultraLabel13.TabIndex = 34;
            this.ultraLabel13.Text = "Contacto que recibirá producto(s):";
            // 
            // ultraLabel14
            // 
            this.ultraLabel14.Location = new System.Drawing.Point(395, 159);
            this.ultraLabel14.Name = "ultraLabel14";
            this.ultraLabel14.Size = new System.Drawing.Size(106, 20);
            this.ultraLabel14.TabIndex = 35;
            this.ultraLabel14.Text = "Contacto Telefono:";
            // 
            // txtNombreContacto
            // 
            this.txtNombreContacto.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNombreContacto.Location = new System.Drawing.Point(395, 126);
            this.txtNombreContacto.Name = "txtNombreContacto";
            this.txtNombreContacto.NullText = "(Nombre de la persona que recibirá la mercaderia )";
            this.txtNombreContacto.Size = new System.Drawing.Size(332, 21);
            this.txtNombreContacto.TabIndex = 1;
            this.txtNombreContacto.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNombreContacto_KeyDown);
            // 
            // txtTelefonoContacto
            // 
            this.txtTelefonoContacto.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.String;
            this.txtTelefonoContacto.InputMask = "(+999)9999-9999";
            this.txtTelefonoContacto.Location = new System.Drawing.Point(395, 173);
            this.txtTelefonoContacto.Name = "txtTelefonoContacto";
            this.txtTelefonoContacto.Size = new System.Drawing.Size(119, 20);
            this.txtTelefonoContacto.TabIndex = 2;
            this.txtTelefonoContacto.Text = "(+504)-";
            this.txtTelefonoContacto.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtTelefonoContacto_KeyDown);
            // 
            // ultraPictureBox1
            // 
            this.ultraPictureBox1.BackColor = System.Drawing.Color.White;
            this.ultraPictureBox1.BorderShadowColor = System.Drawing.Color.Empty;
            this.ultraPictureBox1.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded4Thick;
            this.ultraPictureBox1.Image = ((object)(resources.GetObject("ultraPictureBox1.Image")));
            this.ultraPictureBox1.Location = new System.Drawing.Point(12, 12);
            this.ultraPictureBox1.Name = "ultraPictureBox1";
            this.ultraPictureBox1.Size = new System.Drawing.Size(76, 86);
            this.ultraPictureBox1.TabIndex = 25;
            // 
            // chkMismaPersonaPaga
            // 
            this.chkMismaPersonaPaga.Location = new System.Drawing.Point(520, 169);
            this.chkMismaPersonaPaga.Name = "chkMismaPersonaPaga";
            this.chkMismaPersonaPaga.Size = new System.Drawing.Size(203, 29);
            this.chkMismaPersonaPaga.TabIndex = 36;
            this.chkMismaPersonaPaga.Text = "La misma persona efectuará pago.";
            this.chkMismaPersonaPaga.CheckedChanged += new System.EventHandler(this.chkMismaPersonaPaga_CheckedChanged);
            // 
            // lblDireccionElejir
            // 
            this.lblDireccionElejir.Location = new System.Drawing.Point(190, 109);
            this.lblDireccionElejir.Name = "lblDireccionElejir";
            this.lblDireccionElejir.Size = new System.Drawing.Size(116, 13);
            this.lblDireccionElejir.TabIndex = 38;
            this.lblDireccionElejir.Text = "Elija una Dirección:";
            this.lblDireccionElejir.Visible = false;
            // 
            // cbxDirecciones
            // 
            this.cbxDirecciones.CheckedListSettings.CheckStateMember = "";
            this.cbxDirecciones.DataMember = "direcciones_envio";
            this.cbxDirecciones.DataSource = this.dsTickets1;
            ultraGridColumn15.Header.VisiblePosition = 0;
            ultraGridColumn15.Hidden = true;
            ultraGridColumn16.Header.Caption = "Dirección";
            ultraGridColumn16.Header.VisiblePosition = 2;
            ultraGridColumn16.Width = 491;
            ultraGridColumn17.Header.VisiblePosition = 3;
            ultraGridColumn17.Hidden = true;
            ultraGridColumn18.Header.VisiblePosition = 4;
            ultraGridColumn18.Hidden = true;
            ultraGridColumn19.Header.VisiblePosition = 5;
            ultraGridColumn19.Hidden = true;
            ultraGridColumn20.Header.VisiblePosition = 6;
            ultraGridColumn20.Hidden = true;
            ultraGridColumn21.Header.Caption = "#";
            ultraGridColumn21.Header.VisiblePosition = 1;
            ultraGridColumn21.Hidden = true;
            ultraGridColumn21.Width = 27;
            ultraGridColumn22.Header.Caption = "Tipo";
            ultraGridColumn22.Header.VisiblePosition = 7;
            ultraGridColumn22.Width = 89;
            ultraGridBand3.Columns.AddRange(new object[] {
            ultraGridColumn15,
            ultraGridColumn16,
            ultraGridColumn17,
            ultraGridColumn18,
            ultraGridColumn19,
            ultraGridColumn20,
            ultraGridColumn21,
            ultraGridColumn22});
            this.cbxDirecciones.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            this.cbxDirecciones.DisplayMember = "direccion";
            this.cbxDirecciones.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cbxDirecciones.Location = new System.Drawing.Point(291, 101);
            this.cbxDirecciones.Name = "cbxDirecciones";
            this.cbxDirecciones.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            this.cbxDirecciones.Size = new System.Drawing.Size(97, 22);
            this.cbxDirecciones.TabIndex = 37;
            this.cbxDirecciones.ValueMember = "orden";
            this.cbxDirecciones.Visible = false;
            this.cbxDirecciones.ValueChanged += new System.EventHandler(this.cbxDirecciones_ValueChanged);
            // 
            // frmObtenerCambioEfectivo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(735, 541);
            this.ControlBox = false;
            this.Controls.Add(this.cbxDirecciones);
            this.Controls.Add(this.chkMismaPersonaPaga);
            this.Controls.Add(this.txtTelefonoContacto);
            this.Controls.Add(this.txtNombreContacto);
            this.Controls.Add(this.ultraLabel14);
            this.Controls.Add(this.txtDireccionEntrega);
            this.Controls.Add(this.ultraLabel13);
            this.Controls.Add(this.opcionPago);
            this.Controls.Add(this.txtObservacionesPago);
            this.Controls.Add(this.ultraLabel12);
            this.Controls.Add(this.uTabFormaPago);
            this.Controls.Add(this.txtObservacionesEntrega);
            this.Controls.Add(this.ultraLabel11);
            this.Controls.Add(this.cmdCancelar);
            this.Controls.Add(this.ultraLabel5);
            this.Controls.Add(this.ultraPictureBox1);
            this.Controls.Add(this.ultraPanel1);
            this.Controls.Add(this.cmdGuardarContinuar);
            this.Controls.Add(this.lblDireccionElejir);
            this.Name = "frmObtenerCambioEfectivo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Obtener detalle de cambio de efectivo en Delivery";
            this.ultraTabPageControl1.ResumeLayout(false);
            this.ultraTabPageControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFormaPago)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMontoTotalEnFacturas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtClientePagaraCon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCambio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCantidadFacturas)).EndInit();
            this.ultraTabPageControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalleFormaPago)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsTickets1)).EndInit();
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtDireccionEntrega)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtObservacionesEntrega)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uTabFormaPago)).EndInit();
            this.uTabFormaPago.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtObservacionesPago)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.opcionPago)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNombreContacto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMismaPersonaPaga)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxDirecciones)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion


        /// <summary>
        /// Change is amount paid minus invoice total, e.g. paying 500 on 350.75 gives 149.25; a
        /// shortfall gives a negative number, which saving rejects.
        /// </summary>
        private void txtClientePagaraCon_ValueChanged(object sender, System.EventArgs e)
        {
            txtCambio.Value = Convert.ToDecimal(txtClientePagaraCon.Value) - Convert.ToDecimal(txtMontoTotalEnFacturas.Value);
        }

        private void cmdGuardarContinuar_Click(object sender, System.EventArgs e)
        {
            
            // Checks run in order, and the first failure shows its message and moves focus to the
            // field at fault: address, then contact, then the rules of the payment mode.
            if(txtDireccionEntrega.Value != null && txtDireccionEntrega.Value != System.DBNull.Value && txtDireccionEntrega.Text.Trim() != "")
            {
                // Name and phone are only tested for having a value here.
                if(txtNombreContacto.Value != null && txtNombreContacto.Value != System.DBNull.Value && txtTelefonoContacto.Value != null && txtTelefonoContacto.Value != System.DBNull.Value)
                {
                    bool lContinuar = true;

                    // Single-total mode: the invoices must total more than zero, the change must
                    // not be negative and the amount paid must be positive. Example: total 350,
                    // paid 300, change -50, rejected.
                    if(!Convert.ToBoolean(opcionPago.Value))
                    {
                        if(Convert.ToDecimal(txtMontoTotalEnFacturas.Value) > 0)
                        {
                            
                            if (Convert.ToDecimal(txtCambio.Value) >= 0) 
                            {
                                if (Convert.ToDecimal(txtClientePagaraCon.Value) <= 0) 
                                {
                                    CajaDialogo.Error("Favor ingrese una cantidad valida!");
                                    txtClientePagaraCon.Focus();
                                    lContinuar = false;
                                }
                            }else{
                                CajaDialogo.Error("El cambio en efectivo no puede ser negativo.");
                                lContinuar = false;
                            }
                        }else{
                            CajaDialogo.Error("No hay facturas relacionadas a este ticket.");
                            lContinuar = false;
                        }
                    } else {
                        // Per-invoice mode: every ticked row must pay at least its total and have
                        // a payment method, and at least one row must be ticked. The loop stops at
                        // the first bad row, and since that row was ticked no second message
                        // appears.
                        if(grdDetalleFormaPago.Rows.Count > 0) 
                        {
                            bool checkSeleccionadoAlMenosUno = false;

                            foreach(UltraGridRow row in grdDetalleFormaPago.Rows)
                            {
                                // A row whose box was never touched holds no value and counts as
                                // not selected.
                                if(Equals(row.Cells["seleccionar"].Value, true))
                                {
                                    checkSeleccionadoAlMenosUno = true;

                                    // Row example: total 820 and pagara_con 800 give -20, so the
                                    // whole save is refused.
                                    if(Convert.ToDecimal(row.Cells["pagara_con"].Value) - Convert.ToDecimal(row.Cells["total"].Value) < 0)
                                    {
                                        CajaDialogo.Error("¡Usted desgloso Incorrectamente la cantidad que el cliente pagará, verifique los datos en la cuadricula!");
                                        lContinuar = false;
                                        break;
                                    }

                                    if(row.Cells["forma_pago"].Value == Convert.DBNull || row.Cells["forma_pago"].Value == null)
                                    {
                                        CajaDialogo.Error("Debe seleccionar obligatoriamente la forma de pago en la factura.");
                                        lContinuar = false;
                                        break;
                                    }
                                }
                            }

                            if(!checkSeleccionadoAlMenosUno)
                            {
                                CajaDialogo.Error("No seleccionó ninguna factura para enviar a Domicilio!");
                                lContinuar = false;
                            }
                        } else {
                            CajaDialogo.Error("No hay factura(s) para enviar!");
                            lContinuar = false;
                        }
                    }
                    
                    if(lContinuar)
                    {
                        DialogResult result = CajaDialogo.Question("¿Desea continuar?");
                        if(result == DialogResult.Yes)
                        {
                            // Nothing is written unless the user confirms; from here a failure
                            // rolls back and leaves the form open for another try.
                            PgSqlTransaction ptx =  psConnection.BeginTransaction();
                            try
                            {
                                // One object array per ticked invoice, ordered factura, total,
                                // pagara_con, cambio, forma_pago; stays empty in single-total
                                // mode.
                                ArrayList arData = new ArrayList();

                                if(Convert.ToBoolean(opcionPago.Value))
                                {
                                    foreach(UltraGridRow gridRow in grdDetalleFormaPago.Rows)
                                    {
                                        if(Equals(gridRow.Cells["seleccionar"].Value, true))
                                        {
                                            object[] values = new object[5];
                                            values[0] = gridRow.Cells["factura"].Value;
                                            values[1] = gridRow.Cells["total"].Value;
                                            values[2] = gridRow.Cells["pagara_con"].Value;
                                            values[3] = gridRow.Cells["cambio"].Value;
                                            values[4] = gridRow.Cells["forma_pago"].Value;

                                            arData.Add(values);
                                        }
                                    }
                                }

                                // Both modes pass the single amount paid and the combo's method; a
                                // null combo value converts to 0.
                                ticket.GuardarDetallePago(txtDireccionEntrega.Text.Trim(),
                                    Convert.ToDecimal(txtClientePagaraCon.Value),
                                    Convert.ToBoolean(opcionPago.Value),
                                    txtObservacionesEntrega.Text.Trim(),
                                    txtObservacionesPago.Text.Trim(),
                                    arData,txtNombreContacto.Text.Trim(),
                                    txtTelefonoContacto.Text.Trim(),
                                    Convert.ToInt32(cmbFormaPago.Value));

                                ptx.Commit();
                                // Setting DialogResult closes a modal form and reports success to
                                // the caller.
                                this.DialogResult = DialogResult.OK;
                            }
                            catch (Exception exception)
                            {
                                ptx.Rollback();
                                CajaDialogo.Error("Error al guardar la forma de pago." +exception.Message);
                            }

                        }
                    }
                }else{
                    CajaDialogo.Error("Necesita el nombre y telefono del contacto que recibirá la mercaderia.");
                    txtNombreContacto.Focus();
                }
            }else{
                CajaDialogo.Error("La dirección de entrega no puede estar vacia.");
                txtDireccionEntrega.Focus();
            }
        }


        /// <summary>
        /// Closing a form shown with ShowDialog returns Cancel to the caller, and nothing is saved.
        /// </summary>
        private void cmdCancelar_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Enter walks the fields in order: address, contact name, phone, delivery notes, payment
        /// notes, payment method, then the amount paid or, for card methods, straight to the save
        /// button.
        /// </summary>
        private void txtDireccionEntrega_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if(e.KeyCode == Keys.Enter)
            {
                txtNombreContacto.Focus();
            }
        }

        private void txtClientePagaraCon_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if(e.KeyCode == Keys.Enter)
            {
                cmdGuardarContinuar.Focus();
            }
        }

        /// <summary>
        /// Keeps exactly one of the two payment tabs visible: true shows the per-invoice grid (tab
        /// 1), false the single-total tab (tab 0).
        /// </summary>
        private void opcionPago_ValueChanged(object sender, System.EventArgs e)
        {
            if(Convert.ToBoolean(opcionPago.Value))
            {
                this.uTabFormaPago.Tabs[1].Visible = true;
                this.uTabFormaPago.Tabs[0].Visible = false;
            }else{
                this.uTabFormaPago.Tabs[1].Visible = false;
                this.uTabFormaPago.Tabs[0].Visible = true;
            }
        }

        private void txtObservacionesEntrega_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if(e.KeyCode == Keys.Enter)
            {
                txtObservacionesPago.Focus();
            }
        }

        private void txtObservacionesPago_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if(e.KeyCode == Keys.Enter)
            {
                cmbFormaPago.Focus();
            }
        }

        /// <summary>
        /// Enter moves to the next cell as Tab would. With Ctrl held, both checks match, so the
        /// cell move happens and then focus jumps to the save button.
        /// </summary>
        private void grdDetalleFormaPago_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if(e.KeyCode == Keys.Enter)
            {
                this.grdDetalleFormaPago.PerformAction(UltraGridAction.NextCellByTab);
            }

            if(e.Control)
            {
                if(e.KeyCode == Keys.Enter)
                {
                    cmdGuardarContinuar.Focus();
                }
            }
        }

        private void txtNombreContacto_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if(e.KeyCode == Keys.Enter)
            {
                this.txtTelefonoContacto.Focus();
            }
        }

        private void txtTelefonoContacto_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if(e.KeyCode == Keys.Enter)
            {
                this.txtObservacionesEntrega.Focus();
            }
        }

        /// <summary>
        /// Choosing a method whose text contains "Tarjeta" fills pagara_con with the invoice total
        /// and locks it; any other method unlocks it.
        /// </summary>
        private void grdDetalleFormaPago_AfterCellUpdate(object sender, CellEventArgs e)
        {
            if(e.Cell.Column.Key == "forma_pago")
            {
                if(e.Cell.Value != Convert.DBNull && e.Cell.Value != null)
                {
                    if(e.Cell.Text.Contains("Tarjeta"))
                    {
                        e.Cell.Row.Cells["pagara_con"].Value = e.Cell.Row.Cells["total"].Value;
                        e.Cell.Row.Cells["pagara_con"].Activation = Activation.Disabled;
                    }else{
                        e.Cell.Row.Cells["pagara_con"].Activation = Activation.AllowEdit;
                    }
                }
            }
            // Recomputed after any cell edit in the row, e.g. total 820 and pagara_con 1000 give
            // cambio 180.
            e.Cell.Row.Cells["cambio"].Value = Convert.ToDecimal(e.Cell.Row.Cells["pagara_con"].Value) - Convert.ToDecimal(e.Cell.Row.Cells["total"].Value);
        }

        private void cmbFormaPago_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if(e.KeyCode == Keys.Enter)
            {
                if(cmbFormaPago.Text.Contains("Tarjeta"))
                {
                    this.cmdGuardarContinuar.Focus();
                }else{
                    this.txtClientePagaraCon.Focus();
                }
            }
        }

        private void cmbFormaPago_ValueChanged(object sender, System.EventArgs e)
        {
            // The text match is case-sensitive. For a card the amount paid equals the total and
            // becomes read-only, so the change computed through txtClientePagaraCon_ValueChanged
            // becomes 0.
            if(cmbFormaPago.Text.Contains("Tarjeta"))
            {
                txtClientePagaraCon.Value = txtMontoTotalEnFacturas.Value;
                txtClientePagaraCon.ReadOnly = true;
            }else{
                txtClientePagaraCon.ReadOnly = false;
            }
        }

        /// <summary>
        /// Copies the receiving contact's name into the field labelled as the payer's name;
        /// unticking clears that field to DBNull.
        /// </summary>
        private void chkMismaPersonaPaga_CheckedChanged(object sender, System.EventArgs e)
        {
            if(chkMismaPersonaPaga.Checked)
            {
                if(txtNombreContacto.Value != System.DBNull.Value && txtNombreContacto.Value != null)
                {
                    txtObservacionesPago.Value = txtNombreContacto.Value;
                }
            }else{
                txtObservacionesPago.Value = Convert.DBNull;
            }
        }

        private void txtCambio_Click(object sender, System.EventArgs e)
        {
            cmdGuardarContinuar.Focus();
        }

        private void txtCambio_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            
        }

        private void txtCambio_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {

        }

        private void txtCambio_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            cmdGuardarContinuar.Focus();
        }

        private void txtCambio_MouseClick_1(object sender, System.Windows.Forms.MouseEventArgs e)
        {
                      
        }

        /// <summary>
        /// The combo's value is its orden column, converted to a row index of direcciones_envio, so
        /// orden must equal the row's position, e.g. orden 2 reads the third row. That row's id and
        /// tipo reload the coordinates.
        /// </summary>
        private void cbxDirecciones_ValueChanged(object sender, System.EventArgs e)
        {
            if (!string.IsNullOrEmpty(cbxDirecciones.Text)) 
            {
                txtDireccionEntrega.Text = cbxDirecciones.Text;

                int iIndice = Convert.ToInt32(cbxDirecciones.Value);

                CoordClienteCredito.RecuperarDatos(dsTickets1.direcciones_envio[iIndice].id, dsTickets1.direcciones_envio[iIndice].tipo);

            }
            
        }

        private void ultraPanel1_PaintClient(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            
        }

    }
}
