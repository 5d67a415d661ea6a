namespace Galnelin.Bodega.V2.Facturacion.Forms
{
    partial class frmFacturacion_Nuevo_Televendedores
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            Infragistics.Win.ValueListItem opTipoDocumentoItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem opTipoDocumentoItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem opTipoFacturaItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem opTipoFacturaItem2 = new Infragistics.Win.ValueListItem();
            this.lblTicket = new Infragistics.Win.Misc.UltraLabel();
            this.lblCotizacion = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.opTipoDocumento = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.opTipoFactura = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.txtNumero = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.dtFecha = new Infragistics.Win.UltraWinSchedule.UltraCalendarCombo();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.txtTotal = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.cmdGuardar = new Infragistics.Win.Misc.UltraButton();
            this.cmdCancelar = new Infragistics.Win.Misc.UltraButton();
            this.SuspendLayout();
            this.lblTicket.Location = new System.Drawing.Point(12, 12);
            this.lblTicket.Name = "lblTicket";
            this.lblTicket.Size = new System.Drawing.Size(420, 19);
            this.lblTicket.Text = "Ticket";
            this.lblCotizacion.Location = new System.Drawing.Point(12, 34);
            this.lblCotizacion.Name = "lblCotizacion";
            this.lblCotizacion.Size = new System.Drawing.Size(420, 19);
            this.lblCotizacion.Text = "";
            this.ultraLabel1.Location = new System.Drawing.Point(12, 63);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(140, 19);
            this.ultraLabel1.Text = "Documento:";
            opTipoDocumentoItem1.DataValue = "Cotizacion";
            opTipoDocumentoItem1.DisplayText = "Cotización";
            opTipoDocumentoItem2.DataValue = "Factura";
            opTipoDocumentoItem2.DisplayText = "Factura";
            this.opTipoDocumento.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            opTipoDocumentoItem1,
            opTipoDocumentoItem2});
            this.opTipoDocumento.Location = new System.Drawing.Point(156, 60);
            this.opTipoDocumento.Name = "opTipoDocumento";
            this.opTipoDocumento.Size = new System.Drawing.Size(260, 24);
            this.opTipoDocumento.TabIndex = 3;
            this.opTipoDocumento.ValueChanged += new System.EventHandler(this.opTipoDocumento_ValueChanged);
            this.ultraLabel2.Location = new System.Drawing.Point(12, 93);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(140, 19);
            this.ultraLabel2.Text = "Tipo de factura:";
            opTipoFacturaItem1.DataValue = 1;
            opTipoFacturaItem1.DisplayText = "Contado";
            opTipoFacturaItem2.DataValue = 2;
            opTipoFacturaItem2.DisplayText = "Crédito";
            this.opTipoFactura.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            opTipoFacturaItem1,
            opTipoFacturaItem2});
            this.opTipoFactura.Location = new System.Drawing.Point(156, 90);
            this.opTipoFactura.Name = "opTipoFactura";
            this.opTipoFactura.Size = new System.Drawing.Size(260, 24);
            this.opTipoFactura.TabIndex = 5;
            this.ultraLabel3.Location = new System.Drawing.Point(12, 123);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(140, 19);
            this.ultraLabel3.Text = "Número:";
            this.txtNumero.Location = new System.Drawing.Point(156, 120);
            this.txtNumero.Name = "txtNumero";
            this.txtNumero.Size = new System.Drawing.Size(160, 21);
            this.txtNumero.TabIndex = 7;
            this.ultraLabel4.Location = new System.Drawing.Point(12, 151);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(140, 19);
            this.ultraLabel4.Text = "Fecha:";
            this.dtFecha.Location = new System.Drawing.Point(156, 148);
            this.dtFecha.Name = "dtFecha";
            this.dtFecha.Size = new System.Drawing.Size(160, 21);
            this.dtFecha.TabIndex = 9;
            this.ultraLabel5.Location = new System.Drawing.Point(12, 179);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(140, 19);
            this.ultraLabel5.Text = "Total (Lps.):";
            this.txtTotal.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.txtTotal.Location = new System.Drawing.Point(156, 176);
            this.txtTotal.Name = "txtTotal";
            this.txtTotal.Size = new System.Drawing.Size(160, 21);
            this.txtTotal.TabIndex = 11;
            this.cmdGuardar.Location = new System.Drawing.Point(212, 216);
            this.cmdGuardar.Name = "cmdGuardar";
            this.cmdGuardar.Size = new System.Drawing.Size(100, 30);
            this.cmdGuardar.TabIndex = 12;
            this.cmdGuardar.Text = "Guardar";
            this.cmdGuardar.Click += new System.EventHandler(this.cmdGuardar_Click);
            this.cmdCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancelar.Location = new System.Drawing.Point(318, 216);
            this.cmdCancelar.Name = "cmdCancelar";
            this.cmdCancelar.Size = new System.Drawing.Size(100, 30);
            this.cmdCancelar.TabIndex = 13;
            this.cmdCancelar.Text = "Cancelar";
            this.CancelButton = this.cmdCancelar;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ClientSize = new System.Drawing.Size(440, 260);
            this.Controls.Add(this.lblTicket);
            this.Controls.Add(this.lblCotizacion);
            this.Controls.Add(this.ultraLabel1);
            this.Controls.Add(this.opTipoDocumento);
            this.Controls.Add(this.ultraLabel2);
            this.Controls.Add(this.opTipoFactura);
            this.Controls.Add(this.ultraLabel3);
            this.Controls.Add(this.txtNumero);
            this.Controls.Add(this.ultraLabel4);
            this.Controls.Add(this.dtFecha);
            this.Controls.Add(this.ultraLabel5);
            this.Controls.Add(this.txtTotal);
            this.Controls.Add(this.cmdGuardar);
            this.Controls.Add(this.cmdCancelar);
            this.Name = "frmFacturacion_Nuevo_Televendedores";
            this.Text = "Cotización / Factura del Ticket";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Infragistics.Win.Misc.UltraLabel lblTicket;
        private Infragistics.Win.Misc.UltraLabel lblCotizacion;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet opTipoDocumento;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet opTipoFactura;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtNumero;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.UltraWinSchedule.UltraCalendarCombo dtFecha;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor txtTotal;
        private Infragistics.Win.Misc.UltraButton cmdGuardar;
        private Infragistics.Win.Misc.UltraButton cmdCancelar;
    }
}
