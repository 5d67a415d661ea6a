/*
 * Shows per-seller ticket and sales figures for a chosen date range, and opens drill-down forms
 * from the grids. Pressing Consultar runs one PostgreSQL function with the two picker dates, fills
 * the resultado_generalesv2 table of the shared dataset, and rebuilds footer totals on the grid
 * bound to it. Button cells on either grid, or a double-clicked row, open detail forms as MDI
 * siblings of this form. Each of these passes the same connection, date range, branch and user,
 * plus a freshly rebuilt list of every seller code in the grid. The connection is supplied by the
 * caller; nothing in this form opens or closes it.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Shared;

using Devart.Data.PostgreSql;
using Core;

namespace SistemaTeleventas
{
	/// <summary>
	/// Descripción breve de frmMonitoreoDeTickets.
	/// </summary>
	public class frmMonitoreoDeTickets : System.Windows.Forms.Form
	{
        /// <summary>
        /// Holds both tables: grDetalleV2 binds to resultado_generalesv2 and grdResumenTickets to
        /// resultado_generales, but only resultado_generalesv2 is filled here.
        /// </summary>
        private SistemaTeleventas.Datasets.dsMonitoreo dsMonitoreo1;
        System.Windows.Forms.Button cmdCargar;
        System.Windows.Forms.DateTimePicker dtpHasta;
        System.Windows.Forms.DateTimePicker dtpDesde;
        System.Windows.Forms.Label label2;
        System.Windows.Forms.Label label1;
        Infragistics.Win.UltraWinEditors.UltraPictureBox ultraPictureBox1;
        private Infragistics.Win.UltraWinGrid.UltraGrid grdResumenTickets;
        private Infragistics.Win.UltraWinGrid.UltraGrid grDetalleV2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraButton cmdClienteNoPudieronSerContactados;
        private PgSqlConnection psConnection;
        private string sSucursal;
        /// <summary>
        /// Rebuilt from the current grid rows just before each drill-down form opens, so it always
        /// matches what is on screen at click time.
        /// </summary>
        private ArrayList ListaVendedores;
        private Galnelin.Core.Users_Login.UsersLogin UserActual;

		/// <summary>
		/// Variable del diseñador requerida.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
        private GroupBox groupBox1;

        // Public Functions
        public frmMonitoreoDeTickets(PgSqlConnection pscConnection,string sucursal,Galnelin.Core.Users_Login.UsersLogin pUserActual)
        {
            //
            // Necesario para admitir el Diseñador de Windows Forms
            //
            InitializeComponent();
            // Stored for every query and child form; the constructor neither opens nor checks the
            // connection.
            psConnection = pscConnection;
            UserActual = pUserActual;
            sSucursal = sucursal;
            ListaVendedores = new ArrayList();
        }
        
        private void cmdCargar_Click(object sender, System.EventArgs e)
        {
            CargarDatosBase();

        }

        private void CargarDatosBase()
        {
            try 
            {
                // Emptied first so repeated loads replace rows instead of appending them; if the
                // query then fails, the grid stays empty.
                dsMonitoreo1.resultado_generalesv2.Clear();

                string sql = "";
                // The named placeholders must match the parameter names added below.
                sql = "select * from televentas.ft_carga_data_monitoreo_tickets_v2(:p_fecha_desde, :p_fecha_hasta);";
                PgSqlCommand psCommand = new PgSqlCommand(sql,psConnection);
                // DateTimePicker.Value keeps the time of day even though only the short date is
                // shown, and it is sent unchanged as a timestamp.
                psCommand.Parameters.Add("p_fecha_desde", PgSqlType.TimeStamp).Value = this.dtpDesde.Value;
                psCommand.Parameters.Add("p_fecha_hasta", PgSqlType.TimeStamp).Value = this.dtpHasta.Value;
                PgSqlDataAdapter psAdapter = new PgSqlDataAdapter(psCommand);
                psAdapter.Fill(this.dsMonitoreo1.resultado_generalesv2);

                // Summaries are cleared before being added again, otherwise every reload would
                // stack another Sum row per column.
                this.grDetalleV2.DisplayLayout.Bands[0].Summaries.Clear();
                foreach (UltraGridColumn col in this.grDetalleV2.DisplayLayout.Bands[0].Columns)
                {
                    // Only int and decimal columns get a footer sum; the percentage column is
                    // excluded because adding up per-seller percentages gives no meaningful total.
                    if ((col.DataType == typeof(decimal) || col.DataType == typeof(int)) && col.Key != "porcentaje_efectividad")
                    {
                        SummarySettings summarySettingFooter = this.grDetalleV2.DisplayLayout.Bands[0].Summaries.Add(SummaryType.Sum, col);
                        // Both branches yield the same pattern, so 12345.6 is shown as 12,346
                        // whether the column is decimal or int.
                        summarySettingFooter.DisplayFormat = (col.DataType == typeof(decimal)) ? "{0:#,###0}" : "{0:#,###0}";
                        summarySettingFooter.Appearance.TextHAlign = Infragistics.Win.HAlign.Right;
                        summarySettingFooter.Appearance.BackColor = Color.LightYellow;
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors from the query, the fill or the summary setup all end up here; the user
                // sees the message and no exception propagates.
                MessageBox.Show("¡No se pudo cargar los datos!" + ex.Message, "Error al Cargar Datos de Televendedores - Tickets",
                        System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
            }
        }
        

        /// <summary>
        /// Double-clicking a summary row opens the worked-tickets detail for that row's seller.
        /// Codes in the list are not trimmed, but the selected code is.
        /// </summary>
        private void ultraGrid1_DoubleClickRow(object sender, Infragistics.Win.UltraWinGrid.DoubleClickRowEventArgs e)
        {
            ListaVendedores.Clear();
            foreach (UltraGridRow ro in grdResumenTickets.Rows)
            {
                ListaVendedores.Add(ro.Cells["codigo_vendedor"].Value.ToString());
            }
            frmDetalleTicketsTrabajados pfrm = new frmDetalleTicketsTrabajados(psConnection, dtpDesde.Value, dtpHasta.Value,e.Row.Cells["codigo_vendedor"].Value.ToString().Trim(), sSucursal, ListaVendedores, UserActual);
            pfrm.MdiParent = this.MdiParent;
            pfrm.Show();
            
        }

        /// <summary>
        /// Only two button columns react: total_llamadas opens the call breakdown, and ver_detalle
        /// opens the worked-tickets detail. Any other key does nothing, although the seller list is
        /// still rebuilt.
        /// </summary>
        private void ultraGrid1_ClickCellButton(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            ListaVendedores.Clear();
            foreach (UltraGridRow ro in grdResumenTickets.Rows)
            {
                ListaVendedores.Add(ro.Cells["codigo_vendedor"].Value.ToString());
            }
            if (e.Cell.Column.Key == "total_llamadas")
            {
                frmDesglosarLlamadasTickets newFrm = new frmDesglosarLlamadasTickets(psConnection, e.Cell.Row.Cells["codigo_vendedor"].Value.ToString().Trim(), dtpDesde.Value, dtpHasta.Value);
                newFrm.MdiParent = this.MdiParent;
                newFrm.Show();
            }
            else
            {
                if (e.Cell.Column.Key == "ver_detalle")
                {
                    frmDetalleTicketsTrabajados newFrm = new frmDetalleTicketsTrabajados(psConnection, dtpDesde.Value, dtpHasta.Value,e.Cell.Row.Cells["codigo_vendedor"].Value.ToString().Trim(),sSucursal ,ListaVendedores , UserActual);
                    newFrm.MdiParent = this.MdiParent;
                    newFrm.Show();
                }
            }
        }

        private void ultraGrid1_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            
        }

        /// <summary>
        /// The ver_detalle button opens the general detail. Any other button cell opens the detail
        /// filtered to the indicator that column represents.
        /// </summary>
        private void grDetalleV2_ClickCellButton(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {

            if (e.Cell.Column.Key == "ver_detalle")
            {
                ListaVendedores.Clear();
                foreach (UltraGridRow ro in grDetalleV2.Rows)
                {
                    ListaVendedores.Add(ro.Cells["codigo_vendedor"].Value.ToString());
                }
                frmDetalleTicketsTrabajados frm = new frmDetalleTicketsTrabajados(psConnection, dtpDesde.Value, dtpHasta.Value,e.Cell.Row.Cells["codigo_vendedor"].Value.ToString().Trim(),sSucursal ,ListaVendedores , UserActual);
                frm.MdiParent = this.MdiParent;
                frm.Show();
            }
            else   //Ver detalle del monitoreo de tickets indicador por indicador 
            {
                // Convert.ToInt32 rounds to even, so a decimal cell of 0.4 becomes 0 and nothing
                // opens. A DBNull value would make the conversion throw.
                int valor = Convert.ToInt32(e.Cell.Value);
                if (valor > 0)
                {
                    ListaVendedores.Clear();
                    foreach (UltraGridRow ro in grDetalleV2.Rows)
                    {
                        ListaVendedores.Add(ro.Cells["codigo_vendedor"].Value.ToString());
                    }
                    // Stays as the value used for any column key that the switch below does not
                    // list.
                    frmDetalleTicketsTrabajados.TipoTicketsVer lTipoMonitoreo = frmDetalleTicketsTrabajados.TipoTicketsVer.TicketAbiertosDiasAnteriores;
                    switch (e.Cell.Column.Key)
                    {
                        case "tickets_abiertos_dias_anteriores":
                            lTipoMonitoreo = frmDetalleTicketsTrabajados.TipoTicketsVer.TicketAbiertosDiasAnteriores;
                            break;
                        // Both the today and the worked virtual-route columns open the same
                        // virtual-route view.
                        case "tickets_tarea_virtual_hoy":
                        case "tickets_produccion_ruta_virtual":
                            lTipoMonitoreo = frmDetalleTicketsTrabajados.TipoTicketsVer.TicketRutaVirtual;
                            break;
                        case "tickets_creados_hoy":
                            lTipoMonitoreo = frmDetalleTicketsTrabajados.TipoTicketsVer.TicketCreadosHoy;
                            break;
                        case "cotizado":
                            lTipoMonitoreo = frmDetalleTicketsTrabajados.TipoTicketsVer.TicketTotalCotizado;
                            break;
                        case "facturado":
                            lTipoMonitoreo = frmDetalleTicketsTrabajados.TipoTicketsVer.TicketTotalFacturado;
                            break;
                        case "facturado_mostrador":
                            lTipoMonitoreo = frmDetalleTicketsTrabajados.TipoTicketsVer.TicketTotalFacturado_Mostrador;
                            break;
                        case "facturado_delivery":
                            lTipoMonitoreo = frmDetalleTicketsTrabajados.TipoTicketsVer.TicketTotalFacturado_Delivery;
                            break;
                    }

                    // The overload with a ticket type restricts the detail to the indicator chosen
                    // above.
                    frmDetalleTicketsTrabajados frm = new frmDetalleTicketsTrabajados(psConnection, dtpDesde.Value, dtpHasta.Value, e.Cell.Row.Cells["codigo_vendedor"].Value.ToString().Trim(), sSucursal, ListaVendedores, UserActual, lTipoMonitoreo);
                    frm.MdiParent = this.MdiParent;
                    frm.Show();
                }

            }

        }

        /// <summary>
        /// Builds the report of clients that could not be contacted for the current date range and
        /// branch, then shows it in a viewer that is a sibling of this form inside the MDI parent.
        /// </summary>
        private void cmdClienteNoPudieronSerContactados_Click(object sender, EventArgs e)
        {
            SistemaTeleventas.ReporteClientesNoSePudieronContactar.rptClientes_no_se_pudieron_contactar rpt
                = new ReporteClientesNoSePudieronContactar.rptClientes_no_se_pudieron_contactar(psConnection, dtpDesde.Value, dtpHasta.Value,sSucursal);
            Galnelin.Reportes.frmReporteador pfrmVisorReporteador = new Galnelin.Reportes.frmReporteador(rpt);
            pfrmVisorReporteador.MdiParent = this.MdiParent;
            pfrmVisorReporteador.Show();
        }

        /// <summary>
        /// Any change to Desde overwrites Hasta with the same value. Picking the 5th as Desde gives
        /// a one-day range until Hasta is changed, so Desde has to be set first.
        /// </summary>
        private void dtpDesde_ValueChanged(object sender, EventArgs e)
        {
            this.dtpHasta.Value = this.dtpDesde.Value;
        }


        /// <summary>
        /// Limpiar los recursos que se estén utilizando.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Designer components are disposed only on explicit disposal; the connection is left
            // open because the caller owns it.
            if( disposing )
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

		#region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Both grids start at (2,82). grDetalleV2 is added to Controls first, so it sits above
        /// grdResumenTickets in z-order and, being taller, covers it. Column keys configured here
        /// must match the dataset columns and the keys tested in the click handlers.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMonitoreoDeTickets));
            Infragistics.Win.Appearance appearance65 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance74 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("resultado_generalesv2", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigo_vendedor");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vendedor", -1, null, 663752753, 0, 0);
            Infragistics.Win.Appearance appearance76 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tickets_abiertos_dias_anteriores", -1, null, 663752754, 0, 0);
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn32 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tickets_tarea_virtual_hoy", -1, null, 663752751, 0, 0);
            Infragistics.Win.Appearance appearance66 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance69 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tickets_creados_hoy", -1, null, 663752754, 1, 0);
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance53 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn42 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cotizado", -1, null, 663752752, 0, 0);
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn44 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("facturado", -1, null, 663752752, 1, 0);
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn46 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("porcentaje_efectividad", -1, null, 663752752, 2, 0);
            Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn52 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ver_detalle", -1, null, 663752752, 5, 0);
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn36 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("facturado_mostrador", -1, null, 663752752, 3, 0);
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn37 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("facturado_delivery", -1, null, 663752752, 4, 0);
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn38 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tickets_produccion_ruta_virtual", -1, null, 663752751, 1, 0);
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cotizado_hoy", -1, null, 663752755, 0, 0);
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cotizado_hoy_ruta_virtual", -1, null, 663752755, 1, 0);
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("facturado_hoy", -1, null, 663752756, 0, 0);
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("facturado_hoy_ruta_virtual", -1, null, 663752756, 1, 0);
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efectividad_hoy", -1, null, 663752757, 0, 0);
            Infragistics.Win.Appearance appearance75 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efectividad_hoy_ruta_virtual", -1, null, 663752757, 1, 0);
            Infragistics.Win.Appearance appearance50 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridGroup ultraGridGroup5 = new Infragistics.Win.UltraWinGrid.UltraGridGroup("Tickets", 663752751);
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridGroup ultraGridGroup6 = new Infragistics.Win.UltraWinGrid.UltraGridGroup("Indicadores de Venta", 663752752);
            Infragistics.Win.UltraWinGrid.UltraGridGroup ultraGridGroup7 = new Infragistics.Win.UltraWinGrid.UltraGridGroup("Asesores", 663752753);
            Infragistics.Win.UltraWinGrid.UltraGridGroup ultraGridGroup8 = new Infragistics.Win.UltraWinGrid.UltraGridGroup("Abiertos", 663752754);
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridGroup ultraGridGroup9 = new Infragistics.Win.UltraWinGrid.UltraGridGroup("Cotizado", 663752755);
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridGroup ultraGridGroup10 = new Infragistics.Win.UltraWinGrid.UltraGridGroup("Facturado", 663752756);
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridGroup ultraGridGroup11 = new Infragistics.Win.UltraWinGrid.UltraGridGroup("Efectividad", 663752757);
            Infragistics.Win.UltraWinGrid.RowLayout rowLayout2 = new Infragistics.Win.UltraWinGrid.RowLayout("sfd");
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo481 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "codigo_vendedor", -1, Infragistics.Win.DefaultableBoolean.True);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo482 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "vendedor", -1, Infragistics.Win.DefaultableBoolean.False);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo483 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "tickets_abiertos_dias_anteriores", -1, Infragistics.Win.DefaultableBoolean.False);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo484 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "tickets_tarea_virtual_hoy", -1, Infragistics.Win.DefaultableBoolean.False);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo485 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "tickets_creados_hoy", -1, Infragistics.Win.DefaultableBoolean.False);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo486 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "cotizado", -1, Infragistics.Win.DefaultableBoolean.False);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo487 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "facturado", -1, Infragistics.Win.DefaultableBoolean.False);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo488 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "porcentaje_efectividad", -1, Infragistics.Win.DefaultableBoolean.False);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo489 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "ver_detalle", -1, Infragistics.Win.DefaultableBoolean.False);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo490 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "facturado_mostrador", -1, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo491 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "facturado_delivery", -1, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo492 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "tickets_produccion_ruta_virtual", -1, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo493 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "cotizado_hoy", -1, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo494 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "cotizado_hoy_ruta_virtual", -1, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo495 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "facturado_hoy", -1, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo496 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "facturado_hoy_ruta_virtual", -1, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo497 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "efectividad_hoy", -1, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo498 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "efectividad_hoy_ruta_virtual", -1, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo499 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Group, "Tickets", -1, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo500 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Group, "Indicadores de Venta", -1, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo501 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Group, "Asesores", -1, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo502 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Group, "Abiertos", -1, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo503 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Group, "Cotizado", -1, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo504 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Group, "Facturado", -1, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo505 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Group, "Efectividad", -1, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance92 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance93 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance94 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("resultado_generales", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigo_vendedor");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vendedor");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tickets_abiertos");
            Infragistics.Win.Appearance appearance106 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tickets_cerrados");
            Infragistics.Win.Appearance appearance107 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tickets_creados");
            Infragistics.Win.Appearance appearance108 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cotizado");
            Infragistics.Win.Appearance appearance109 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("facturado");
            Infragistics.Win.Appearance appearance110 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("porcentaje_efectividad");
            Infragistics.Win.Appearance appearance111 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("total_llamadas");
            Infragistics.Win.Appearance appearance112 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("llamadas_externas");
            Infragistics.Win.Appearance appearance113 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("llamadas_ruta_fisica");
            Infragistics.Win.Appearance appearance114 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("llamadas_ruta_virtual");
            Infragistics.Win.Appearance appearance115 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("facturado_mostrador");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("facturado_delivery");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ver_detalle", 0);
            Infragistics.Win.Appearance appearance116 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance117 = new Infragistics.Win.Appearance();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cmdCargar = new System.Windows.Forms.Button();
            this.ultraPictureBox1 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.dtpHasta = new System.Windows.Forms.DateTimePicker();
            this.dtpDesde = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.cmdClienteNoPudieronSerContactados = new Infragistics.Win.Misc.UltraButton();
            this.grDetalleV2 = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.dsMonitoreo1 = new SistemaTeleventas.Datasets.dsMonitoreo();
            this.grdResumenTickets = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grDetalleV2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsMonitoreo1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdResumenTickets)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cmdCargar);
            this.groupBox1.Controls.Add(this.ultraPictureBox1);
            this.groupBox1.Controls.Add(this.dtpHasta);
            this.groupBox1.Controls.Add(this.dtpDesde);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(5, 1);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(456, 80);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // cmdCargar
            // 
            this.cmdCargar.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdCargar.Image = global::SistemaTeleventas.Properties.Resources.arrow_refresh1;
            this.cmdCargar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdCargar.Location = new System.Drawing.Point(300, 19);
            this.cmdCargar.Name = "cmdCargar";
            this.cmdCargar.Size = new System.Drawing.Size(140, 51);
            this.cmdCargar.TabIndex = 4;
            this.cmdCargar.Text = "Consultar";
            this.cmdCargar.Click += new System.EventHandler(this.cmdCargar_Click);
            // 
            // ultraPictureBox1
            // 
            this.ultraPictureBox1.BorderShadowColor = System.Drawing.Color.Empty;
            this.ultraPictureBox1.Image = ((object)(resources.GetObject("ultraPictureBox1.Image")));
            this.ultraPictureBox1.Location = new System.Drawing.Point(7, 8);
            this.ultraPictureBox1.Name = "ultraPictureBox1";
            this.ultraPictureBox1.Size = new System.Drawing.Size(69, 69);
            this.ultraPictureBox1.TabIndex = 2;
            // 
            // dtpHasta
            // 
            this.dtpHasta.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpHasta.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpHasta.Location = new System.Drawing.Point(155, 45);
            this.dtpHasta.Name = "dtpHasta";
            this.dtpHasta.Size = new System.Drawing.Size(139, 27);
            this.dtpHasta.TabIndex = 3;
            // 
            // dtpDesde
            // 
            this.dtpDesde.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpDesde.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpDesde.Location = new System.Drawing.Point(155, 16);
            this.dtpDesde.Name = "dtpDesde";
            this.dtpDesde.Size = new System.Drawing.Size(139, 27);
            this.dtpDesde.TabIndex = 2;
            this.dtpDesde.ValueChanged += new System.EventHandler(this.dtpDesde_ValueChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(87, 48);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(62, 22);
            this.label2.TabIndex = 1;
            this.label2.Text = "Hasta:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(87, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(67, 22);
            this.label1.TabIndex = 0;
            this.label1.Text = "Desde:";
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel1.Location = new System.Drawing.Point(1010, 31);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(177, 22);
            this.ultraLabel1.TabIndex = 4;
            this.ultraLabel1.Text = "RVH =  RUTA VIRTUAL HOY";
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraLabel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel2.Location = new System.Drawing.Point(1010, 49);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(223, 22);
            this.ultraLabel2.TabIndex = 5;
            this.ultraLabel2.Text = "RVT =  RUTA VIRTUAL TRABAJADOS";
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraLabel3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel3.Location = new System.Drawing.Point(1010, 14);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(177, 22);
            this.ultraLabel3.TabIndex = 6;
            this.ultraLabel3.Text = "RV   =    RUTA VIRTUAL";
            // 
            // cmdClienteNoPudieronSerContactados
            // 
            this.cmdClienteNoPudieronSerContactados.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance65.Image = global::SistemaTeleventas.Properties.Resources.printer;
            this.cmdClienteNoPudieronSerContactados.Appearance = appearance65;
            this.cmdClienteNoPudieronSerContactados.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdClienteNoPudieronSerContactados.Location = new System.Drawing.Point(810, 20);
            this.cmdClienteNoPudieronSerContactados.Name = "cmdClienteNoPudieronSerContactados";
            this.cmdClienteNoPudieronSerContactados.Size = new System.Drawing.Size(194, 51);
            this.cmdClienteNoPudieronSerContactados.TabIndex = 7;
            this.cmdClienteNoPudieronSerContactados.Text = "Imprimir Clientes No pudieron ser contactados";
            this.cmdClienteNoPudieronSerContactados.Click += new System.EventHandler(this.cmdClienteNoPudieronSerContactados_Click);
            // 
            // grDetalleV2
            // 
            this.grDetalleV2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grDetalleV2.DataMember = "resultado_generalesv2";
            this.grDetalleV2.DataSource = this.dsMonitoreo1;
            appearance74.BackColor = System.Drawing.Color.White;
            appearance74.BackColor2 = System.Drawing.SystemColors.Control;
            appearance74.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance74.FontData.SizeInPoints = 12F;
            appearance74.ImageBackground = global::SistemaTeleventas.Properties.Resources.chart_search_icon1;
            appearance74.ImageBackgroundAlpha = Infragistics.Win.Alpha.Transparent;
            this.grDetalleV2.DisplayLayout.Appearance = appearance74;
            ultraGridBand3.ColHeaderLines = 3;
            ultraGridColumn14.Header.VisiblePosition = 0;
            ultraGridColumn14.Hidden = true;
            ultraGridColumn14.Width = 83;
            appearance8.FontData.BoldAsString = "True";
            ultraGridColumn15.CellAppearance = appearance8;
            ultraGridColumn15.Header.Caption = "Nombre";
            ultraGridColumn15.Width = 205;
            ultraGridColumn12.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance35.TextHAlignAsString = "Right";
            ultraGridColumn12.CellAppearance = appearance35;
            appearance66.TextHAlignAsString = "Right";
            ultraGridColumn12.CellButtonAppearance = appearance66;
            ultraGridColumn12.Header.Caption = "Ant.";
            ultraGridColumn12.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(105, 0);
            ultraGridColumn12.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
            ultraGridColumn12.Width = 43;
            ultraGridColumn32.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance69.TextHAlignAsString = "Right";
            ultraGridColumn32.CellAppearance = appearance69;
            appearance53.TextHAlignAsString = "Right";
            ultraGridColumn32.CellButtonAppearance = appearance53;
            ultraGridColumn32.Header.Caption = "RVH";
            ultraGridColumn32.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
            ultraGridColumn32.Width = 46;
            ultraGridColumn16.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance2.TextHAlignAsString = "Right";
            ultraGridColumn16.CellAppearance = appearance2;
            appearance5.TextHAlignAsString = "Right";
            ultraGridColumn16.CellButtonAppearance = appearance5;
            ultraGridColumn16.Header.Caption = "Hoy";
            ultraGridColumn16.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
            ultraGridColumn16.Width = 41;
            ultraGridColumn42.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance14.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance14.TextHAlignAsString = "Right";
            ultraGridColumn42.CellAppearance = appearance14;
            ultraGridColumn42.Format = "#,##0";
            ultraGridColumn42.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
            ultraGridColumn42.Width = 80;
            ultraGridColumn44.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance43.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            appearance43.FontData.BoldAsString = "True";
            appearance43.TextHAlignAsString = "Right";
            ultraGridColumn44.CellAppearance = appearance43;
            ultraGridColumn44.Format = "#,##0";
            ultraGridColumn44.Header.Caption = "Total Facturado";
            ultraGridColumn44.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
            ultraGridColumn44.Width = 85;
            ultraGridColumn46.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance11.TextHAlignAsString = "Right";
            ultraGridColumn46.CellAppearance = appearance11;
            ultraGridColumn46.Format = "##0.0";
            ultraGridColumn46.Header.Caption = "% Efect.";
            ultraGridColumn46.Width = 52;
            ultraGridColumn52.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance22.Image = global::SistemaTeleventas.Properties.Resources.zoom_in;
            appearance22.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance22.ImageVAlign = Infragistics.Win.VAlign.Middle;
            ultraGridColumn52.CellAppearance = appearance22;
            appearance23.Image = global::SistemaTeleventas.Properties.Resources.zoom_in;
            appearance23.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance23.ImageVAlign = Infragistics.Win.VAlign.Middle;
            ultraGridColumn52.CellButtonAppearance = appearance23;
            ultraGridColumn52.Header.Caption = "Ver más";
            ultraGridColumn52.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
            ultraGridColumn52.Width = 43;
            appearance25.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            appearance25.TextHAlignAsString = "Right";
            ultraGridColumn36.CellAppearance = appearance25;
            ultraGridColumn36.Format = "#,##0";
            ultraGridColumn36.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
            ultraGridColumn36.Width = 83;
            appearance20.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            appearance20.TextHAlignAsString = "Right";
            ultraGridColumn37.CellAppearance = appearance20;
            ultraGridColumn37.Format = "#,##0";
            ultraGridColumn37.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
            ultraGridColumn37.Width = 85;
            ultraGridColumn38.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance18.TextHAlignAsString = "Right";
            ultraGridColumn38.CellAppearance = appearance18;
            ultraGridColumn38.Format = "#,##0";
            ultraGridColumn38.Header.Caption = "RVT";
            ultraGridColumn38.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
            ultraGridColumn38.Width = 41;
            ultraGridColumn4.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance30.TextHAlignAsString = "Right";
            ultraGridColumn4.CellAppearance = appearance30;
            ultraGridColumn4.Format = "#,##0";
            ultraGridColumn4.Header.Caption = "Hoy";
            ultraGridColumn4.Width = 65;
            ultraGridColumn5.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance13.TextHAlignAsString = "Right";
            ultraGridColumn5.CellAppearance = appearance13;
            ultraGridColumn5.Format = "#,##0";
            ultraGridColumn5.Header.Caption = "RV";
            ultraGridColumn5.Width = 62;
            ultraGridColumn6.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance24.TextHAlignAsString = "Right";
            ultraGridColumn6.CellAppearance = appearance24;
            ultraGridColumn6.Format = "#,##0";
            ultraGridColumn6.Header.Caption = "Hoy";
            ultraGridColumn6.Width = 72;
            ultraGridColumn7.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance75.TextHAlignAsString = "Right";
            ultraGridColumn7.CellAppearance = appearance75;
            ultraGridColumn7.Format = "#,##0";
            ultraGridColumn7.Header.Caption = "RV";
            ultraGridColumn7.Width = 64;
            ultraGridColumn8.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance50.TextHAlignAsString = "Right";
            ultraGridColumn8.CellAppearance = appearance50;
            ultraGridColumn8.Header.Caption = "Hoy";
            ultraGridColumn8.Width = 47;
            ultraGridColumn9.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance76.TextHAlignAsString = "Right";
            ultraGridColumn9.CellAppearance = appearance76;
            ultraGridColumn9.Header.Caption = "RV";
            ultraGridColumn9.Width = 47;
            ultraGridBand3.Columns.AddRange(new object[] {
            ultraGridColumn14,
            ultraGridColumn15,
            ultraGridColumn12,
            ultraGridColumn32,
            ultraGridColumn16,
            ultraGridColumn42,
            ultraGridColumn44,
            ultraGridColumn46,
            ultraGridColumn52,
            ultraGridColumn36,
            ultraGridColumn37,
            ultraGridColumn38,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9});
            ultraGridBand3.GroupHeaderLines = 2;
            appearance4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance4.BackColor2 = System.Drawing.Color.White;
            ultraGridGroup5.CellAppearance = appearance4;
            ultraGridGroup5.Header.Caption = "Ruta Virtual";
            ultraGridGroup5.Header.VisiblePosition = 2;
            ultraGridGroup5.Key = "Tickets";
            ultraGridGroup6.Header.VisiblePosition = 3;
            ultraGridGroup6.Key = "Indicadores de Venta";
            ultraGridGroup7.Header.VisiblePosition = 0;
            ultraGridGroup7.Key = "Asesores";
            appearance26.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            ultraGridGroup8.CellAppearance = appearance26;
            ultraGridGroup8.Header.Caption = "Tickets Abiertos";
            ultraGridGroup8.Header.VisiblePosition = 1;
            ultraGridGroup8.Key = "Abiertos";
            appearance27.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(253)))), ((int)(((byte)(221)))));
            ultraGridGroup9.CellAppearance = appearance27;
            ultraGridGroup9.Key = "Cotizado";
            appearance28.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            ultraGridGroup10.CellAppearance = appearance28;
            ultraGridGroup10.Key = "Facturado";
            ultraGridGroup11.Header.Caption = "% Efectividad";
            ultraGridGroup11.Key = "Efectividad";
            ultraGridBand3.Groups.AddRange(new Infragistics.Win.UltraWinGrid.UltraGridGroup[] {
            ultraGridGroup5,
            ultraGridGroup6,
            ultraGridGroup7,
            ultraGridGroup8,
            ultraGridGroup9,
            ultraGridGroup10,
            ultraGridGroup11});
            ultraGridBand3.Header.TextOrientation = new Infragistics.Win.TextOrientationInfo(0, Infragistics.Win.TextFlowDirection.Horizontal);
            rowLayoutColumnInfo483.PreferredCellSize = new System.Drawing.Size(106, 0);
            rowLayout2.ColumnInfos.AddRange(new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo[] {
            rowLayoutColumnInfo481,
            rowLayoutColumnInfo482,
            rowLayoutColumnInfo483,
            rowLayoutColumnInfo484,
            rowLayoutColumnInfo485,
            rowLayoutColumnInfo486,
            rowLayoutColumnInfo487,
            rowLayoutColumnInfo488,
            rowLayoutColumnInfo489,
            rowLayoutColumnInfo490,
            rowLayoutColumnInfo491,
            rowLayoutColumnInfo492,
            rowLayoutColumnInfo493,
            rowLayoutColumnInfo494,
            rowLayoutColumnInfo495,
            rowLayoutColumnInfo496,
            rowLayoutColumnInfo497,
            rowLayoutColumnInfo498,
            rowLayoutColumnInfo499,
            rowLayoutColumnInfo500,
            rowLayoutColumnInfo501,
            rowLayoutColumnInfo502,
            rowLayoutColumnInfo503,
            rowLayoutColumnInfo504,
            rowLayoutColumnInfo505});
            rowLayout2.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            ultraGridBand3.RowLayouts.AddRange(new Infragistics.Win.UltraWinGrid.RowLayout[] {
            rowLayout2});
            ultraGridBand3.SummaryFooterCaption = "Totales";
            this.grDetalleV2.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            this.grDetalleV2.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.grDetalleV2.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.grDetalleV2.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.grDetalleV2.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.grDetalleV2.DisplayLayout.Override.RowSelectorNumberStyle = Infragistics.Win.UltraWinGrid.RowSelectorNumberStyle.RowIndex;
            appearance92.BackColor = System.Drawing.Color.White;
            appearance92.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            appearance92.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.grDetalleV2.DisplayLayout.Override.SummaryFooterAppearance = appearance92;
            appearance93.BackColor = System.Drawing.Color.White;
            appearance93.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance93.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.grDetalleV2.DisplayLayout.Override.SummaryValueAppearance = appearance93;
            this.grDetalleV2.DisplayLayout.Override.WrapHeaderText = Infragistics.Win.DefaultableBoolean.True;
            this.grDetalleV2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grDetalleV2.Location = new System.Drawing.Point(2, 82);
            this.grDetalleV2.Name = "grDetalleV2";
            this.grDetalleV2.Size = new System.Drawing.Size(1240, 345);
            this.grDetalleV2.TabIndex = 3;
            this.grDetalleV2.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.grDetalleV2_ClickCellButton);
            // 
            // dsMonitoreo1
            // 
            this.dsMonitoreo1.DataSetName = "dsMonitoreo";
            this.dsMonitoreo1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // grdResumenTickets
            // 
            this.grdResumenTickets.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grdResumenTickets.DataMember = "resultado_generales";
            this.grdResumenTickets.DataSource = this.dsMonitoreo1;
            appearance94.BackColor = System.Drawing.Color.White;
            appearance94.BackColor2 = System.Drawing.SystemColors.Control;
            appearance94.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance94.ImageBackground = global::SistemaTeleventas.Properties.Resources.Phone_icon__1_;
            this.grdResumenTickets.DisplayLayout.Appearance = appearance94;
            ultraGridBand1.ColHeaderLines = 2;
            ultraGridColumn10.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn10.Header.VisiblePosition = 0;
            ultraGridColumn10.Hidden = true;
            ultraGridColumn13.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn13.Header.Caption = "TeleVendedor";
            ultraGridColumn13.Header.VisiblePosition = 1;
            ultraGridColumn13.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn13.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn13.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(151, 18);
            ultraGridColumn13.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 34);
            ultraGridColumn13.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn13.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn13.Width = 167;
            ultraGridColumn17.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance106.TextHAlignAsString = "Right";
            ultraGridColumn17.CellAppearance = appearance106;
            ultraGridColumn17.Header.Caption = "Tickets Abiertos";
            ultraGridColumn17.Header.VisiblePosition = 2;
            ultraGridColumn17.RowLayoutColumnInfo.OriginX = 2;
            ultraGridColumn17.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn17.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(49, 0);
            ultraGridColumn17.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn17.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn17.Width = 88;
            ultraGridColumn18.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance107.TextHAlignAsString = "Right";
            ultraGridColumn18.CellAppearance = appearance107;
            ultraGridColumn18.Header.Caption = "Tickets Cerrados";
            ultraGridColumn18.Header.VisiblePosition = 3;
            ultraGridColumn18.RowLayoutColumnInfo.OriginX = 4;
            ultraGridColumn18.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn18.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(57, 0);
            ultraGridColumn18.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn18.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn18.Width = 92;
            ultraGridColumn19.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance108.TextHAlignAsString = "Right";
            ultraGridColumn19.CellAppearance = appearance108;
            ultraGridColumn19.Header.Caption = "Tickets Creados";
            ultraGridColumn19.Header.VisiblePosition = 4;
            ultraGridColumn19.RowLayoutColumnInfo.OriginX = 6;
            ultraGridColumn19.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn19.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(52, 0);
            ultraGridColumn19.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn19.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn19.Width = 89;
            ultraGridColumn20.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance109.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance109.TextHAlignAsString = "Right";
            ultraGridColumn20.CellAppearance = appearance109;
            ultraGridColumn20.Format = "###,##0.00";
            ultraGridColumn20.Header.Caption = "Cotizado";
            ultraGridColumn20.Header.VisiblePosition = 6;
            ultraGridColumn20.RowLayoutColumnInfo.OriginX = 16;
            ultraGridColumn20.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn20.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(67, 0);
            ultraGridColumn20.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn20.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn20.Width = 79;
            ultraGridColumn21.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance110.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance110.TextHAlignAsString = "Right";
            ultraGridColumn21.CellAppearance = appearance110;
            ultraGridColumn21.Format = "###,##0.00";
            ultraGridColumn21.Header.Caption = "Facturado";
            ultraGridColumn21.Header.VisiblePosition = 7;
            ultraGridColumn21.RowLayoutColumnInfo.OriginX = 18;
            ultraGridColumn21.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn21.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(57, 0);
            ultraGridColumn21.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn21.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn21.Width = 82;
            ultraGridColumn22.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance111.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance111.TextHAlignAsString = "Right";
            ultraGridColumn22.CellAppearance = appearance111;
            ultraGridColumn22.Format = "##0.00";
            ultraGridColumn22.Header.Caption = "% Efectividad";
            ultraGridColumn22.Header.VisiblePosition = 8;
            ultraGridColumn22.RowLayoutColumnInfo.OriginX = 20;
            ultraGridColumn22.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn22.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(65, 0);
            ultraGridColumn22.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn22.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn22.Width = 45;
            appearance112.TextHAlignAsString = "Right";
            ultraGridColumn23.CellAppearance = appearance112;
            ultraGridColumn23.Header.Caption = "Total Llamadas";
            ultraGridColumn23.Header.VisiblePosition = 5;
            ultraGridColumn23.RowLayoutColumnInfo.OriginX = 8;
            ultraGridColumn23.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn23.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(56, 0);
            ultraGridColumn23.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn23.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn23.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
            ultraGridColumn23.Width = 85;
            appearance113.TextHAlignAsString = "Right";
            ultraGridColumn24.CellAppearance = appearance113;
            ultraGridColumn24.Header.Caption = "Llamadas Externas";
            ultraGridColumn24.Header.VisiblePosition = 9;
            ultraGridColumn24.RowLayoutColumnInfo.OriginX = 10;
            ultraGridColumn24.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn24.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(59, 0);
            ultraGridColumn24.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn24.RowLayoutColumnInfo.SpanY = 2;
            appearance114.TextHAlignAsString = "Right";
            ultraGridColumn25.CellAppearance = appearance114;
            ultraGridColumn25.Format = "#,##0";
            ultraGridColumn25.Header.Caption = "Llamadas Ruta Fisica";
            ultraGridColumn25.Header.VisiblePosition = 11;
            ultraGridColumn25.RowLayoutColumnInfo.OriginX = 14;
            ultraGridColumn25.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn25.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(66, 0);
            ultraGridColumn25.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn25.RowLayoutColumnInfo.SpanY = 2;
            appearance115.TextHAlignAsString = "Right";
            ultraGridColumn26.CellAppearance = appearance115;
            ultraGridColumn26.Format = "#,##0";
            ultraGridColumn26.Header.Caption = "Llamadas Ruta Virtual";
            ultraGridColumn26.Header.VisiblePosition = 12;
            ultraGridColumn26.RowLayoutColumnInfo.OriginX = 12;
            ultraGridColumn26.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn26.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(66, 0);
            ultraGridColumn26.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn26.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn27.Header.VisiblePosition = 13;
            ultraGridColumn28.Header.VisiblePosition = 14;
            ultraGridColumn29.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance116.Image = ((object)(resources.GetObject("appearance39.Image")));
            appearance116.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance116.ImageVAlign = Infragistics.Win.VAlign.Middle;
            ultraGridColumn29.CellAppearance = appearance116;
            appearance117.Image = ((object)(resources.GetObject("appearance40.Image")));
            appearance117.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance117.ImageVAlign = Infragistics.Win.VAlign.Middle;
            ultraGridColumn29.CellButtonAppearance = appearance117;
            ultraGridColumn29.Header.Caption = "Ver Detalle";
            ultraGridColumn29.Header.VisiblePosition = 10;
            ultraGridColumn29.RowLayoutColumnInfo.OriginX = 22;
            ultraGridColumn29.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn29.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(52, 0);
            ultraGridColumn29.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn29.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn29.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
            ultraGridColumn29.Width = 63;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn10,
            ultraGridColumn13,
            ultraGridColumn17,
            ultraGridColumn18,
            ultraGridColumn19,
            ultraGridColumn20,
            ultraGridColumn21,
            ultraGridColumn22,
            ultraGridColumn23,
            ultraGridColumn24,
            ultraGridColumn25,
            ultraGridColumn26,
            ultraGridColumn27,
            ultraGridColumn28,
            ultraGridColumn29});
            ultraGridBand1.GroupHeaderLines = 2;
            ultraGridBand1.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            this.grdResumenTickets.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.grdResumenTickets.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.grdResumenTickets.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
            this.grdResumenTickets.DisplayLayout.Override.WrapHeaderText = Infragistics.Win.DefaultableBoolean.True;
            this.grdResumenTickets.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdResumenTickets.Location = new System.Drawing.Point(2, 82);
            this.grdResumenTickets.Name = "grdResumenTickets";
            this.grdResumenTickets.Size = new System.Drawing.Size(1240, 218);
            this.grdResumenTickets.TabIndex = 1;
            this.grdResumenTickets.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ultraGrid1_InitializeLayout);
            this.grdResumenTickets.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ultraGrid1_ClickCellButton);
            this.grdResumenTickets.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.ultraGrid1_DoubleClickRow);
            // 
            // frmMonitoreoDeTickets
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1245, 429);
            this.Controls.Add(this.cmdClienteNoPudieronSerContactados);
            this.Controls.Add(this.ultraLabel2);
            this.Controls.Add(this.ultraLabel1);
            this.Controls.Add(this.ultraLabel3);
            this.Controls.Add(this.grDetalleV2);
            this.Controls.Add(this.grdResumenTickets);
            this.Controls.Add(this.groupBox1);
            this.Name = "frmMonitoreoDeTickets";
            this.Text = "Tablero Resumen de Call Center";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grDetalleV2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsMonitoreo1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdResumenTickets)).EndInit();
            this.ResumeLayout(false);

        }
		#endregion
	}
}
