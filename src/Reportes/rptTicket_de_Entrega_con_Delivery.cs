/*
 * Builds and fills a printable delivery ticket for one sales ticket. Each constructor loads the
 * report rows from a database function, reads the ticket, its branch and its seller, then opens a
 * modal map window whose picture becomes the sketch in the report footer. While the report runs,
 * each detail row adds its invoice amounts into running totals held in fields. The group footer
 * shows those totals and the change computed from them. Each row's bound payment flag decides
 * whether the paid amounts are summed or treated as one shared payment.
 */
namespace SistemaTeleventas.Reportes
{
	/// <summary>
	/// Summary description for rptTicket_de_Entrega_con_Delivery.
	/// </summary>
	public class rptTicket_de_Entrega_con_Delivery : GrapeCity.ActiveReports.SectionReport
	{
		#region ActiveReport Designer generated code

        private GrapeCity.ActiveReports.SectionReportModel.PageHeader pageHeader;
        private GrapeCity.ActiveReports.SectionReportModel.Detail detail;
        private GrapeCity.ActiveReports.SectionReportModel.PageFooter pageFooter;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox16;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txttotaldetalle;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtPagaDetalle;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCambioDetalle;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader groupHeader1;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter groupFooter1;
        /// <summary>
        /// Bound to the "pagomultiple" column, it picks the totalling mode in detail_Format; both
        /// display paths hide it, so it only carries data.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.CheckBox chkPagoMultiple;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTotal;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtPaga;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCambio;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTipoPago;
        private GrapeCity.ActiveReports.SectionReportModel.Line line1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox2;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox3;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox4;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtsimbol1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtsimbol2;
        private GrapeCity.ActiveReports.SectionReportModel.ReportHeader reportHeader1;
        private GrapeCity.ActiveReports.SectionReportModel.ReportFooter reportFooter1;
        private GrapeCity.ActiveReports.SectionReportModel.Label label1;
        private GrapeCity.ActiveReports.SectionReportModel.Label label4;
        private GrapeCity.ActiveReports.SectionReportModel.Label label5;
        private GrapeCity.ActiveReports.SectionReportModel.Label label27;
        private GrapeCity.ActiveReports.SectionReportModel.Label label9;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtEspecialidad;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox6;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox7;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtclientenombre;
        private GrapeCity.ActiveReports.SectionReportModel.Label label3;
        private GrapeCity.ActiveReports.SectionReportModel.Label label2;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtNumeroTicket;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtFecha;
        private GrapeCity.ActiveReports.SectionReportModel.Label label7;
        private GrapeCity.ActiveReports.SectionReportModel.Label txtsucursal;
        private GrapeCity.ActiveReports.SectionReportModel.Label label10;
        private GrapeCity.ActiveReports.SectionReportModel.Label label11;
        private GrapeCity.ActiveReports.SectionReportModel.Label label13;
        private GrapeCity.ActiveReports.SectionReportModel.Label label14;
        private GrapeCity.ActiveReports.SectionReportModel.Label label15;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTaller;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtdireccionTaller;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox5;
        private GrapeCity.ActiveReports.SectionReportModel.Label label18;
        private GrapeCity.ActiveReports.SectionReportModel.Label label12;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox13;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox14;
        private GrapeCity.ActiveReports.SectionReportModel.Label label21;
        private GrapeCity.ActiveReports.SectionReportModel.Label label22;
        private GrapeCity.ActiveReports.SectionReportModel.Label label23;
        private GrapeCity.ActiveReports.SectionReportModel.Label label24;
        private GrapeCity.ActiveReports.SectionReportModel.Label label26;
        private GrapeCity.ActiveReports.SectionReportModel.Label label6;
        private GrapeCity.ActiveReports.SectionReportModel.Label label8;
        private GrapeCity.ActiveReports.SectionReportModel.Line line5;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape1;
        private GrapeCity.ActiveReports.SectionReportModel.Label label29;
        private GrapeCity.ActiveReports.SectionReportModel.Label label17;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox8;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox10;
        private GrapeCity.ActiveReports.SectionReportModel.Label label16;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox12;
        private GrapeCity.ActiveReports.SectionReportModel.Label label19;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox11;
        private GrapeCity.ActiveReports.SectionReportModel.Label label20;
        private GrapeCity.ActiveReports.SectionReportModel.Label label25;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtdireccionentrega;
        private GrapeCity.ActiveReports.SectionReportModel.Label label30;
        private GrapeCity.ActiveReports.SectionReportModel.Label label28;
        /// <summary>
        /// Starts with no image; capturar_croquis assigns the map picture captured from the modal
        /// map window.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.Picture gMap;
        private GrapeCity.ActiveReports.SectionReportModel.Label label31;
        /// <summary>
        /// Has no designer text or data binding; the constructors fill it only when the ticket and
        /// its seller are both found.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtVendedorNombre;

		/// <summary>
		/// Creates every control, places it in its section and binds data fields to columns of the
		/// result set. The Sections.Add order sets the printed layout: report header with the
		/// ticket, client and delivery data plus column titles, then one detail line per result
		/// row, a group footer with totals, and a report footer with the sketch.
		/// </summary>
		private void InitializeComponent()
		{
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(rptTicket_de_Entrega_con_Delivery));
            this.pageHeader = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
            this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.textBox16 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txttotaldetalle = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtPagaDetalle = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCambioDetalle = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.chkPagoMultiple = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            this.txtTipoPago = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox4 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtsimbol1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtsimbol2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.pageFooter = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
            this.groupHeader1 = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.groupFooter1 = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.txtTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtPaga = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCambio = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.line1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.textBox1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox3 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.reportHeader1 = new GrapeCity.ActiveReports.SectionReportModel.ReportHeader();
            this.label1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label4 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label5 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label27 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label9 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtEspecialidad = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox6 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox7 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtclientenombre = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label3 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtNumeroTicket = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtFecha = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label7 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtsucursal = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label10 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label11 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label13 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label14 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label15 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtTaller = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtdireccionTaller = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox5 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label18 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label12 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.textBox13 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox14 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label21 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label22 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label23 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label24 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label26 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label6 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label8 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.line5 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.label29 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label17 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.textBox8 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox10 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label16 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.textBox12 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label19 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.textBox11 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label20 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label25 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtdireccionentrega = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label30 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.shape1 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.reportFooter1 = new GrapeCity.ActiveReports.SectionReportModel.ReportFooter();
            this.label28 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.gMap = new GrapeCity.ActiveReports.SectionReportModel.Picture();
            this.label31 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtVendedorNombre = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.textBox16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txttotaldetalle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPagaDetalle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCambioDetalle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPagoMultiple)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTipoPago)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtsimbol1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtsimbol2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPaga)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCambio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEspecialidad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtclientenombre)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumeroTicket)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFecha)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtsucursal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTaller)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtdireccionTaller)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtdireccionentrega)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gMap)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVendedorNombre)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // pageHeader
            // 
            this.pageHeader.Height = 0F;
            this.pageHeader.Name = "pageHeader";
            this.pageHeader.Format += new System.EventHandler(this.pageHeader_Format);
            // 
            // detail
            // 
            this.detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.textBox16,
            this.txttotaldetalle,
            this.txtPagaDetalle,
            this.txtCambioDetalle,
            this.chkPagoMultiple,
            this.txtTipoPago,
            this.textBox4,
            this.txtsimbol1,
            this.txtsimbol2});
            this.detail.Height = 0.15625F;
            this.detail.Name = "detail";
            this.detail.Format += new System.EventHandler(this.detail_Format);
            // 
            // textBox16
            // 
            this.textBox16.DataField = "factura";
            this.textBox16.Height = 0.1979167F;
            this.textBox16.Left = 0F;
            this.textBox16.Name = "textBox16";
            this.textBox16.Style = "font-family: Microsoft Sans Serif; font-size: 9.75pt; ddo-char-set: 0";
            this.textBox16.Text = "factura";
            this.textBox16.Top = 0F;
            this.textBox16.Width = 1F;
            // 
            // txttotaldetalle
            // 
            this.txttotaldetalle.DataField = "total";
            this.txttotaldetalle.Height = 0.1875F;
            this.txttotaldetalle.Left = 1.104167F;
            this.txttotaldetalle.Name = "txttotaldetalle";
            this.txttotaldetalle.Style = "font-family: Microsoft Sans Serif; font-size: 9.75pt; text-align: right; ddo-char" +
                "-set: 0";
            this.txttotaldetalle.Text = "total";
            this.txttotaldetalle.Top = 0F;
            this.txttotaldetalle.Width = 1.125F;
            this.txttotaldetalle.Disposed += new System.EventHandler(this.textBox17_Disposed);
            // 
            // txtPagaDetalle
            // 
            this.txtPagaDetalle.DataField = "paga";
            this.txtPagaDetalle.Height = 0.1875F;
            this.txtPagaDetalle.Left = 2.572917F;
            this.txtPagaDetalle.Name = "txtPagaDetalle";
            this.txtPagaDetalle.Style = "font-family: Microsoft Sans Serif; font-size: 9.75pt; text-align: right; ddo-char" +
                "-set: 0";
            this.txtPagaDetalle.Text = "paga";
            this.txtPagaDetalle.Top = 0F;
            this.txtPagaDetalle.Width = 1.125F;
            // 
            // txtCambioDetalle
            // 
            this.txtCambioDetalle.DataField = "cambio";
            this.txtCambioDetalle.Height = 0.1875F;
            this.txtCambioDetalle.Left = 3.9375F;
            this.txtCambioDetalle.Name = "txtCambioDetalle";
            this.txtCambioDetalle.Style = "font-family: Microsoft Sans Serif; font-size: 9.75pt; text-align: right; ddo-char" +
                "-set: 0";
            this.txtCambioDetalle.Text = "cambio";
            this.txtCambioDetalle.Top = 0F;
            this.txtCambioDetalle.Width = 1.0625F;
            // 
            // chkPagoMultiple
            // 
            this.chkPagoMultiple.DataField = "pagomultiple";
            this.chkPagoMultiple.Height = 0.1875F;
            this.chkPagoMultiple.Left = 6.8125F;
            this.chkPagoMultiple.Name = "chkPagoMultiple";
            this.chkPagoMultiple.Style = "font-family: Microsoft Sans Serif; font-size: 9.75pt; ddo-char-set: 0";
            this.chkPagoMultiple.Text = "Un Solo Pago";
            this.chkPagoMultiple.Top = 0F;
            this.chkPagoMultiple.Width = 0.375F;
            // 
            // txtTipoPago
            // 
            this.txtTipoPago.DataField = "tipopago";
            this.txtTipoPago.Height = 0.1875F;
            this.txtTipoPago.Left = 5.25F;
            this.txtTipoPago.Name = "txtTipoPago";
            this.txtTipoPago.Style = "font-family: Microsoft Sans Serif; font-size: 9.75pt; text-align: left; ddo-char-" +
                "set: 0";
            this.txtTipoPago.Text = "tipo de pago";
            this.txtTipoPago.Top = 0F;
            this.txtTipoPago.Width = 1.875F;
            // 
            // textBox4
            // 
            this.textBox4.Height = 0.1875F;
            this.textBox4.Left = 1.104167F;
            this.textBox4.Name = "textBox4";
            this.textBox4.Style = "font-family: Microsoft Sans Serif; font-size: 9.75pt; text-align: right; ddo-char" +
                "-set: 0";
            this.textBox4.Text = "Lps.";
            this.textBox4.Top = 0F;
            this.textBox4.Width = 0.3125F;
            this.textBox4.Disposed += new System.EventHandler(this.textBox17_Disposed);
            // 
            // txtsimbol1
            // 
            this.txtsimbol1.Height = 0.1875F;
            this.txtsimbol1.Left = 2.572916F;
            this.txtsimbol1.Name = "txtsimbol1";
            this.txtsimbol1.Style = "font-family: Microsoft Sans Serif; font-size: 9.75pt; text-align: right; ddo-char" +
                "-set: 0";
            this.txtsimbol1.Text = "Lps.";
            this.txtsimbol1.Top = 0F;
            this.txtsimbol1.Width = 0.3125F;
            this.txtsimbol1.Disposed += new System.EventHandler(this.textBox17_Disposed);
            // 
            // txtsimbol2
            // 
            this.txtsimbol2.Height = 0.1875F;
            this.txtsimbol2.Left = 3.875F;
            this.txtsimbol2.Name = "txtsimbol2";
            this.txtsimbol2.Style = "font-family: Microsoft Sans Serif; font-size: 9.75pt; text-align: right; ddo-char" +
                "-set: 0";
            this.txtsimbol2.Text = "Lps.";
            this.txtsimbol2.Top = 0F;
            this.txtsimbol2.Width = 0.3125F;
            this.txtsimbol2.Disposed += new System.EventHandler(this.textBox17_Disposed);
            // 
            // pageFooter
            // 
            this.pageFooter.Height = 0.03125F;
            this.pageFooter.Name = "pageFooter";
            this.pageFooter.Format += new System.EventHandler(this.pageFooter_Format);
            // 
            // groupHeader1
            // 
            this.groupHeader1.Height = 0F;
            this.groupHeader1.Name = "groupHeader1";
            // 
            // groupFooter1
            // 
            this.groupFooter1.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.txtTotal,
            this.txtPaga,
            this.txtCambio,
            this.line1,
            this.textBox1,
            this.textBox2,
            this.textBox3});
            this.groupFooter1.Height = 0.1875F;
            this.groupFooter1.Name = "groupFooter1";
            // 
            // txtTotal
            // 
            this.txtTotal.Height = 0.1875F;
            this.txtTotal.Left = 1.104167F;
            this.txtTotal.Name = "txtTotal";
            this.txtTotal.Style = "font-family: Microsoft Sans Serif; font-size: 9.75pt; font-weight: bold; text-al" +
                "ign: right; ddo-char-set: 0";
            this.txtTotal.Text = "TotalGeneral";
            this.txtTotal.Top = 0.01041667F;
            this.txtTotal.Width = 1.125F;
            // 
            // txtPaga
            // 
            this.txtPaga.Height = 0.1875F;
            this.txtPaga.Left = 2.572917F;
            this.txtPaga.Name = "txtPaga";
            this.txtPaga.Style = "font-family: Microsoft Sans Serif; font-size: 9.75pt; font-weight: bold; text-ali" +
                "gn: right; ddo-char-set: 0";
            this.txtPaga.Text = "TotalPaga";
            this.txtPaga.Top = 0.01041667F;
            this.txtPaga.Width = 1.125F;
            // 
            // txtCambio
            // 
            this.txtCambio.Height = 0.1875F;
            this.txtCambio.Left = 3.875F;
            this.txtCambio.Name = "txtCambio";
            this.txtCambio.Style = "font-family: Microsoft Sans Serif; font-size: 9.75pt; font-weight: bold; text-al" +
                "ign: right; ddo-char-set: 0";
            this.txtCambio.Text = "TotalCambio";
            this.txtCambio.Top = 0.01041667F;
            this.txtCambio.Width = 1.125F;
            // 
            // line1
            // 
            this.line1.Height = 0F;
            this.line1.Left = 0F;
            this.line1.LineWeight = 1F;
            this.line1.Name = "line1";
            this.line1.Top = 0F;
            this.line1.Width = 7.1875F;
            this.line1.X1 = 0F;
            this.line1.X2 = 7.1875F;
            this.line1.Y1 = 0F;
            this.line1.Y2 = 0F;
            // 
            // textBox1
            // 
            this.textBox1.Height = 0.1875F;
            this.textBox1.Left = 1.114583F;
            this.textBox1.Name = "textBox1";
            this.textBox1.Style = "font-family: Microsoft Sans Serif; font-size: 9.75pt; font-weight: bold; text-ali" +
                "gn: right; ddo-char-set: 0";
            this.textBox1.Text = "Lps.";
            this.textBox1.Top = 0F;
            this.textBox1.Width = 0.3125F;
            // 
            // textBox2
            // 
            this.textBox2.Height = 0.1875F;
            this.textBox2.Left = 2.583334F;
            this.textBox2.Name = "textBox2";
            this.textBox2.Style = "font-family: Microsoft Sans Serif; font-size: 9.75pt; font-weight: bold; text-ali" +
                "gn: right; ddo-char-set: 0";
            this.textBox2.Text = "Lps.";
            this.textBox2.Top = 0.01041667F;
            this.textBox2.Width = 0.3125F;
            // 
            // textBox3
            // 
            this.textBox3.Height = 0.1875F;
            this.textBox3.Left = 3.875F;
            this.textBox3.Name = "textBox3";
            this.textBox3.Style = "font-family: Microsoft Sans Serif; font-size: 9.75pt; font-weight: bold; text-ali" +
                "gn: right; ddo-char-set: 0";
            this.textBox3.Text = "Lps.";
            this.textBox3.Top = 0.01041667F;
            this.textBox3.Width = 0.3125F;
            // 
            // reportHeader1
            // 
            this.reportHeader1.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.label1,
            this.label4,
            this.label5,
            this.label27,
            this.label9,
            this.txtEspecialidad,
            this.textBox6,
            this.textBox7,
            this.txtclientenombre,
            this.label3,
            this.label2,
            this.txtNumeroTicket,
            this.txtFecha,
            this.label7,
            this.txtsucursal,
            this.label10,
            this.label11,
            this.label13,
            this.label14,
            this.label15,
            this.txtTaller,
            this.txtdireccionTaller,
            this.textBox5,
            this.label18,
            this.label12,
            this.textBox13,
            this.textBox14,
            this.label21,
            this.label22,
            this.label23,
            this.label24,
            this.label26,
            this.label6,
            this.label8,
            this.line5,
            this.label29,
            this.label17,
            this.textBox8,
            this.textBox10,
            this.label16,
            this.textBox12,
            this.label19,
            this.textBox11,
            this.label20,
            this.label25,
            this.txtdireccionentrega,
            this.label30,
            this.shape1,
            this.label31,
            this.txtVendedorNombre});
            this.reportHeader1.Height = 4.958333F;
            this.reportHeader1.Name = "reportHeader1";
            this.reportHeader1.Format += new System.EventHandler(this.reportHeader1_Format);
            // 
            // label1
            // 
            this.label1.Height = 0.25F;
            this.label1.HyperLink = null;
            this.label1.Left = 3F;
            this.label1.Name = "label1";
            this.label1.Style = "font-family: Microsoft Sans Serif; font-size: 14.25pt; font-weight: bold; text-al" +
                "ign: center; ddo-char-set: 0";
            this.label1.Text = "GALNELIN";
            this.label1.Top = 0F;
            this.label1.Width = 1F;
            // 
            // label4
            // 
            this.label4.Height = 0.1875F;
            this.label4.HyperLink = null;
            this.label4.Left = 5.3125F;
            this.label4.Name = "label4";
            this.label4.Style = "font-family: Microsoft Sans Serif; font-size: 9pt; text-align: left; ddo-char-set" +
                ": 0";
            this.label4.Text = "Fecha:";
            this.label4.Top = 0.2916667F;
            this.label4.Width = 0.6875F;
            // 
            // label5
            // 
            this.label5.Height = 0.1875F;
            this.label5.HyperLink = null;
            this.label5.Left = 5.3125F;
            this.label5.Name = "label5";
            this.label5.Style = "font-family: Microsoft Sans Serif; font-size: 9pt; text-align: left; vertical-ali" +
                "gn: top; ddo-char-set: 0";
            this.label5.Text = "Hora:";
            this.label5.Top = 0.4375F;
            this.label5.Width = 0.6875F;
            // 
            // label27
            // 
            this.label27.Height = 0.25F;
            this.label27.HyperLink = null;
            this.label27.Left = 0F;
            this.label27.Name = "label27";
            this.label27.Style = "font-family: Microsoft Sans Serif; font-size: 12pt; font-weight: bold; text-align" +
                ": center; ddo-char-set: 0";
            this.label27.Text = "DETALLE PAGO FACTURA(S)";
            this.label27.Top = 4.510417F;
            this.label27.Width = 7.1875F;
            // 
            // label9
            // 
            this.label9.Height = 0.1875F;
            this.label9.HyperLink = null;
            this.label9.Left = 0F;
            this.label9.Name = "label9";
            this.label9.Style = "font-family: Microsoft Sans Serif; font-size: 9.75pt; text-align: left; ddo-char-" +
                "set: 0";
            this.label9.Text = "Taller:";
            this.label9.Top = 0.84375F;
            this.label9.Width = 1.25F;
            // 
            // txtEspecialidad
            // 
            this.txtEspecialidad.DataField = "tallerespecialidad";
            this.txtEspecialidad.Height = 0.1875F;
            this.txtEspecialidad.Left = 5.125F;
            this.txtEspecialidad.Name = "txtEspecialidad";
            this.txtEspecialidad.Style = "font-family: Microsoft Sans Serif; font-size: 9.75pt; ddo-char-set: 0";
            this.txtEspecialidad.Text = "Especialidad";
            this.txtEspecialidad.Top = 0.84375F;
            this.txtEspecialidad.Width = 2.0625F;
            // 
            // textBox6
            // 
            this.textBox6.DataField = "clientetelmovil";
            this.textBox6.Height = 0.1875F;
            this.textBox6.Left = 1.0625F;
            this.textBox6.Name = "textBox6";
            this.textBox6.Style = "font-family: Microsoft Sans Serif; font-size: 9.75pt; ddo-char-set: 0";
            this.textBox6.Text = "Telefono Movil";
            this.textBox6.Top = 2.03125F;
            this.textBox6.Width = 1.5625F;
            // 
            // textBox7
            // 
            this.textBox7.DataField = "clientecelular2";
            this.textBox7.Height = 0.1875F;
            this.textBox7.Left = 3.1875F;
            this.textBox7.Name = "textBox7";
            this.textBox7.Style = "font-family: Microsoft Sans Serif; font-size: 9.75pt; ddo-char-set: 0";
            this.textBox7.Text = "Celular 2";
            this.textBox7.Top = 2.03125F;
            this.textBox7.Width = 1.6875F;
            // 
            // txtclientenombre
            // 
            this.txtclientenombre.DataField = "clientenombre";
            this.txtclientenombre.Height = 0.1875F;
            this.txtclientenombre.Left = 0.6875F;
            this.txtclientenombre.Name = "txtclientenombre";
            this.txtclientenombre.Style = "font-family: Microsoft Sans Serif; font-size: 9.75pt; ddo-char-set: 0";
            this.txtclientenombre.Text = "Nombre de cliente";
            this.txtclientenombre.Top = 1.65625F;
            this.txtclientenombre.Width = 6.5F;
            // 
            // label3
            // 
            this.label3.Height = 0.1875F;
            this.label3.HyperLink = null;
            this.label3.Left = 5.3125F;
            this.label3.Name = "label3";
            this.label3.Style = "font-family: Microsoft Sans Serif; font-size: 9pt; text-align: left; ddo-char-set" +
                ": 0";
            this.label3.Text = "Ticket:";
            this.label3.Top = 0.125F;
            this.label3.Width = 0.6875F;
            // 
            // label2
            // 
            this.label2.Height = 0.1875F;
            this.label2.HyperLink = null;
            this.label2.Left = 1.8125F;
            this.label2.Name = "label2";
            this.label2.Style = "font-family: Microsoft Sans Serif; font-size: 8.25pt; font-weight: bold; text-ali" +
                "gn: center; ddo-char-set: 0";
            this.label2.Text = "SERVICIO DE ENTREGAS A DOMICILIO";
            this.label2.Top = 0.25F;
            this.label2.Width = 3.3125F;
            // 
            // txtNumeroTicket
            // 
            this.txtNumeroTicket.DataField = "ticketid";
            this.txtNumeroTicket.Height = 0.1875F;
            this.txtNumeroTicket.Left = 5.9375F;
            this.txtNumeroTicket.Name = "txtNumeroTicket";
            this.txtNumeroTicket.Style = "font-family: Microsoft Sans Serif; font-size: 9pt; text-align: right; ddo-char-s" +
                "et: 0";
            this.txtNumeroTicket.Text = "Numero ticket";
            this.txtNumeroTicket.Top = 0.125F;
            this.txtNumeroTicket.Width = 1.25F;
            // 
            // txtFecha
            // 
            this.txtFecha.Height = 0.375F;
            this.txtFecha.Left = 6.125F;
            this.txtFecha.Name = "txtFecha";
            this.txtFecha.Style = "font-family: Microsoft Sans Serif; font-size: 9pt; text-align: right; ddo-char-se" +
                "t: 0";
            this.txtFecha.Text = "fecha";
            this.txtFecha.Top = 0.2916667F;
            this.txtFecha.Width = 1.0625F;
            // 
            // label7
            // 
            this.label7.Height = 0.1875F;
            this.label7.HyperLink = null;
            this.label7.Left = 2.375F;
            this.label7.Name = "label7";
            this.label7.Style = "font-family: Microsoft Sans Serif; font-size: 8.25pt; font-weight: normal; text-" +
                "align: left; ddo-char-set: 0";
            this.label7.Text = "SUCURSAL:";
            this.label7.Top = 0.4375F;
            this.label7.Width = 0.8125F;
            // 
            // txtsucursal
            // 
            this.txtsucursal.Height = 0.1875F;
            this.txtsucursal.HyperLink = null;
            this.txtsucursal.Left = 3.125F;
            this.txtsucursal.Name = "txtsucursal";
            this.txtsucursal.Style = "font-family: Microsoft Sans Serif; font-size: 8.25pt; font-weight: normal; text-" +
                "align: left; ddo-char-set: 0";
            this.txtsucursal.Text = "NOMBRE SUCURSAL";
            this.txtsucursal.Top = 0.4375F;
            this.txtsucursal.Width = 1.9375F;
            // 
            // label10
            // 
            this.label10.Height = 0.1875F;
            this.label10.HyperLink = null;
            this.label10.Left = 0F;
            this.label10.Name = "label10";
            this.label10.Style = "font-family: Microsoft Sans Serif; font-size: 9.75pt; text-align: left; ddo-char" +
                "-set: 0";
            this.label10.Text = "Dirección:";
            this.label10.Top = 1.03125F;
            this.label10.Width = 0.6875F;
            // 
            // label11
            // 
            this.label11.Height = 0.1875F;
            this.label11.HyperLink = null;
            this.label11.Left = 0F;
            this.label11.Name = "label11";
            this.label11.Style = "font-family: Microsoft Sans Serif; font-size: 9.75pt; text-align: left; ddo-char" +
                "-set: 0";
            this.label11.Text = "Cliente:";
            this.label11.Top = 1.65625F;
            this.label11.Width = 0.875F;
            // 
            // label13
            // 
            this.label13.Height = 0.1875F;
            this.label13.HyperLink = null;
            this.label13.Left = 0.6875F;
            this.label13.Name = "label13";
            this.label13.Style = "font-family: Microsoft Sans Serif; font-size: 9.75pt; text-align: left; ddo-char" +
                "-set: 0";
            this.label13.Text = "Fijo:";
            this.label13.Top = 1.84375F;
            this.label13.Width = 0.5F;
            // 
            // label14
            // 
            this.label14.Height = 0.1875F;
            this.label14.HyperLink = null;
            this.label14.Left = 0.6875F;
            this.label14.Name = "label14";
            this.label14.Style = "font-family: Microsoft Sans Serif; font-size: 9.75pt; text-align: left; ddo-char" +
                "-set: 0";
            this.label14.Text = "Movil:";
            this.label14.Top = 2.03125F;
            this.label14.Width = 0.5625F;
            // 
            // label15
            // 
            this.label15.Height = 0.1875F;
            this.label15.HyperLink = null;
            this.label15.Left = 2.6875F;
            this.label15.Name = "label15";
            this.label15.Style = "font-family: Microsoft Sans Serif; font-size: 9.75pt; text-align: left; ddo-char" +
                "-set: 0";
            this.label15.Text = "Celular:";
            this.label15.Top = 2.03125F;
            this.label15.Width = 0.5625F;
            // 
            // txtTaller
            // 
            this.txtTaller.DataField = "tallernombre";
            this.txtTaller.Height = 0.1875F;
            this.txtTaller.Left = 0.6875F;
            this.txtTaller.Name = "txtTaller";
            this.txtTaller.Style = "font-family: Microsoft Sans Serif; font-size: 9.75pt; ddo-char-set: 0";
            this.txtTaller.Text = "Nombre del taller";
            this.txtTaller.Top = 0.84375F;
            this.txtTaller.Width = 3.5625F;
            // 
            // txtdireccionTaller
            // 
            this.txtdireccionTaller.DataField = "tallerdireccion";
            this.txtdireccionTaller.Height = 0.625F;
            this.txtdireccionTaller.Left = 0.6875F;
            this.txtdireccionTaller.Name = "txtdireccionTaller";
            this.txtdireccionTaller.Style = "font-family: Microsoft Sans Serif; font-size: 9.75pt; ddo-char-set: 0";
            this.txtdireccionTaller.Text = "direccion";
            this.txtdireccionTaller.Top = 1.03125F;
            this.txtdireccionTaller.Width = 6.5F;
            // 
            // textBox5
            // 
            this.textBox5.DataField = "clientetelfijo";
            this.textBox5.Height = 0.1875F;
            this.textBox5.Left = 1F;
            this.textBox5.Name = "textBox5";
            this.textBox5.Style = "font-family: Microsoft Sans Serif; font-size: 9.75pt; ddo-char-set: 0";
            this.textBox5.Text = "fijo";
            this.textBox5.Top = 1.84375F;
            this.textBox5.Width = 1.625F;
            // 
            // label18
            // 
            this.label18.Height = 0.1875F;
            this.label18.HyperLink = null;
            this.label18.Left = 4.25F;
            this.label18.Name = "label18";
            this.label18.Style = "font-family: Microsoft Sans Serif; font-size: 9.75pt; text-align: right; ddo-char" +
                "-set: 0";
            this.label18.Text = "Especialidad:";
            this.label18.Top = 0.84375F;
            this.label18.Width = 0.875F;
            // 
            // label12
            // 
            this.label12.Height = 0.1875F;
            this.label12.HyperLink = null;
            this.label12.Left = 4.9375F;
            this.label12.Name = "label12";
            this.label12.Style = "font-family: Microsoft Sans Serif; font-size: 9.75pt; text-align: left; ddo-char" +
                "-set: 0";
            this.label12.Text = "Celular:";
            this.label12.Top = 2.03125F;
            this.label12.Width = 0.875F;
            // 
            // textBox13
            // 
            this.textBox13.DataField = "clientecelular3";
            this.textBox13.Height = 0.1875F;
            this.textBox13.Left = 5.4375F;
            this.textBox13.Name = "textBox13";
            this.textBox13.Style = "font-family: Microsoft Sans Serif; font-size: 9.75pt; ddo-char-set: 0";
            this.textBox13.Text = "Celular 3";
            this.textBox13.Top = 2.03125F;
            this.textBox13.Width = 1.6875F;
            // 
            // textBox14
            // 
            this.textBox14.DataField = "clienteteloficina";
            this.textBox14.Height = 0.1875F;
            this.textBox14.Left = 3.1875F;
            this.textBox14.Name = "textBox14";
            this.textBox14.Style = "font-family: Microsoft Sans Serif; font-size: 9.75pt; ddo-char-set: 0";
            this.textBox14.Text = "Tel Ofic";
            this.textBox14.Top = 1.84375F;
            this.textBox14.Width = 1.6875F;
            // 
            // label21
            // 
            this.label21.Height = 0.1875F;
            this.label21.HyperLink = null;
            this.label21.Left = 2.6875F;
            this.label21.Name = "label21";
            this.label21.Style = "font-family: Microsoft Sans Serif; font-size: 9.75pt; text-align: left; ddo-char" +
                "-set: 0";
            this.label21.Text = "Oficina:";
            this.label21.Top = 1.84375F;
            this.label21.Width = 0.75F;
            // 
            // label22
            // 
            this.label22.Height = 0.1979167F;
            this.label22.HyperLink = null;
            this.label22.Left = 0F;
            this.label22.Name = "label22";
            this.label22.Style = "font-family: Microsoft Sans Serif; font-size: 9.75pt; font-weight: bold; ddo-char" +
                "-set: 0";
            this.label22.Text = "No. Factura";
            this.label22.Top = 4.760417F;
            this.label22.Width = 1F;
            // 
            // label23
            // 
            this.label23.Height = 0.1875F;
            this.label23.HyperLink = null;
            this.label23.Left = 1.3125F;
            this.label23.Name = "label23";
            this.label23.Style = "font-family: Microsoft Sans Serif; font-size: 9.75pt; font-weight: bold; text-ali" +
                "gn: right; ddo-char-set: 0";
            this.label23.Text = "Total a Cobrar";
            this.label23.Top = 4.760417F;
            this.label23.Width = 1.125F;
            // 
            // label24
            // 
            this.label24.Height = 0.1875F;
            this.label24.HyperLink = null;
            this.label24.Left = 2.6875F;
            this.label24.Name = "label24";
            this.label24.Style = "font-family: Microsoft Sans Serif; font-size: 9.75pt; font-weight: bold; text-ali" +
                "gn: right; ddo-char-set: 0";
            this.label24.Text = "Cliente Paga";
            this.label24.Top = 4.760417F;
            this.label24.Width = 1.125F;
            // 
            // label26
            // 
            this.label26.Height = 0.1875F;
            this.label26.HyperLink = null;
            this.label26.Left = 4.1875F;
            this.label26.Name = "label26";
            this.label26.Style = "font-family: Microsoft Sans Serif; font-size: 9.75pt; font-weight: bold; text-ali" +
                "gn: right; ddo-char-set: 0";
            this.label26.Text = "Cambio";
            this.label26.Top = 4.760417F;
            this.label26.Width = 0.8125F;
            // 
            // label6
            // 
            this.label6.Height = 0.1875F;
            this.label6.HyperLink = null;
            this.label6.Left = 1.8125F;
            this.label6.Name = "label6";
            this.label6.Style = "font-size: 12pt; font-weight: bold; text-align: center; ddo-char-set: 0";
            this.label6.Text = "Datos del Cliente";
            this.label6.Top = 0.6354167F;
            this.label6.Width = 3.3125F;
            // 
            // label8
            // 
            this.label8.Height = 0.1875F;
            this.label8.HyperLink = null;
            this.label8.Left = 0F;
            this.label8.Name = "label8";
            this.label8.Style = "font-family: Microsoft Sans Serif; font-size: 9.75pt; text-align: left; ddo-char" +
                "-set: 0";
            this.label8.Text = "Telefonos:";
            this.label8.Top = 1.84375F;
            this.label8.Width = 0.875F;
            // 
            // line5
            // 
            this.line5.Height = 0F;
            this.line5.Left = 0F;
            this.line5.LineWeight = 1F;
            this.line5.Name = "line5";
            this.line5.Top = 0.625F;
            this.line5.Width = 7.1875F;
            this.line5.X1 = 0F;
            this.line5.X2 = 7.1875F;
            this.line5.Y1 = 0.625F;
            this.line5.Y2 = 0.625F;
            // 
            // label29
            // 
            this.label29.Height = 0.1875F;
            this.label29.HyperLink = null;
            this.label29.Left = 1.9375F;
            this.label29.Name = "label29";
            this.label29.Style = "font-size: 12pt; font-weight: bold; text-align: center; ddo-char-set: 0";
            this.label29.Text = "Datos de Entrega";
            this.label29.Top = 2.229167F;
            this.label29.Width = 3.3125F;
            // 
            // label17
            // 
            this.label17.Height = 0.1875F;
            this.label17.HyperLink = null;
            this.label17.Left = 0.0625F;
            this.label17.Name = "label17";
            this.label17.Style = "font-family: Microsoft Sans Serif; font-size: 9.75pt; text-align: left; ddo-char" +
                "-set: 0";
            this.label17.Text = "Entregar a:";
            this.label17.Top = 2.447917F;
            this.label17.Width = 1F;
            // 
            // textBox8
            // 
            this.textBox8.DataField = "nombrecontacto";
            this.textBox8.Height = 0.1875F;
            this.textBox8.Left = 1.635417F;
            this.textBox8.Name = "textBox8";
            this.textBox8.Style = "font-family: Microsoft Sans Serif; font-size: 9.75pt; ddo-char-set: 0";
            this.textBox8.Text = "Nombre de contacto";
            this.textBox8.Top = 2.447917F;
            this.textBox8.Width = 3.5F;
            // 
            // textBox10
            // 
            this.textBox10.DataField = "telefonocontacto";
            this.textBox10.Height = 0.1875F;
            this.textBox10.Left = 5.770833F;
            this.textBox10.Name = "textBox10";
            this.textBox10.Style = "font-family: Microsoft Sans Serif; font-size: 9.75pt; ddo-char-set: 0";
            this.textBox10.Text = "Telefono contacto";
            this.textBox10.Top = 2.447917F;
            this.textBox10.Width = 1.375F;
            // 
            // label16
            // 
            this.label16.Height = 0.1875F;
            this.label16.HyperLink = null;
            this.label16.Left = 5.145833F;
            this.label16.Name = "label16";
            this.label16.Style = "font-family: Microsoft Sans Serif; font-size: 9.75pt; text-align: left; ddo-char" +
                "-set: 0";
            this.label16.Text = "Telefono:";
            this.label16.Top = 2.447917F;
            this.label16.Width = 0.625F;
            // 
            // textBox12
            // 
            this.textBox12.DataField = "notaentrega";
            this.textBox12.Height = 0.5625F;
            this.textBox12.Left = 1.625F;
            this.textBox12.Name = "textBox12";
            this.textBox12.Style = "font-family: Microsoft Sans Serif; font-size: 9.75pt; ddo-char-set: 0";
            this.textBox12.Text = "Nota de Entrega";
            this.textBox12.Top = 3.25F;
            this.textBox12.Width = 5.5F;
            // 
            // label19
            // 
            this.label19.Height = 0.1875F;
            this.label19.HyperLink = null;
            this.label19.Left = 0.0625F;
            this.label19.Name = "label19";
            this.label19.Style = "font-family: Microsoft Sans Serif; font-size: 9.75pt; text-align: left; ddo-char" +
                "-set: 0";
            this.label19.Text = "Persona que hará el pago:";
            this.label19.Top = 2.6875F;
            this.label19.Width = 1.625F;
            // 
            // textBox11
            // 
            this.textBox11.DataField = "notapago";
            this.textBox11.Height = 0.5625F;
            this.textBox11.Left = 1.625F;
            this.textBox11.Name = "textBox11";
            this.textBox11.Style = "font-family: Microsoft Sans Serif; font-size: 9.75pt; ddo-char-set: 0";
            this.textBox11.Text = "Nota de Pago";
            this.textBox11.Top = 2.6875F;
            this.textBox11.Width = 5.5F;
            // 
            // label20
            // 
            this.label20.Height = 0.1875F;
            this.label20.HyperLink = null;
            this.label20.Left = 0.0625F;
            this.label20.Name = "label20";
            this.label20.Style = "font-family: Microsoft Sans Serif; font-size: 9.75pt; text-align: left; ddo-char" +
                "-set: 0";
            this.label20.Text = "Nota de Entrega:";
            this.label20.Top = 3.239583F;
            this.label20.Width = 1.4375F;
            // 
            // label25
            // 
            this.label25.Height = 0.1875F;
            this.label25.HyperLink = null;
            this.label25.Left = 0.0625F;
            this.label25.Name = "label25";
            this.label25.Style = "font-family: Microsoft Sans Serif; font-size: 9.75pt; ddo-char-set: 0";
            this.label25.Text = "Dirección de Entrega:";
            this.label25.Top = 3.802083F;
            this.label25.Width = 1.4375F;
            // 
            // txtdireccionentrega
            // 
            this.txtdireccionentrega.DataField = "direccionentrega";
            this.txtdireccionentrega.Height = 0.6875F;
            this.txtdireccionentrega.Left = 1.625F;
            this.txtdireccionentrega.Name = "txtdireccionentrega";
            this.txtdireccionentrega.Style = "font-family: Microsoft Sans Serif; font-size: 9.75pt; ddo-char-set: 0";
            this.txtdireccionentrega.Text = "direccion entrega";
            this.txtdireccionentrega.Top = 3.8125F;
            this.txtdireccionentrega.Width = 5.5F;
            // 
            // label30
            // 
            this.label30.Height = 0.1875F;
            this.label30.HyperLink = null;
            this.label30.Left = 5.25F;
            this.label30.Name = "label30";
            this.label30.Style = "font-family: Microsoft Sans Serif; font-size: 9.75pt; font-weight: bold; text-ali" +
                "gn: left; ddo-char-set: 0";
            this.label30.Text = "Tipo de Pago";
            this.label30.Top = 4.760417F;
            this.label30.Width = 1.125F;
            // 
            // shape1
            // 
            this.shape1.Height = 2.3125F;
            this.shape1.Left = 0F;
            this.shape1.Name = "shape1";
            this.shape1.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F, null, null, null, null);
            this.shape1.Top = 2.1875F;
            this.shape1.Width = 7.1875F;
            // 
            // reportFooter1
            // 
            this.reportFooter1.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.label28,
            this.gMap});
            this.reportFooter1.Height = 4.208333F;
            this.reportFooter1.Name = "reportFooter1";
            // 
            // label28
            // 
            this.label28.Height = 0.25F;
            this.label28.HyperLink = null;
            this.label28.Left = 0F;
            this.label28.Name = "label28";
            this.label28.Style = "font-family: Microsoft Sans Serif; font-size: 12pt; text-align: center; ddo-char" +
                "-set: 0";
            this.label28.Text = "CROQUIS";
            this.label28.Top = 0F;
            this.label28.Width = 7.1875F;
            // 
            // gMap
            // 
            this.gMap.Height = 3.9375F;
            this.gMap.ImageData = null;
            this.gMap.Left = 0.4791667F;
            this.gMap.Name = "gMap";
            this.gMap.Top = 0.25F;
            this.gMap.Width = 6.25F;
            // 
            // label31
            // 
            this.label31.Height = 0.1875F;
            this.label31.HyperLink = null;
            this.label31.Left = 0.016F;
            this.label31.Name = "label31";
            this.label31.Style = "font-family: Microsoft Sans Serif; font-size: 9pt; text-align: left; ddo-char-set" +
                ": 0";
            this.label31.Text = "Vendedor:";
            this.label31.Top = 0.255F;
            this.label31.Width = 0.709F;
            // 
            // txtVendedorNombre
            // 
            this.txtVendedorNombre.Height = 0.1875F;
            this.txtVendedorNombre.Left = 0F;
            this.txtVendedorNombre.Name = "txtVendedorNombre";
            this.txtVendedorNombre.Style = "font-family: Microsoft Sans Serif; font-size: 9pt; text-align: left; text-justif" +
                "y: auto; ddo-char-set: 0";
            this.txtVendedorNombre.Top = 0.432F;
            this.txtVendedorNombre.Width = 2.096F;
            // 
            // rptTicket_de_Entrega_con_Delivery
            // 
            this.MasterReport = false;
            this.PageSettings.Gutter = 0.15F;
            this.PageSettings.Margins.Bottom = 0.3F;
            this.PageSettings.Margins.Left = 0.45F;
            this.PageSettings.Margins.Right = 0.4F;
            this.PageSettings.Margins.Top = 0.4F;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 7.197917F;
            this.Sections.Add(this.reportHeader1);
            this.Sections.Add(this.pageHeader);
            this.Sections.Add(this.groupHeader1);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.groupFooter1);
            this.Sections.Add(this.pageFooter);
            this.Sections.Add(this.reportFooter1);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: no" +
                        "rmal; font-size: 10pt; color: Black", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-styl" +
                        "e: italic", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            this.ReportStart += new System.EventHandler(this.rptTicket_de_Entrega_con_Delivery_ReportStart);
            ((System.ComponentModel.ISupportInitialize)(this.textBox16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txttotaldetalle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPagaDetalle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCambioDetalle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPagoMultiple)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTipoPago)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtsimbol1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtsimbol2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPaga)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCambio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEspecialidad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtclientenombre)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumeroTicket)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFecha)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtsucursal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTaller)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtdireccionTaller)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtdireccionentrega)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gMap)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVendedorNombre)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}
		#endregion

        /// <summary>
        /// Branch code taken from the ticket; it is used to load the branch description shown in
        /// the header.
        /// </summary>
        private string sSucursal;
        private string sUser;
        private Devart.Data.PostgreSql.PgSqlConnection psConnection;
        private string sPersona_entrega;
        private int ticketid;
        /// <summary>
        /// Map centre passed to the map window; the workshop, the passed-in client coordinates or
        /// the client's default shipping address can set it, otherwise it stays 0.
        /// </summary>
        private double pLatitud;
        private double pLongitud;
        /// <summary>
        /// Stays 0 unless the ticket has a workshop; it is passed to the map window either way.
        /// </summary>
        private int tallerid;
        private Galnelin.Core.Televentas.Ticket tk;
        /// <summary>
        /// Running totals across detail rows, shown in the group footer; change is always paid
        /// minus total.
        /// </summary>
        private decimal total_general;
        private decimal total_cambio;
        private decimal total_paga;
        /// <summary>
        /// Coordinates supplied by the caller, used in place of a database lookup when the ticket
        /// has a credit client and no workshop.
        /// </summary>
        private SistemaTeleventas.Clases.CoordenadasClienteCredito coordenadasCC;

        public rptTicket_de_Entrega_con_Delivery(Devart.Data.PostgreSql.PgSqlConnection pscConnection, int ticket_id)
        {
            InitializeComponent();
            psConnection = pscConnection;
            ticketid = ticket_id;
            // Needs psConnection and ticketid set first, since it queries with both.
            cargar_encabezado();
            // The printed time comes from a call that takes the connection, not from the local
            // clock.
            txtFecha.Text = Galnelin.Core.Tools.Now(psConnection).ToString();
            tk = new Galnelin.Core.Televentas.Ticket(psConnection);
            tk.RecuperarRegistro(ticket_id);
            Galnelin.Core.Sucursal sucursal = tk.Sucursal;
            // The branch lookup runs even when the ticket was not recovered; it then uses whatever
            // default branch the ticket object holds.
            sSucursal = tk.SucursalPredeterminada;
            sucursal.RecuperarRegistro(sSucursal);
            txtsucursal.Text = sucursal.Descripcion;
            if (tk.Recuperado)
            {
                Galnelin.Core.Vendedor vendedor = new Galnelin.Core.Vendedor(ref pscConnection);
                if (vendedor.RecuperarRegistro(tk.CodigoVendedor))
                {
                    txtVendedorNombre.Text = vendedor.Nombre;
                }
            }
            // Blocks until the user closes the map window, so this constructor must run where a
            // modal dialog can be shown.
            capturar_croquis();
            total_general = 0;
        }

        public rptTicket_de_Entrega_con_Delivery(Devart.Data.PostgreSql.PgSqlConnection pscConnection, int ticket_id, SistemaTeleventas.Clases.CoordenadasClienteCredito pClienteCredito)
        {
            InitializeComponent();
            psConnection = pscConnection;
            ticketid = ticket_id;
            cargar_encabezado();
            txtFecha.Text = Galnelin.Core.Tools.Now(psConnection).ToString();
            tk = new Galnelin.Core.Televentas.Ticket(psConnection);
            tk.RecuperarRegistro(ticket_id);
            Galnelin.Core.Sucursal sucursal = tk.Sucursal;
            sSucursal = tk.SucursalPredeterminada;
            sucursal.RecuperarRegistro(sSucursal);
            txtsucursal.Text = sucursal.Descripcion;
            total_general = 0;
            // With a null argument the coordinates keep their defaults, and capturar_croquis may
            // look them up from the database instead.
            if (pClienteCredito != null)
            {
                coordenadasCC = pClienteCredito;
                pLatitud = System.Convert.ToDouble(pClienteCredito.Latitud);
                pLongitud = System.Convert.ToDouble(pClienteCredito.Longitud);
            }
            if (tk.Recuperado)
            {
                Galnelin.Core.Vendedor vendedor = new Galnelin.Core.Vendedor(ref pscConnection);
                if (vendedor.RecuperarRegistro(tk.CodigoVendedor))
                {
                    txtVendedorNombre.Text = vendedor.Nombre;
                }
            }
            // Runs after the coordinates are stored so the credit-client branch can use them; a
            // ticket with a workshop still replaces them with the workshop's location.
            capturar_croquis();
        }

        private void rptTicket_de_Entrega_con_Delivery_ReportStart(object sender, System.EventArgs e)
        {
        }

        private void pageHeader_Format(object sender, System.EventArgs e)
        {
        }

        private void groupHeader1_Format(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Runs once per result row before it prints, reading the row's bound text boxes and
        /// updating the footer boxes each time. The footer therefore shows the values left by the
        /// last row.
        /// </summary>
        private void detail_Format(object sender, System.EventArgs e)
        {
            // Multiple-payment rows share one payment: totals are summed but the paid amount is
            // replaced. For example, rows with total 100 and 50, each with paga 200, give total
            // 150, paid 200 and change 50.
            if (chkPagoMultiple.Checked)
            {
                if (!string.IsNullOrEmpty(txttotaldetalle.Text))
                {
                    // Convert.ToDecimal parses the displayed text with the current culture and
                    // throws if the text is not a number.
                    total_general += System.Convert.ToDecimal(txttotaldetalle.Text);
                }
                if (!string.IsNullOrEmpty(txtPagaDetalle.Text))
                {
                    total_paga = System.Convert.ToDecimal(txtPagaDetalle.Text);
                }
                txtTotal.Text = total_general.ToString();
                txtPaga.Text = total_paga.ToString();
                show_pago_multiple();
            }
            else
            {
                // Single-payment rows each carry their own payment, so both columns are summed.
                // For example, totals 100 and 50 with paga 120 and 60 give total 150, paid 180 and
                // change 30.
                if (!string.IsNullOrEmpty(txttotaldetalle.Text))
                {
                    total_general += System.Convert.ToDecimal(txttotaldetalle.Text);
                }
                if (!string.IsNullOrEmpty(txtPagaDetalle.Text))
                {
                    total_paga += System.Convert.ToDecimal(txtPagaDetalle.Text);
                }
                txtTotal.Text = total_general.ToString();
                txtPaga.Text = total_paga.ToString();
                show_pago_simple();
            }
        }

        /// <summary>
        /// Picks the map centre in priority order: the workshop's coordinates, then the credit
        /// client's coordinates, then whatever pLatitud and pLongitud already hold. It then opens
        /// the map window and copies its image into gMap.
        /// </summary>
        private void capturar_croquis()
        {
            SistemaLealtad.Formas.frmDetectarCoordenadasEnMapav2 frmMapa;
            // Both the workshop object and a non-zero ID are required before the workshop table is
            // queried.
            if (tk.Taller != null && tk.TallerID != 0)
            {
                try
                {
                    tallerid = tk.TallerID;
                    string sqlLatitud = "select tll.latitud from lealtad.talleres tll where tll.tallerid = :taller_id1";
                    Devart.Data.PostgreSql.PgSqlCommand cmdLatitud = new Devart.Data.PostgreSql.PgSqlCommand(sqlLatitud, psConnection);
                    cmdLatitud.Parameters.Add("taller_id1", Devart.Data.PostgreSql.PgSqlType.Int).Value = tallerid;
                    // Latitude and longitude come from two separate scalar queries on the same
                    // row, each with its own parameter name.
                    pLatitud = System.Convert.ToDouble(cmdLatitud.ExecuteScalar());
                    string sqlLongitud = "select tll.longitud from lealtad.talleres tll where tll.tallerid = :taller_id2";
                    Devart.Data.PostgreSql.PgSqlCommand cmdLongitud = new Devart.Data.PostgreSql.PgSqlCommand(sqlLongitud, psConnection);
                    cmdLongitud.Parameters.Add("taller_id2", Devart.Data.PostgreSql.PgSqlType.Int).Value = tallerid;
                    pLongitud = System.Convert.ToDouble(cmdLongitud.ExecuteScalar());
                }
                catch (System.Exception ex)
                {
                    // A failure only shows a message. The map still opens with any coordinates set
                    // before the failure.
                    System.Windows.Forms.MessageBox.Show("¡Error al generar el croquis del Reporte de Ticket con Delivery!\n" + ex.Message, "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                }
            }
            else if (tk.cliente_credito_codigo != null && tk.cliente_credito_codigo != "")
            {
                // Caller-supplied coordinates take precedence over the database lookup of the
                // client's default shipping address.
                if (coordenadasCC != null)
                {
                    pLatitud = System.Convert.ToDouble(coordenadasCC.Latitud);
                    pLongitud = System.Convert.ToDouble(coordenadasCC.Longitud);
                }
                else
                {
                    Galnelin.Core.ClienteCredito clienteCredito = new Galnelin.Core.ClienteCredito(psConnection);
                    clienteCredito.RecuperarRegistro(tk.cliente_credito_codigo);
                    Galnelin.Core.ClienteCredito.Coordenada coordenada = clienteCredito.RecuperarCoordenadasLongituLatitud(clienteCredito.DireccionIdEnvioPredeterminada);
                    pLatitud = coordenada.Latitud;
                    pLongitud = coordenada.Longitud;
                }
            }
            frmMapa = new SistemaLealtad.Formas.frmDetectarCoordenadasEnMapav2(pLatitud, pLongitud, psConnection, tallerid);
            frmMapa.ShowDialog();
            // The image is read before Dispose so it stays available after the window is released.
            gMap.Image = frmMapa.Imagen_Mapa;
            frmMapa.Dispose();
        }

        /// <summary>
        /// Fills the report's data source from the first table the delivery-ticket function returns
        /// for ticketid. The detail rows and bound header fields read from that table.
        /// </summary>
        private void cargar_encabezado()
        {
            try
            {
                string sql = "select * from televentas.sp_devuelve_reporte_ticket_delivery(:p_ticket_id);";
                Devart.Data.PostgreSql.PgSqlDataAdapter adapter = new Devart.Data.PostgreSql.PgSqlDataAdapter();
                adapter.SelectCommand = new Devart.Data.PostgreSql.PgSqlCommand(sql, psConnection);
                adapter.SelectCommand.Parameters.Add("p_ticket_id", Devart.Data.PostgreSql.PgSqlType.Int).Value = ticketid;
                System.Data.DataSet datos = new System.Data.DataSet("Datos");
                adapter.Fill(datos);
                this.DataSource = datos.Tables[0];
            }
            catch (System.Exception ex)
            {
                // On error the report keeps no data source and construction continues.
                System.Windows.Forms.MessageBox.Show("¡Error al cargar la data del reporte de Ticket con Delivery!\n" + ex.Message, "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Hides the per-row paid and change amounts and their currency symbols, because one shared
        /// payment is shown only in the footer. It then writes the change into the footer.
        /// </summary>
        private void show_pago_multiple()
        {
            chkPagoMultiple.Visible = false;
            txtPagaDetalle.Visible = false;
            txtCambioDetalle.Visible = false;
            // Change is paid minus total and can be negative when the paid amount is below the
            // running total.
            total_cambio = total_paga - total_general;
            txtCambio.Text = total_cambio.ToString();
            txtsimbol1.Visible = false;
            txtsimbol2.Visible = false;
        }

        /// <summary>
        /// Restores the per-row paid and change boxes and their currency symbols for single
        /// payments.
        /// </summary>
        private void show_pago_simple()
        {
            // Visibility is set on every row, so rows in either mode display correctly whatever
            // the previous row was.
            chkPagoMultiple.Visible = false;
            txtPagaDetalle.Visible = true;
            txtCambioDetalle.Visible = true;
            txtsimbol1.Visible = true;
            txtsimbol2.Visible = true;
            total_cambio = total_paga - total_general;
            txtCambio.Text = total_cambio.ToString();
        }

        /// <summary>
        /// Wired to the page footer's Format event in InitializeComponent and does nothing.
        /// </summary>
        private void pageFooter_Format(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Attached to the Disposed event of the detail total box and the three currency boxes; it
        /// has no body.
        /// </summary>
        private void textBox17_Disposed(object sender, System.EventArgs e)
        {
        }

        private void reportHeader1_Format(object sender, System.EventArgs e)
        {
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }
	}
}
