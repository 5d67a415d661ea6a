namespace SistemaTeleventas
{
    partial class frmTransferenciaTicketsTeleVendedores
    {
        private System.ComponentModel.IContainer components = null;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.UltraWinGrid.UltraCombo cbxOrigen;
        private Infragistics.Win.UltraWinGrid.UltraCombo cbxDestino;
        private Infragistics.Win.UltraWinGrid.UltraGrid grdTickets;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkSeleccionarTodos;
        private Infragistics.Win.Misc.UltraLabel lblCantidad;
        private Infragistics.Win.Misc.UltraButton cmdTransferir;
        private Infragistics.Win.Misc.UltraButton cmdCerrar;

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
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.cbxOrigen = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.cbxDestino = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.grdTickets = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.chkSeleccionarTodos = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.lblCantidad = new Infragistics.Win.Misc.UltraLabel();
            this.cmdTransferir = new Infragistics.Win.Misc.UltraButton();
            this.cmdCerrar = new Infragistics.Win.Misc.UltraButton();
            ((System.ComponentModel.ISupportInitialize)(this.cbxOrigen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxDestino)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdTickets)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSeleccionarTodos)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(12, 16);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(130, 20);
            this.ultraLabel1.Text = "Transferir tickets de:";
            // 
            // cbxOrigen
            // 
            this.cbxOrigen.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cbxOrigen.Location = new System.Drawing.Point(148, 13);
            this.cbxOrigen.Name = "cbxOrigen";
            this.cbxOrigen.NullText = "Seleccione el televendedor";
            this.cbxOrigen.Size = new System.Drawing.Size(260, 22);
            this.cbxOrigen.TabIndex = 0;
            this.cbxOrigen.ValueChanged += new System.EventHandler(this.cbxOrigen_ValueChanged);
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Location = new System.Drawing.Point(420, 16);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(30, 20);
            this.ultraLabel2.Text = "a:";
            // 
            // cbxDestino
            // 
            this.cbxDestino.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cbxDestino.Location = new System.Drawing.Point(456, 13);
            this.cbxDestino.Name = "cbxDestino";
            this.cbxDestino.NullText = "Seleccione el televendedor";
            this.cbxDestino.Size = new System.Drawing.Size(260, 22);
            this.cbxDestino.TabIndex = 1;
            // 
            // chkSeleccionarTodos
            // 
            this.chkSeleccionarTodos.Location = new System.Drawing.Point(12, 46);
            this.chkSeleccionarTodos.Name = "chkSeleccionarTodos";
            this.chkSeleccionarTodos.Size = new System.Drawing.Size(200, 20);
            this.chkSeleccionarTodos.TabIndex = 2;
            this.chkSeleccionarTodos.Text = "Seleccionar todos";
            this.chkSeleccionarTodos.CheckedChanged += new System.EventHandler(this.chkSeleccionarTodos_CheckedChanged);
            // 
            // grdTickets
            // 
            this.grdTickets.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.grdTickets.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.grdTickets.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.grdTickets.Location = new System.Drawing.Point(12, 72);
            this.grdTickets.Name = "grdTickets";
            this.grdTickets.Size = new System.Drawing.Size(760, 320);
            this.grdTickets.TabIndex = 3;
            this.grdTickets.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.grdTickets_InitializeLayout);
            // 
            // lblCantidad
            // 
            this.lblCantidad.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblCantidad.Location = new System.Drawing.Point(12, 408);
            this.lblCantidad.Name = "lblCantidad";
            this.lblCantidad.Size = new System.Drawing.Size(300, 20);
            // 
            // cmdTransferir
            // 
            this.cmdTransferir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdTransferir.Location = new System.Drawing.Point(486, 400);
            this.cmdTransferir.Name = "cmdTransferir";
            this.cmdTransferir.Size = new System.Drawing.Size(180, 32);
            this.cmdTransferir.TabIndex = 4;
            this.cmdTransferir.Text = "Transferir Tickets";
            this.cmdTransferir.Click += new System.EventHandler(this.cmdTransferir_Click);
            // 
            // cmdCerrar
            // 
            this.cmdCerrar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdCerrar.Location = new System.Drawing.Point(672, 400);
            this.cmdCerrar.Name = "cmdCerrar";
            this.cmdCerrar.Size = new System.Drawing.Size(100, 32);
            this.cmdCerrar.TabIndex = 5;
            this.cmdCerrar.Text = "Cerrar";
            this.cmdCerrar.Click += new System.EventHandler(this.cmdCerrar_Click);
            // 
            // frmTransferenciaTicketsTeleVendedores
            // 
            this.ClientSize = new System.Drawing.Size(784, 444);
            this.Controls.Add(this.ultraLabel1);
            this.Controls.Add(this.cbxOrigen);
            this.Controls.Add(this.ultraLabel2);
            this.Controls.Add(this.cbxDestino);
            this.Controls.Add(this.chkSeleccionarTodos);
            this.Controls.Add(this.grdTickets);
            this.Controls.Add(this.lblCantidad);
            this.Controls.Add(this.cmdTransferir);
            this.Controls.Add(this.cmdCerrar);
            this.Name = "frmTransferenciaTicketsTeleVendedores";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Transferencia de Tickets entre Televendedores";
            ((System.ComponentModel.ISupportInitialize)(this.cbxOrigen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxDestino)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdTickets)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSeleccionarTodos)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
