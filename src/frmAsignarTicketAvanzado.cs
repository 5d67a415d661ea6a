/*
 * Splits a given number of tickets among the sellers that a PostgreSQL set-returning function
 * lists for one date, either evenly or with a count typed for each seller. The constructor stores
 * the total and the date, then fills the rutas1 table that grTelevendedores is bound to. Preview
 * and the equal-split save spread the tickets round-robin into the cantidadnueva column. The
 * manual path writes one row at a time and recomputes the pending count. Both save buttons copy
 * each row's seller code and new count into two parallel ArrayLists, exposed by codigo_vendedor
 * and cantidad_vendedor, and then close the form.
 */
using Devart.Data.PostgreSql;
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SistemaTeleventas
{
    public class frmAsignarTicketAvanzado : Form
    {
        public class vendedor_cant_asignado // estructura para guardar y manejar las cantidades que sera asignadas a cada televendedor
        {
            public string vendedor_codigo; // codigo del televendedor
            public int cantidad_tickets; // cantidad de tickets a asignar para ese televendedor
        }
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private string sSucursal;
        private string sUser;
        /// <summary>
        /// Connection handed in by the caller; this form only runs a query on it and never opens,
        /// closes or disposes it.
        /// </summary>
        private PgSqlConnection psConnection;
        private Infragistics.Win.Misc.UltraLabel lbltickets;
        /// <summary>
        /// Total tickets to distribute, fixed at construction; every pending count is computed
        /// against it.
        /// </summary>
        private int tickets;
        /// <summary>
        /// Running sum of cantidadnueva over all rows; agregar_nuevo rebuilds it from scratch each
        /// time, so it never drifts from the grid.
        /// </summary>
        private int faltan;
        /// <summary>
        /// Typed dataset holding the tickets_vendedor_cantidad table, which InitializeComponent
        /// sets as the grid's DataSource and DataMember.
        /// </summary>
        private SistemaTeleventas.Datasets.Rutas rutas1;
        private Infragistics.Win.UltraWinGrid.UltraGrid grTelevendedores;
        private Infragistics.Win.Misc.UltraGroupBox gpbDetalle;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private RadioButton rdSi;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private RadioButton rdNo;
        private Infragistics.Win.Misc.UltraButton cmdGuardarEquitativo;
        private Infragistics.Win.Misc.UltraLabel lblCantidad;
        private Infragistics.Win.Misc.UltraGroupBox gbDetalle2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtnombre;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtNuevos;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.UltraWinSchedule.UltraCalendarCombo cbxFecha;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtAsignados;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraButton cmdAsignarManual;
        private Infragistics.Win.Misc.UltraButton ultraButton2;
        /// <summary>
        /// Date sent to the stored function as p_fecha, so the grid lists the sellers and their
        /// counts for that day.
        /// </summary>
        private DateTime fFecha;
        private Infragistics.Win.Misc.UltraLabel lblrestante;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;

        /// <summary>
        /// Parallel to Lista_cantidad: entry i of this list is the seller whose ticket count is
        /// entry i of the other.
        /// </summary>
        private ArrayList Lista_codigo_vendedor;
        private ArrayList Lista_cantidad;
        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private Infragistics.Win.Misc.UltraButton cmdVistaPreliminar;
        private Infragistics.Win.Misc.UltraButton cmdcerrar;
        private Infragistics.Win.Misc.UltraButton ultraButton1;
        private IContainer components = null;
        /// <summary>
        /// InitializeComponent must run first, because every control and rutas1 used below are
        /// created there.
        /// </summary>
        public frmAsignarTicketAvanzado(string sucursal, string user, PgSqlConnection pscConnection, int tickets, DateTime fecha)
        {
            this.InitializeComponent();
            this.fFecha = fecha;
            this.sSucursal = sucursal;
            this.sUser = user;
            this.psConnection = pscConnection;
            this.tickets = tickets;
            this.lblCantidad.Text = tickets.ToString();
            this.faltan = 0;
            // With faltan at 0 this shows the full total as pending, e.g. 27 tickets shows "27".
            this.lblrestante.Text = (tickets - faltan).ToString();
            rdSi.Checked = true;
            this.cargar_televendedores();// Cargar Los televentas en la diagramación de distribucion equitativa
            // The lists are created after loading and stay empty unless a save button fills them,
            // so closing through Cancel leaves both properties returning empty lists.
            Lista_codigo_vendedor = new ArrayList();
            Lista_cantidad = new ArrayList();
            cmdcerrar.Enabled = true;
        }

        public ArrayList codigo_vendedor
        {
            get
            {
                return Lista_codigo_vendedor;
            }
        }

        public ArrayList cantidad_vendedor
        {
            get
            {
                return Lista_cantidad;
            }
        }

        /// <summary>
        /// Equal-split mode enables preview and equal save and locks the detail area. The grid is
        /// unlocked again only when the pending label already reads "0", for example after a
        /// preview; the manual editor and the manual save then stay disabled.
        /// </summary>
        private void radioButton1_CheckedChanged(object sender, EventArgs e)
        {
            if (rdSi.Checked) // cuando se seleccione Si
            {
                rdNo.Checked = false;
                cmdGuardarEquitativo.Enabled = true;
                cmdVistaPreliminar.Enabled = true;
                cmdcerrar.Enabled = true;
                this.gpbDetalle.Enabled = false;
                if (this.lblrestante.Text == "0")
                { // cuando la distribucion de tickets a dado resultados iguales, es decir, asigno la misma cantidad a cada Televendedor
                    this.gpbDetalle.Enabled = true;
                    this.gbDetalle2.Enabled = false;
                    this.grTelevendedores.Enabled = true;
                    this.cmdAsignarManual.Enabled = false;
                    return;
                }
                
            }
        }

        /// <summary>
        /// Manual mode turns off the equal-split buttons and unlocks the grid, the detail editor
        /// and the manual save button.
        /// </summary>
        private void rdNo_CheckedChanged(object sender, EventArgs e)
        {
            if (rdNo.Checked) // si selecciona No
            {
                rdSi.Checked = false;
                cmdGuardarEquitativo.Enabled = false;
                cmdVistaPreliminar.Enabled = false;
                gpbDetalle.Enabled = true;
                cmdcerrar.Enabled = true;
                this.gbDetalle2.Enabled = true;
                this.grTelevendedores.Enabled = true;
                this.cmdAsignarManual.Enabled = true;
            }
        }

        /// <summary>
        /// The grid follows the bound table, so clearing and refilling it replaces the rows on
        /// screen. Any database error is shown in a message box and leaves the table empty.
        /// </summary>
        private void cargar_televendedores()
        {
            try
            {
                this.rutas1.tickets_vendedor_cantidad.Clear(); // limpio la tabla de cantidad de tickets
                string query = "select * from televentas.sp_devuelve_cantidad_tickets_vendedor2(:p_fecha);";
                PgSqlCommand cmd = new PgSqlCommand(query, this.psConnection);
                cmd.Parameters.Add("p_fecha", PgSqlType.Date).Value = fFecha;
                PgSqlDataAdapter da = new PgSqlDataAdapter(cmd);
                da.Fill(this.rutas1.tickets_vendedor_cantidad); // vuelvo rellenar la tabla de cantidad de tickets
   
                // Selects only the first row and shows its details, giving the detail editor a row
                // to work on. With no rows nothing is selected.
                foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in this.grTelevendedores.Rows)
                {
                    row.Selected = true;
                    clic_grid_vendedores(); // llamo a la funcion de mostrar datos
                    break; // proceso solo la primera fila
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Ocurrió un error al cargar los televendedores" + ex.Source + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Reruns the split from the stored total, so the saved counts match a fresh distribution
        /// whether or not preview was pressed first.
        /// </summary>
        private void ultraButton1_Click(object sender, EventArgs e)
        {
            repartir_tickets_equitativamente(this.tickets);
            foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in this.grTelevendedores.Rows)
            {
                String vendedor = Convert.ToString(row.Cells["codigovendedor"].Value);
                int cantidad_asignado = Convert.ToInt32(row.Cells["cantidadnueva"].Value); // cantidad de tickets por vendedor
                // Agrego lo valores a las lista de codigos de vendedores y cantidades
                Lista_codigo_vendedor.Add(vendedor);
                Lista_cantidad.Add(cantidad_asignado);
            }
            
            this.Close();
        }

        private void ultraGrid3_ClickCell(object sender, Infragistics.Win.UltraWinGrid.ClickCellEventArgs e)
        {
            this.clic_grid_vendedores();
        }

        /// <summary>
        /// Copies the selected row into the detail editors; the grid's RowSelect click action means
        /// clicking any cell selects its row. If several rows are selected, the last one in the
        /// loop wins.
        /// </summary>
        private void clic_grid_vendedores()
        {
            foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in this.grTelevendedores.Rows)
            {
                if (row.Selected)
                {
                    this.txtnombre.Text = Convert.ToString(row.Cells["nombre"].Value);
                     this.cbxFecha.Value = Convert.ToDateTime(row.Cells["fecha"].Value);
                     this.txtAsignados.Text =Convert.ToString(row.Cells["cantidadtickets"].Value);
                      this.txtNuevos.Text = Convert.ToString(row.Cells["cantidadnueva"].Value);
                }
            }
        }

        private void ultraButton2_Click(object sender, EventArgs e)
        {
            agregar_nuevo();
        }

        /// <summary>
        /// The remaining count is parsed only to reject the entry together with a bad number; a
        /// negative count is rejected the same way. The value written to the row comes from
        /// `txtNuevos`.
        /// </summary>
        private void agregar_nuevo()
        {
            int asignar_nuevo;
            int tickets_dia;
            try
            {
                 asignar_nuevo = Convert.ToInt32(this.txtNuevos.Text);
                 if (asignar_nuevo < 0) throw new FormatException();
                 tickets_dia = Convert.ToInt32(this.lblrestante.Text);
            }
            catch
            {
                MessageBox.Show("¡La Cantidad debe ser un Número Entero, Intentelo de Nuevo!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                this.txtNuevos.Focus();
                this.txtNuevos.SelectAll();
                return;
            }

            // Writes the typed count into each selected row and sets total to the new count plus
            // the tickets the seller already had.
            foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in this.grTelevendedores.Rows)
            {
                if (row.Selected)
                {
                    row.Cells["cantidadnueva"].Value = this.txtNuevos.Text;
                    row.Cells["total"].Value =
                    (Convert.ToInt32(row.Cells["cantidadnueva"].Value) + Convert.ToInt32(row.Cells["cantidadtickets"].Value)).ToString();
                }
            }

            // Example: 10 tickets with new counts of 4 and 3 gives faltan 7 and a pending value of
            // 3. Counts adding up to 12 give -2, which the manual save rejects.
            faltan = 0;
            foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in this.grTelevendedores.Rows)
            {
                faltan += Convert.ToInt32(row.Cells["cantidadnueva"].Value);
            }
            this.lblrestante.Text = (tickets - faltan).ToString();
        }

        private void frmAsignarTicketAvanzado_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Enter in the count box does the same as the "Asignar tickets" button.
        /// </summary>
        private void txtNuevos_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                this.agregar_nuevo();
            }
        }

        /// <summary>
        /// Deals tickets one per row in repeated passes. Example: 7 tickets over 3 rows gives
        /// 1,1,1, then 2,2,2, then 3,2,2. A total of zero or less changes nothing, and the
        /// Rows.Count check ends the loop when the grid has no rows.
        /// </summary>
        private void repartir_tickets_equitativamente(int total_tickets)
        {
            if (total_tickets > 0)
            {
                foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in this.grTelevendedores.Rows)
                {
                    // Clearing first means repeated previews restart from zero instead of adding
                    // to earlier counts.
                    row.Cells["cantidadnueva"].Value = DBNull.Value; // Limpio en caso de haber valores antes
                }
                while(total_tickets>0 && this.grTelevendedores.Rows.Count > 0){ // mientras tenga tickets para repartir
                    foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in this.grTelevendedores.Rows) // reviso las filas para asignar los tickets
                    {
                        if (total_tickets > 0)//  si todavia hay tickets para repartir
                        {
                            int valor_anterior = 0; // reinicio el valor anterior asignado
                            // On the first pass the cell holds DBNull, which converts to an empty
                            // string and counts as 0.
                            String valor = Convert.ToString(row.Cells["cantidadnueva"].Value); // chequo lo valores asignados previamentes
                            if(!String.IsNullOrEmpty(valor)) // si el valor no es nulo o vacio; entonces;
                            {    
                                valor_anterior = Convert.ToInt32(row.Cells["cantidadnueva"].Value);
                            }
                            valor_anterior++; // incremento en uno (1) y guardo
                            row.Cells["cantidadnueva"].Value =  valor_anterior;
                            total_tickets--; // decremento en uno (1) al total de tickets
                        }
                    }
                }
                this.gpbDetalle.Enabled = true;
                this.gbDetalle2.Enabled = false;
                this.grTelevendedores.Enabled = true;
                this.cmdAsignarManual.Enabled = false;
                // Once rows exist, the loop hands out every ticket, so pending is set straight to
                // zero rather than summed.
                this.lblrestante.Text = "0";
                foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in this.grTelevendedores.Rows)
                {
                    String valor = Convert.ToString(row.Cells["cantidadnueva"].Value); // chequo lo valores asignados previamentes
                    // Rows the dealing never reached get 0. Example: 2 tickets over 3 rows gives
                    // 1,1,0.
                    if(String.IsNullOrEmpty(valor)) // si el valor es nulo o vacio; entonces aueno se repartieron equitativamente 
                    {
                        row.Cells["cantidadnueva"].Value = "0";
                    }                   

                    row.Cells["total"].Value =
                    (Convert.ToInt32(row.Cells["cantidadnueva"].Value) + Convert.ToInt32(row.Cells["cantidadtickets"].Value)).ToString();
                }
            }
        }

        /// <summary>
        /// Shows the split without filling the result lists or closing the form.
        /// </summary>
        private void cmdVistaPreliminar_Click(object sender, EventArgs e)
        {
            this.repartir_tickets_equitativamente(this.tickets);
        }

        /// <summary>
        /// Only a negative pending count is refused; zero or a positive remainder is accepted.
        /// Empty cells are saved as 0.
        /// </summary>
        private void cmdAsignarManual_Click(object sender, EventArgs e)
        {
            // antes de cerrar verificar que no se asignen mas tickets que la cantidad total seleccionada
            int totalresta = Convert.ToInt32(this.lblrestante.Text);
            if (totalresta < 0)
            {
                MessageBox.Show("¡Esta asignando mas ticket de los seleccionados!\nRevise las cantidades asignadas, Pendientes de asignar debe ser igual a cero (0).", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            else
            {
                // Cleared so the lists hold exactly one entry per grid row from this save.
                Lista_codigo_vendedor.Clear();
                Lista_cantidad.Clear();
                foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in this.grTelevendedores.Rows)
                {
                   String vendedor = Convert.ToString(row.Cells["codigovendedor"].Value);
                   int cantidad_asignado = 0; // cantidad de tickets por vendedor

                    String valor = Convert.ToString(row.Cells["cantidadnueva"].Value); // chequo lo valores asignados manualmente
                    if(!String.IsNullOrEmpty(valor)) 
                    {    
                        cantidad_asignado = Convert.ToInt32(row.Cells["cantidadnueva"].Value);
                    } 
                    // si no se le asigno otra cantidad (total de tickets), entonces le pongo un cero
                     
                    Lista_codigo_vendedor.Add(vendedor);
                    Lista_cantidad.Add(cantidad_asignado);
                }
                this.Close();
            }
        }

        /// <summary>
        /// Handler of cmdcerrar; it closes the form without touching the result lists.
        /// </summary>
        private void ultraButton1_Click_1(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Handler of ultraButton1, the Cancel button outside the detail group; it behaves the same
        /// as cmdcerrar.
        /// </summary>
        private void ultraButton1_Click_2(object sender, EventArgs e)
        {
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls, binds the grid to the tickets_vendedor_cantidad table with the code
        /// column hidden, and wires every event handler used above. The detail group starts
        /// disabled, and the "27" in lblCantidad is replaced by the constructor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("tickets_vendedor_cantidad", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigovendedor");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nombre");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cantidadtickets", -1, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Ascending, false);
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fecha");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cantidadnueva", 0);
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("total", 1);
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAsignarTicketAvanzado));
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton1 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.lbltickets = new Infragistics.Win.Misc.UltraLabel();
            this.rutas1 = new SistemaTeleventas.Datasets.Rutas();
            this.grTelevendedores = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.gpbDetalle = new Infragistics.Win.Misc.UltraGroupBox();
            this.cmdcerrar = new Infragistics.Win.Misc.UltraButton();
            this.cmdAsignarManual = new Infragistics.Win.Misc.UltraButton();
            this.gbDetalle2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraButton2 = new Infragistics.Win.Misc.UltraButton();
            this.txtNuevos = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.cbxFecha = new Infragistics.Win.UltraWinSchedule.UltraCalendarCombo();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.txtAsignados = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.txtnombre = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.rdSi = new System.Windows.Forms.RadioButton();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.rdNo = new System.Windows.Forms.RadioButton();
            this.cmdGuardarEquitativo = new Infragistics.Win.Misc.UltraButton();
            this.lblCantidad = new Infragistics.Win.Misc.UltraLabel();
            this.lblrestante = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.cmdVistaPreliminar = new Infragistics.Win.Misc.UltraButton();
            this.ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            ((System.ComponentModel.ISupportInitialize)(this.rutas1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grTelevendedores)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpbDetalle)).BeginInit();
            this.gpbDetalle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbDetalle2)).BeginInit();
            this.gbDetalle2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtNuevos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxFecha)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAsignados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtnombre)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.AutoSize = true;
            this.ultraLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel1.Location = new System.Drawing.Point(188, 13);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(365, 31);
            this.ultraLabel1.TabIndex = 0;
            this.ultraLabel1.Text = "Asignación Avanzada de Tickets";
            // 
            // lbltickets
            // 
            this.lbltickets.AutoSize = true;
            this.lbltickets.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbltickets.Location = new System.Drawing.Point(43, 70);
            this.lbltickets.Name = "lbltickets";
            this.lbltickets.Size = new System.Drawing.Size(222, 19);
            this.lbltickets.TabIndex = 1;
            this.lbltickets.Text = "Los Tickets Seleccionados son: ";
            // 
            // rutas1
            // 
            this.rutas1.DataSetName = "Rutas";
            this.rutas1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // grTelevendedores
            // 
            this.grTelevendedores.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grTelevendedores.DataMember = "tickets_vendedor_cantidad";
            this.grTelevendedores.DataSource = this.rutas1;
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.grTelevendedores.DisplayLayout.Appearance = appearance1;
            ultraGridColumn1.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn1.Header.Caption = "Codigo";
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn1.Width = 46;
            ultraGridColumn2.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn2.Header.Caption = "Nombre";
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Width = 166;
            ultraGridColumn3.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance2.ImageHAlign = Infragistics.Win.HAlign.Right;
            appearance2.TextHAlignAsString = "Right";
            ultraGridColumn3.CellAppearance = appearance2;
            ultraGridColumn3.Header.Caption = "Tickets Asignados";
            ultraGridColumn3.Header.VisiblePosition = 3;
            ultraGridColumn3.Width = 96;
            ultraGridColumn4.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn4.Header.VisiblePosition = 2;
            ultraGridColumn4.Width = 69;
            appearance3.TextHAlignAsString = "Right";
            ultraGridColumn5.CellAppearance = appearance3;
            ultraGridColumn5.DataType = typeof(int);
            ultraGridColumn5.Header.Caption = "Nuevos";
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn5.Width = 52;
            appearance4.TextHAlignAsString = "Right";
            ultraGridColumn6.CellAppearance = appearance4;
            ultraGridColumn6.DataType = typeof(int);
            ultraGridColumn6.Header.Caption = "Total";
            ultraGridColumn6.Header.VisiblePosition = 5;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6});
            this.grTelevendedores.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.grTelevendedores.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.grTelevendedores.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance5.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance5.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance5.BorderColor = System.Drawing.SystemColors.Window;
            this.grTelevendedores.DisplayLayout.GroupByBox.Appearance = appearance5;
            appearance6.ForeColor = System.Drawing.SystemColors.GrayText;
            this.grTelevendedores.DisplayLayout.GroupByBox.BandLabelAppearance = appearance6;
            this.grTelevendedores.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance7.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance7.BackColor2 = System.Drawing.SystemColors.Control;
            appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance7.ForeColor = System.Drawing.SystemColors.GrayText;
            this.grTelevendedores.DisplayLayout.GroupByBox.PromptAppearance = appearance7;
            this.grTelevendedores.DisplayLayout.MaxColScrollRegions = 1;
            this.grTelevendedores.DisplayLayout.MaxRowScrollRegions = 1;
            appearance8.BackColor = System.Drawing.SystemColors.Window;
            appearance8.ForeColor = System.Drawing.SystemColors.ControlText;
            this.grTelevendedores.DisplayLayout.Override.ActiveCellAppearance = appearance8;
            appearance9.BackColor = System.Drawing.SystemColors.Highlight;
            appearance9.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.grTelevendedores.DisplayLayout.Override.ActiveRowAppearance = appearance9;
            this.grTelevendedores.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.grTelevendedores.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance10.BackColor = System.Drawing.SystemColors.Window;
            this.grTelevendedores.DisplayLayout.Override.CardAreaAppearance = appearance10;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            appearance11.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.grTelevendedores.DisplayLayout.Override.CellAppearance = appearance11;
            this.grTelevendedores.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.grTelevendedores.DisplayLayout.Override.CellPadding = 0;
            appearance12.BackColor = System.Drawing.SystemColors.Control;
            appearance12.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance12.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance12.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance12.BorderColor = System.Drawing.SystemColors.Window;
            this.grTelevendedores.DisplayLayout.Override.GroupByRowAppearance = appearance12;
            appearance13.TextHAlignAsString = "Left";
            this.grTelevendedores.DisplayLayout.Override.HeaderAppearance = appearance13;
            this.grTelevendedores.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
            this.grTelevendedores.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance14.BackColor = System.Drawing.SystemColors.Window;
            appearance14.BorderColor = System.Drawing.Color.Silver;
            this.grTelevendedores.DisplayLayout.Override.RowAppearance = appearance14;
            this.grTelevendedores.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance15.BackColor = System.Drawing.SystemColors.ControlLight;
            this.grTelevendedores.DisplayLayout.Override.TemplateAddRowAppearance = appearance15;
            this.grTelevendedores.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.grTelevendedores.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.grTelevendedores.Location = new System.Drawing.Point(7, 27);
            this.grTelevendedores.Name = "grTelevendedores";
            this.grTelevendedores.Size = new System.Drawing.Size(458, 167);
            this.grTelevendedores.TabIndex = 3;
            this.grTelevendedores.Text = "ultraGrid3";
            this.grTelevendedores.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.ultraGrid3_ClickCell);
            // 
            // gpbDetalle
            // 
            this.gpbDetalle.Controls.Add(this.cmdcerrar);
            this.gpbDetalle.Controls.Add(this.cmdAsignarManual);
            this.gpbDetalle.Controls.Add(this.gbDetalle2);
            this.gpbDetalle.Controls.Add(this.grTelevendedores);
            this.gpbDetalle.Enabled = false;
            this.gpbDetalle.Location = new System.Drawing.Point(5, 249);
            this.gpbDetalle.Name = "gpbDetalle";
            this.gpbDetalle.Size = new System.Drawing.Size(731, 239);
            this.gpbDetalle.TabIndex = 4;
            this.gpbDetalle.Text = "Debe seleccionar un Tele Vendedor para Asignar Tickets";
            // 
            // cmdcerrar
            // 
            appearance16.Image = ((object)(resources.GetObject("appearance19.Image")));
            this.cmdcerrar.Appearance = appearance16;
            this.cmdcerrar.Location = new System.Drawing.Point(365, 200);
            this.cmdcerrar.Name = "cmdcerrar";
            this.cmdcerrar.Size = new System.Drawing.Size(118, 36);
            this.cmdcerrar.TabIndex = 11;
            this.cmdcerrar.Text = "Cancelar";
            this.cmdcerrar.Click += new System.EventHandler(this.ultraButton1_Click_1);
            // 
            // cmdAsignarManual
            // 
            appearance17.Image = ((object)(resources.GetObject("appearance2.Image")));
            this.cmdAsignarManual.Appearance = appearance17;
            this.cmdAsignarManual.Location = new System.Drawing.Point(241, 200);
            this.cmdAsignarManual.Name = "cmdAsignarManual";
            this.cmdAsignarManual.Size = new System.Drawing.Size(118, 36);
            this.cmdAsignarManual.TabIndex = 10;
            this.cmdAsignarManual.Text = "Guardar";
            this.cmdAsignarManual.Click += new System.EventHandler(this.cmdAsignarManual_Click);
            // 
            // gbDetalle2
            // 
            this.gbDetalle2.Controls.Add(this.ultraButton2);
            this.gbDetalle2.Controls.Add(this.txtNuevos);
            this.gbDetalle2.Controls.Add(this.ultraLabel6);
            this.gbDetalle2.Controls.Add(this.cbxFecha);
            this.gbDetalle2.Controls.Add(this.ultraLabel5);
            this.gbDetalle2.Controls.Add(this.txtAsignados);
            this.gbDetalle2.Controls.Add(this.ultraLabel3);
            this.gbDetalle2.Controls.Add(this.txtnombre);
            this.gbDetalle2.Controls.Add(this.ultraLabel2);
            this.gbDetalle2.Location = new System.Drawing.Point(467, 19);
            this.gbDetalle2.Name = "gbDetalle2";
            this.gbDetalle2.Size = new System.Drawing.Size(258, 175);
            this.gbDetalle2.TabIndex = 4;
            this.gbDetalle2.Text = "Detalles";
            // 
            // ultraButton2
            // 
            appearance18.Image = ((object)(resources.GetObject("appearance20.Image")));
            this.ultraButton2.Appearance = appearance18;
            this.ultraButton2.Location = new System.Drawing.Point(77, 134);
            this.ultraButton2.Name = "ultraButton2";
            this.ultraButton2.Size = new System.Drawing.Size(115, 36);
            this.ultraButton2.TabIndex = 10;
            this.ultraButton2.Text = "Asignar tickets";
            this.ultraButton2.Click += new System.EventHandler(this.ultraButton2_Click);
            // 
            // txtNuevos
            // 
            appearance19.TextHAlignAsString = "Right";
            this.txtNuevos.Appearance = appearance19;
            this.txtNuevos.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNuevos.Location = new System.Drawing.Point(86, 100);
            this.txtNuevos.Name = "txtNuevos";
            this.txtNuevos.Size = new System.Drawing.Size(160, 28);
            this.txtNuevos.TabIndex = 7;
            this.txtNuevos.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNuevos_KeyDown);
            // 
            // ultraLabel6
            // 
            this.ultraLabel6.AutoSize = true;
            this.ultraLabel6.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel6.Location = new System.Drawing.Point(14, 107);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(66, 21);
            this.ultraLabel6.TabIndex = 6;
            this.ultraLabel6.Text = "Asignar:";
            // 
            // cbxFecha
            // 
            this.cbxFecha.DateButtons.Add(dateButton1);
            this.cbxFecha.Location = new System.Drawing.Point(86, 46);
            this.cbxFecha.Name = "cbxFecha";
            this.cbxFecha.NonAutoSizeHeight = 21;
            this.cbxFecha.ReadOnly = true;
            this.cbxFecha.Size = new System.Drawing.Size(160, 21);
            this.cbxFecha.TabIndex = 5;
            // 
            // ultraLabel5
            // 
            this.ultraLabel5.AutoSize = true;
            this.ultraLabel5.Location = new System.Drawing.Point(9, 49);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(71, 14);
            this.ultraLabel5.TabIndex = 4;
            this.ultraLabel5.Text = "Para la fecha";
            // 
            // txtAsignados
            // 
            this.txtAsignados.Location = new System.Drawing.Point(86, 73);
            this.txtAsignados.Name = "txtAsignados";
            this.txtAsignados.ReadOnly = true;
            this.txtAsignados.Size = new System.Drawing.Size(160, 21);
            this.txtAsignados.TabIndex = 3;
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.AutoSize = true;
            this.ultraLabel3.Location = new System.Drawing.Point(23, 80);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(57, 14);
            this.ultraLabel3.TabIndex = 2;
            this.ultraLabel3.Text = "Asignados";
            // 
            // txtnombre
            // 
            this.txtnombre.Location = new System.Drawing.Point(86, 19);
            this.txtnombre.Name = "txtnombre";
            this.txtnombre.ReadOnly = true;
            this.txtnombre.Size = new System.Drawing.Size(160, 21);
            this.txtnombre.TabIndex = 1;
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.AutoSize = true;
            this.ultraLabel2.Location = new System.Drawing.Point(36, 26);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(44, 14);
            this.ultraLabel2.TabIndex = 0;
            this.ultraLabel2.Text = "Nombre";
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.AutoSize = true;
            this.ultraLabel4.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel4.Location = new System.Drawing.Point(169, 112);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(421, 19);
            this.ultraLabel4.TabIndex = 5;
            this.ultraLabel4.Text = "¿Dividir en partes iguales para los Tele-Vendedores activos?";
            // 
            // rdSi
            // 
            this.rdSi.AutoSize = true;
            this.rdSi.Checked = true;
            this.rdSi.Location = new System.Drawing.Point(21, 19);
            this.rdSi.Name = "rdSi";
            this.rdSi.Size = new System.Drawing.Size(34, 17);
            this.rdSi.TabIndex = 6;
            this.rdSi.TabStop = true;
            this.rdSi.Text = "Si";
            this.rdSi.UseVisualStyleBackColor = true;
            this.rdSi.CheckedChanged += new System.EventHandler(this.radioButton1_CheckedChanged);
            // 
            // ultraGroupBox2
            // 
            this.ultraGroupBox2.Controls.Add(this.rdNo);
            this.ultraGroupBox2.Controls.Add(this.rdSi);
            this.ultraGroupBox2.Location = new System.Drawing.Point(300, 137);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(144, 45);
            this.ultraGroupBox2.TabIndex = 7;
            this.ultraGroupBox2.Text = "Seleccione una opción";
            // 
            // rdNo
            // 
            this.rdNo.AutoSize = true;
            this.rdNo.Location = new System.Drawing.Point(82, 19);
            this.rdNo.Name = "rdNo";
            this.rdNo.Size = new System.Drawing.Size(39, 17);
            this.rdNo.TabIndex = 7;
            this.rdNo.Text = "No";
            this.rdNo.UseVisualStyleBackColor = true;
            this.rdNo.CheckedChanged += new System.EventHandler(this.rdNo_CheckedChanged);
            // 
            // cmdGuardarEquitativo
            // 
            appearance20.Image = ((object)(resources.GetObject("appearance17.Image")));
            this.cmdGuardarEquitativo.Appearance = appearance20;
            this.cmdGuardarEquitativo.Location = new System.Drawing.Point(309, 188);
            this.cmdGuardarEquitativo.Name = "cmdGuardarEquitativo";
            this.cmdGuardarEquitativo.Size = new System.Drawing.Size(118, 36);
            this.cmdGuardarEquitativo.TabIndex = 8;
            this.cmdGuardarEquitativo.Text = "Guardar";
            this.cmdGuardarEquitativo.Click += new System.EventHandler(this.ultraButton1_Click);
            // 
            // lblCantidad
            // 
            this.lblCantidad.AutoSize = true;
            this.lblCantidad.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCantidad.Location = new System.Drawing.Point(255, 59);
            this.lblCantidad.Name = "lblCantidad";
            this.lblCantidad.Size = new System.Drawing.Size(40, 34);
            this.lblCantidad.TabIndex = 9;
            this.lblCantidad.Text = "27";
            // 
            // lblrestante
            // 
            this.lblrestante.AutoSize = true;
            this.lblrestante.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblrestante.Location = new System.Drawing.Point(669, 221);
            this.lblrestante.Name = "lblrestante";
            this.lblrestante.Size = new System.Drawing.Size(25, 34);
            this.lblrestante.TabIndex = 11;
            this.lblrestante.Text = "0";
            // 
            // ultraLabel8
            // 
            this.ultraLabel8.AutoSize = true;
            this.ultraLabel8.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel8.Location = new System.Drawing.Point(517, 231);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(165, 19);
            this.ultraLabel8.TabIndex = 10;
            this.ultraLabel8.Text = "Pendientes de Asignar: ";
            // 
            // ultraPanel1
            // 
            this.ultraPanel1.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            // 
            // ultraPanel1.ClientArea
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel1);
            this.ultraPanel1.Location = new System.Drawing.Point(4, 3);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(731, 59);
            this.ultraPanel1.TabIndex = 12;
            // 
            // cmdVistaPreliminar
            // 
            appearance21.Image = ((object)(resources.GetObject("appearance18.Image")));
            this.cmdVistaPreliminar.Appearance = appearance21;
            this.cmdVistaPreliminar.Location = new System.Drawing.Point(185, 188);
            this.cmdVistaPreliminar.Name = "cmdVistaPreliminar";
            this.cmdVistaPreliminar.Size = new System.Drawing.Size(118, 36);
            this.cmdVistaPreliminar.TabIndex = 13;
            this.cmdVistaPreliminar.Text = "Vista Preliminar";
            this.cmdVistaPreliminar.Click += new System.EventHandler(this.cmdVistaPreliminar_Click);
            // 
            // ultraButton1
            // 
            appearance22.Image = ((object)(resources.GetObject("appearance24.Image")));
            this.ultraButton1.Appearance = appearance22;
            this.ultraButton1.Location = new System.Drawing.Point(434, 188);
            this.ultraButton1.Name = "ultraButton1";
            this.ultraButton1.Size = new System.Drawing.Size(118, 36);
            this.ultraButton1.TabIndex = 12;
            this.ultraButton1.Text = "Cancelar";
            this.ultraButton1.Click += new System.EventHandler(this.ultraButton1_Click_2);
            // 
            // frmAsignarTicketAvanzado
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(739, 490);
            this.Controls.Add(this.ultraButton1);
            this.Controls.Add(this.cmdVistaPreliminar);
            this.Controls.Add(this.ultraPanel1);
            this.Controls.Add(this.lblrestante);
            this.Controls.Add(this.lblCantidad);
            this.Controls.Add(this.cmdGuardarEquitativo);
            this.Controls.Add(this.ultraGroupBox2);
            this.Controls.Add(this.ultraLabel4);
            this.Controls.Add(this.gpbDetalle);
            this.Controls.Add(this.lbltickets);
            this.Controls.Add(this.ultraLabel8);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAsignarTicketAvanzado";
            this.Text = "Asignar Ticket Avanzado";
            this.Load += new System.EventHandler(this.frmAsignarTicketAvanzado_Load);
            ((System.ComponentModel.ISupportInitialize)(this.rutas1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grTelevendedores)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpbDetalle)).EndInit();
            this.gpbDetalle.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gbDetalle2)).EndInit();
            this.gbDetalle2.ResumeLayout(false);
            this.gbDetalle2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtNuevos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxFecha)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAsignados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtnombre)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            this.ultraGroupBox2.PerformLayout();
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ClientArea.PerformLayout();
            this.ultraPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
