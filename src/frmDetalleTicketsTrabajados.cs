/*
 * Shows the tickets one salesperson worked in a date range, loaded from PostgreSQL set-returning
 * functions into the typed dataset that the designer binds to the grid. Each constructor stores
 * its arguments, fills the salesperson combo from the given code list and runs a first load. The
 * date pickers and the combo only update FechaDesde, FechaHasta and CodigoVendedor.
 * CargarDataDetalleTickets reads those fields, so a new query happens when the Consultar button is
 * clicked or the quick-search box is emptied. Cell buttons in the grid open child forms under the
 * same MDI parent, and the quick search filters on the hidden concatenacion column.
 */
namespace SistemaTeleventas
{
    #region USING DIRECTIVES

    using System;
    using System.Collections;
    using Galnelin.Core.Televentas;
    using Galnelin.Core.Users_Login;
    using Devart.Data.PostgreSql;
    using Infragistics.Win;
    using Infragistics.Win.UltraWinGrid;
    using System.Data;
    using System.Windows.Forms;
    using System.Data.Common;

    #endregion

    public partial class frmDetalleTicketsTrabajados : Form
    {
        #region PUBLIC ATTRIBUTES

        /// <summary>
        /// Query bounds and salesperson code that CargarDataDetalleTickets reads. The picker and
        /// combo handlers overwrite them, and nothing reloads until a query is triggered.
        /// </summary>
        public DateTime FechaDesde;
        public DateTime FechaHasta;
        public string CodigoVendedor;
        private PgSqlConnection psConnection;
        public string Sucursal;
        private ArrayList ListaVendedores;
        private ArrayList ListaTickets;
        private UsersLogin UserActual;
        /// <summary>
        /// Set to true only at the end of CargarVendedoresCombobox. Until then, combo value changes
        /// made by the constructors do not overwrite CodigoVendedor.
        /// </summary>
        bool PrimeraCargaFinalizada;
        /// <summary>
        /// Selects which database function CargarDataDetalleTickets calls. When true,
        /// vTipoTicketAVer is sent as the query type.
        /// </summary>
        bool UtilizaTipoTicketFiltroVer;
        TipoTicketsVer vTipoTicketAVer;
        #endregion

        /// <summary>
        /// The integer value is what reaches the database as p_tipo_consulta. For example,
        /// TicketCreadosHoy is sent as 2.
        /// </summary>
        public enum TipoTicketsVer : int
        {
            TicketAbiertosDiasAnteriores = 1,
            TicketCreadosHoy = 2,
            TicketRutaVirtual = 3,
            TicketTotalCotizado = 4,
            TicketTotalFacturado = 5,
            TicketTotalFacturado_Mostrador = 6,
            TicketTotalFacturado_Delivery = 7,
        }

        private UsersLogin User_Actual
        {
            set
            {
                UserActual = value;
            }
        }

        #region BUILDERS

        public frmDetalleTicketsTrabajados(PgSqlConnection pscConnection,
                                           DateTime pFechaDesde,
                                           DateTime pFechaHasta,
                                           string pCodigoVendedor,
                                           string sSucursal,
                                           ArrayList pListaVendedores,
                                           UsersLogin pUserActual)
        {
            PrimeraCargaFinalizada = false;
            InitializeComponent();
            this.psConnection = pscConnection;
            this.CodigoVendedor = pCodigoVendedor;
            this.UserActual = pUserActual;
            // Assigning the picker fires its ValueChanged handler, which writes back the same
            // date, so field and picker agree from the start.
            this.dtpDesdeDetalle.Value = FechaDesde = pFechaDesde;
            this.dtpHastaDetalle.Value = FechaHasta = pFechaHasta;
            Galnelin.Core.Vendedor sVendedor = new Galnelin.Core.Vendedor(ref pscConnection);
            sVendedor.RecuperarRegistro(pCodigoVendedor.Trim());
            // This runs before the combo has any rows. The value is replaced when
            // CargarVendedoresCombobox assigns the code.
            this.cbxTelevendedor.Value = sVendedor.Nombre;
            this.Sucursal = sSucursal;
            this.ListaVendedores = pListaVendedores;
            this.UtilizaTipoTicketFiltroVer = false; //SE UTILIZA ESTA RUTINA YA QUE NO SE ENVIA UN TIPO DE TICKET COMO FILTRO PARA CARGAR LOS DETALLES
            CargarVendedoresCombobox();
            CargarDataDetalleTickets();
        }
        public frmDetalleTicketsTrabajados(PgSqlConnection pscConnection,
                                          DateTime pFechaDesde,
                                          DateTime pFechaHasta,
                                          string pCodigoVendedor,
                                          string sSucursal,
                                          ArrayList pListaVendedores,
                                          UsersLogin pUserActual,
                                          TipoTicketsVer pTipoTicket)
        {
            PrimeraCargaFinalizada = false;
            InitializeComponent();
            this.psConnection = pscConnection;
            this.CodigoVendedor = pCodigoVendedor;
            this.UserActual = pUserActual;
            this.dtpDesdeDetalle.Value = FechaDesde = pFechaDesde;
            this.dtpHastaDetalle.Value = FechaHasta = pFechaHasta;
            Galnelin.Core.Vendedor sVendedor = new Galnelin.Core.Vendedor(ref pscConnection);
            sVendedor.RecuperarRegistro(pCodigoVendedor.Trim());
            this.cbxTelevendedor.Value = sVendedor.Nombre;
            this.Sucursal = sSucursal;
            this.ListaVendedores = pListaVendedores;
            CargarVendedoresCombobox();
            // The type is stored before CargarDataDetalleTickets, because that method reads it in
            // the filtered branch.
            this.vTipoTicketAVer = pTipoTicket;
            this.UtilizaTipoTicketFiltroVer = true; // SE UTILIZA ESTA RUTINA YA QUE SE ENVIA UN TIPO DE TICKET COMO FILTRO PARA CARGAR LOS DETALLES
            CargarDataDetalleTickets();
        }

        #endregion

        #region CUSTOM METHODS

        /// <summary>
        /// Adds one combo row for each code in ListaVendedores whose record is found; codes that
        /// fail lookup are skipped. It then selects the current salesperson by code, because the
        /// combo's ValueMember is codigo.
        /// </summary>
        private void CargarVendedoresCombobox()
        {
            foreach (string Item in this.ListaVendedores)
            {
                Galnelin.Core.Vendedor sVendedor = new Galnelin.Core.Vendedor(ref psConnection);
                if (sVendedor.RecuperarRegistro(Item.Trim()))
                {
                    DataRow sDataRow = this.dsMonitoreo1.vendedores_en_detalle.NewRow();
                    sDataRow["codigo"] = sVendedor.CodigoVendedor;
                    sDataRow["nombre"] = sVendedor.Nombre;
                    this.dsMonitoreo1.vendedores_en_detalle.Rows.Add(sDataRow);
                }
            }
            // This assignment still happens while PrimeraCargaFinalizada is false, so
            // cbxTelevendedor_ValueChanged leaves CodigoVendedor as it is.
            cbxTelevendedor.Value = this.CodigoVendedor;
            // Recuperar el nombre del vendedor que estamos viendo el detalle

            Galnelin.Core.Vendedor oTelevendedor = new Galnelin.Core.Vendedor(ref psConnection);
            // The displayed text is set to the salesperson's name, including when the code was not
            // among the combo rows.
            if (oTelevendedor.RecuperarRegistro(CodigoVendedor.Trim()))
                this.cbxTelevendedor.Text = oTelevendedor.Nombre;

            PrimeraCargaFinalizada = true;
        }
        /// <summary>
        /// Both branches clear detalles_tickets before filling it, so a reload replaces the rows
        /// instead of adding to them. On any exception a message box is shown, and the table keeps
        /// whatever the failed fill left in it.
        /// </summary>
        private void CargarDataDetalleTickets()
        {
            if (!this.UtilizaTipoTicketFiltroVer)
            {

                // Antes de cargar los datos borrar los que ya tenemos en el dataset
                try
                {
                    this.dsMonitoreo1.detalles_tickets.Clear();
                    string strSql = @"select * from televentas.dt_devuelve_resumen_tickets_monitoreo (:p_fecha_desde, :p_fecha_hasta,:p_codigo_vendedor);";

                    PgSqlCommand spSQL = new PgSqlCommand(strSql, psConnection);
                    // This branch sends the dates as timestamps, so the time part the pickers hold
                    // reaches the function.
                    spSQL.Parameters.Add("p_fecha_desde", PgSqlType.TimeStamp).Value = FechaDesde;
                    spSQL.Parameters.Add("p_fecha_hasta", PgSqlType.TimeStamp).Value = FechaHasta;
                    spSQL.Parameters.Add("p_codigo_vendedor", PgSqlType.VarChar).Value = CodigoVendedor;

                    PgSqlDataAdapter sAdapter = new PgSqlDataAdapter(spSQL);
                    sAdapter.Fill(this.dsMonitoreo1.detalles_tickets);
                    this.lblTotalRows.Text = "Total Tickets: " + this.grDetalleTickets.Rows.Count.ToString();
                }
                catch (Exception ee)
                {
                    MessageBox.Show("¡No se pudo cargar el detalle de Tickets!" + ee.Message, "Error de SQL",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {

                // Antes de cargar los datos borrar los que ya tenemos en el dataset
                try
                {
                    this.dsMonitoreo1.detalles_tickets.Clear();

                    string strSql = @"select * from televentas.dt_devuelve_resumen_tickets_monitoreo_v2 (
                                                                                                      :p_fechai,
                                                                                                      :p_fechaf,
                                                                                                      :p_codigo_vendedor,
                                                                                                      :p_tipo_consulta);";

                    PgSqlCommand spSQL = new PgSqlCommand(strSql, psConnection);
                    // This branch sends the dates as Date, so only the day is passed.
                    spSQL.Parameters.Add("p_fechai", PgSqlType.Date).Value = FechaDesde;
                    spSQL.Parameters.Add("p_fechaf", PgSqlType.Date).Value = FechaHasta;
                    spSQL.Parameters.Add("p_codigo_vendedor", PgSqlType.VarChar).Value = CodigoVendedor;
                    // The enum becomes its integer value, for example TicketTotalFacturado becomes
                    // 5.
                    spSQL.Parameters.Add("p_tipo_consulta", PgSqlType.Int).Value = Convert.ToInt32(this.vTipoTicketAVer);

                    PgSqlDataAdapter sAdapter = new PgSqlDataAdapter(spSQL);
                    sAdapter.Fill(this.dsMonitoreo1.detalles_tickets);
                    this.lblTotalRows.Text = "Total Tickets: " + this.grDetalleTickets.Rows.Count.ToString();
                }
                catch (Exception ee)
                {
                    MessageBox.Show("¡No se pudo cargar el detalle de Tickets!" + ee.Message, "Error de SQL",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }

            // Runs after either branch, including after a failed load, over whatever rows the grid
            // holds. A DBNull cell turns into an empty string and gets no highlight.
            foreach (UltraGridRow Renglon in this.grDetalleTickets.Rows)
            {
                // The comparison ignores case, so "Si" and "SI" both get the bold salmon style.
                if (Renglon.Cells["seguimiento"].Value.ToString().ToUpper() == "SI")
                {
                    Renglon.Cells["seguimiento"].Appearance.FontData.Bold = DefaultableBoolean.True;
                    Renglon.Cells["seguimiento"].Appearance.BackColor = System.Drawing.Color.LightSalmon;
                }

                //Si el ticket esta en estado cerrado, pintar la comlumna indicador donde se consulta el detalle del cierre del ticket.
                if (Renglon.Cells["estado"].Value.ToString().ToUpper() == "CERRADO")
                {
                    // Highlights the close-reason button only for rows whose estado text is
                    // "cerrado" in any case.
                    Renglon.Cells["ver_motivo_cierre"].Appearance.BackColor = System.Drawing.Color.LightBlue;
                }
                
            }
        }

        #endregion

        #region GRID EVENTS

        /// <summary>
        /// Every button opens a non-modal child form that shares this form's MDI parent. The ticket
        /// id is read first from the clicked row and is used by each case.
        /// </summary>
        private void grDetalleTickets_ClickCellButton(object sender, CellEventArgs e)
        {
            e.Cell.Row.Selected = true;
            int iTicketId = Convert.ToInt32(e.Cell.Row.Cells["ticket_id"].Value);
            switch (e.Cell.Column.Key)
            {
                //Ver Ticket
                case "ver_ticket":
                    frmVerTicket sVerTicket = new frmVerTicket(psConnection, iTicketId, Sucursal, "Manager", this.UserActual);
                    sVerTicket.MdiParent = this.MdiParent;
                    sVerTicket.Show();
                    break;

                //Ver tiempo llamada saliente
                case "tiempo_total_llamada_saliente":
                    // An empty cell means there is no call time to show, so no form opens.
                    if (!String.IsNullOrEmpty(e.Cell.Text))
                    {
                        frmDetalleLlamadasTelevendedor sfrmDetalleLlamadasTelevendedor = new frmDetalleLlamadasTelevendedor(psConnection, iTicketId, (int)TeleventasTools.Tipo_Llamada.Saliente);
                        sfrmDetalleLlamadasTelevendedor.MdiParent = this.MdiParent;
                        sfrmDetalleLlamadasTelevendedor.Show();
                    }
                    break;

                //Ver tiempo llamada entrante
                case "tiempo_total_llamada_entrante":
                    if (!String.IsNullOrEmpty(e.Cell.Text))
                    {
                        frmDetalleLlamadasTelevendedor sfrmDetalleLlamadasTelevendedor = new frmDetalleLlamadasTelevendedor(psConnection, iTicketId, (int)TeleventasTools.Tipo_Llamada.Entrante);
                        sfrmDetalleLlamadasTelevendedor.MdiParent = this.MdiParent;
                        sfrmDetalleLlamadasTelevendedor.Show();
                    }
                    break;

                //Ver el log de seguimiento del ticket
                case "seguimiento":
                    // This check matches only the exact text "Si", unlike the case-insensitive
                    // check used for highlighting.
                    if (e.Cell.Value.ToString() == "Si")
                    {
                        frmVerLogSeguimientoTicket sfrmVerLogSeguimientoTicket = new frmVerLogSeguimientoTicket(psConnection, iTicketId);
                        sfrmVerLogSeguimientoTicket.MdiParent = MdiParent;
                        sfrmVerLogSeguimientoTicket.Show();
                    }
                    break;
                //Consulta por el motivo de Cierre de ticket
                case "ver_motivo_cierre":
                    // The ticket is loaded again from the database. The form opens only when the
                    // stored state is Cerrado, whatever the grid's estado column shows.
                    Ticket oTicket = new Ticket(this.psConnection);

                    if (oTicket.RecuperarRegistro(iTicketId))
                    {
                        if (oTicket.EstadoTicket == (int)TeleventasTools.Estado_ticket.Cerrado) // Esto indica que esta cerrado el ticket.
                        {
                            frmConsultaMotivoCierreTicket objfrmConsultaMotivoCierreTickets = new frmConsultaMotivoCierreTicket(this.psConnection, iTicketId);
                            objfrmConsultaMotivoCierreTickets.MdiParent = this.MdiParent;
                            objfrmConsultaMotivoCierreTickets.Show();
                        }
                    }

                    break;
            }

        }

        #endregion

        #region TEXTBOX EVENTS

        /// <summary>
        /// Resets every column filter. When the grid has rows and the box has a value, it adds a
        /// Like condition on concatenacion. For example, typing ABC gives the pattern *ABC*, which
        /// matches any row containing ABC.
        /// </summary>
        private void txtBusquedaRapida_ValueChanged(object sender, EventArgs e)
        {
            UltraGridBand band = grDetalleTickets.DisplayLayout.Bands[0];
            band.Override.AllowRowFiltering = DefaultableBoolean.True;
            band.Columns["concatenacion"].AllowRowFiltering = DefaultableBoolean.True;
            band.Override.RowFilterMode = RowFilterMode.AllRowsInBand;
            band.ColumnFilters["concatenacion"].FilterConditions.Clear();

            grDetalleTickets.DisplayLayout.Bands[0].ColumnFilters.ClearAllFilters();

            if (grDetalleTickets.Rows.Count > 0)
            {
                if (this.txtBusquedaRapida.Value != System.DBNull.Value && this.txtBusquedaRapida.Value != null)
                {
                    grDetalleTickets.DisplayLayout.Bands[0].ColumnFilters["concatenacion"].FilterConditions.Add(FilterComparisionOperator.Like, '*' + this.txtBusquedaRapida.Value.ToString() + '*');
                }

            }

            // Emptying the box runs a fresh query with the current pickers and combo selection,
            // not just a filter reset.
            if (String.IsNullOrEmpty(this.txtBusquedaRapida.Text))
            {
                this.CargarDataDetalleTickets();
            }

        }

        #endregion

        #region FORM EVENTS

        /// <summary>
        /// Adds Sum summaries for cotizado and facturado. With the format, a total of 1234567 shows
        /// as L 1,234,567.
        /// </summary>
        private void frmDetalleTicketsTrabajados_Load(object sender, EventArgs e)
        {
            // Summaries para las columnas Cotizado y Facturado
            SummarySettings cotizado;
            cotizado = this.grDetalleTickets.DisplayLayout.Bands[0].Summaries.Add("cotizado", SummaryType.Sum, this.grDetalleTickets.DisplayLayout.Bands[0].Columns["cotizado"]);
            cotizado.DisplayFormat = "L {0:#,##0}";
            cotizado.Appearance.TextHAlign = HAlign.Right;
            SummarySettings facturado;
            facturado = this.grDetalleTickets.DisplayLayout.Bands[0].Summaries.Add("facturado", SummaryType.Sum, this.grDetalleTickets.DisplayLayout.Bands[0].Columns["facturado"]);
            facturado.DisplayFormat = "L {0:#,##0}";
            facturado.Appearance.TextHAlign = HAlign.Right;
            // Assigning "0" first makes the next assignment a real change. ValueChanged then fires
            // with empty text, which clears filters and reloads the data.
            this.txtBusquedaRapida.Value = "0";
            this.txtBusquedaRapida.Value = "";
        }
        #endregion

        /// <summary>
        /// After the first load, this stores the selected code, trimmed, for the next query; it
        /// does not reload the grid.
        /// </summary>
        private void cbxTelevendedor_ValueChanged(object sender, EventArgs e)
        {
            if (PrimeraCargaFinalizada)
            {
                CodigoVendedor = this.cbxTelevendedor.Value.ToString().Trim();
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            CargarDataDetalleTickets();
        }

        private void lblTotalRows_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Only stores the date. The grid changes on the next call to CargarDataDetalleTickets.
        /// </summary>
        private void dtpDesdeDetalle_ValueChanged(object sender, EventArgs e)
        {
            FechaDesde = this.dtpDesdeDetalle.Value;
        }

        private void dtpHastaDetalle_ValueChanged(object sender, EventArgs e)
        {
            FechaHasta = this.dtpHastaDetalle.Value;
        }
    }
}
