/*
 * Drives a telesales administration form. On load it fills the route, department, agent and
 * per-seller ticket tables from PostgreSQL stored procedures in the televentas schema, all over
 * one shared connection, and shows the customers of the first route. Department and city changes
 * clear the lower location combos and load the next level from one shared location procedure. A
 * change in any of the three location combos starts the background worker when it is idle.
 * Clicking a route reloads its customers and colours the marked ones. The ticket button inserts
 * one ticket per selected filtered customer for the chosen agent and date inside a transaction,
 * then removes those rows and refreshes the counts.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Devart.Data.PostgreSql;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Galnelin.Core;
using SistemaTeleventas.Clases;



namespace SistemaTeleventas
{
    public partial class frmPantallaAdmonTeleventas : Form
    {
        /// <summary>
        /// The single PostgreSQL connection given by the caller; every query and the ticket
        /// transaction here run on it, and the ticket button's BeginTransaction needs it to be
        /// open.
        /// </summary>
        PgSqlConnection psConnection;
        private string sUser;
        /// <summary>
        /// Branch code; it filters the agent list and is stored as each new ticket's default
        /// branch.
        /// </summary>
        private string sSucursal;
        /// <summary>
        /// Ticket type sent with each insert; it is set to the RutaVirtual value just before the
        /// insert loop.
        /// </summary>
        int tipoticket;
        /// <summary>
        /// Selected-row count taken when the ticket button starts.
        /// </summary>
        int Total_tickets; 
        int total_row_seleccionados; 
        ArrayList Lista_compacta;
        int estado_consulta_seguimiento;
        SistemaTeleventas.Clases.Recordatorio RecordatorioData;
        Galnelin.Core.Users_Login.UsersLogin UserActual;

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabAsignarTrabajo;
        private System.Windows.Forms.TabPage tabRutas;
        private System.Windows.Forms.TabPage tabSeguimientoTickets;
        private System.Windows.Forms.TabPage tabEstadisticas;
        private UltraGrid grRutas;
        private UltraLabel ultraLabel1;
        private SistemaTeleventas.Datasets.Rutas rutas1;
        private UltraGrid grClientesEnRuta;
        private UltraLabel ultraLabel2;
        private SistemaTeleventas.Datasets.Rutas rutas2;
        private UltraGrid grdAsesores;
        private UltraGrid grClientesAsignacion;
        private UltraGroupBox ultraGroupBox1;
        private UltraLabel ultraLabel5;
        private UltraLabel ultraLabel3;
        private UltraLabel ultraLabel4;
        private UltraCombo cbxBarrioColonia;
        private UltraCombo cbxCiudad;
        private UltraCombo cbxDepto;
        private UltraLabel ultraLabel6;
        private UltraLabel ultraLabel7;
        private UltraGroupBox ultraGroupBox2;
        private UltraButton ultraButton1;
        private UltraCombo cbxTelevendedor;
        private UltraLabel ultraLabel12;
        private UltraButton ultraButton3;
        private UltraGrid grdClientesAsesor;
        private UltraLabel ultraLabel9;
        private UltraLabel ultraLabel10;
        private Infragistics.Win.UltraWinSchedule.UltraCalendarCombo cbxfecha;
        private UltraButton ultraButton2;
        private UltraButton ultraButton4;
        private UltraButton cmdAgregarRutero;
        private UltraButton ultraButton5;
        private UltraButton ultraButton6;
        private UltraButton ultraButton7;
        private UltraButton ultraButton8;
        private UltraButton ultraButton9;
        private UltraButton ultraButton10;
        private UltraButton ultraButton11;
        private UltraCombo cbxSector;
        private UltraLabel ultraLabel8;
        private System.Windows.Forms.CheckBox chkClientes;
        private UltraLabel ultraLabel14;
        private UltraTextEditor txtFiltroDinamico;
        private UltraButton ultraButton12;
        private UltraGroupBox ultraGroupBox4;
        private System.Windows.Forms.CheckBox chkVendedores;
        private System.Windows.Forms.CheckBox chkEstados;
        private UltraCombo cbxVendedor;
        private UltraLabel ultraLabel13;
        private UltraCombo cbxEstados;
        private UltraLabel ultraLabel11;
        private UltraGroupBox ultraGroupBox3;
        private UltraGrid grDetalleTicketsSeguimiento;
        private Infragistics.Win.UltraWinSchedule.UltraCalendarCombo cbxFechaCompuesta2;
        private Infragistics.Win.UltraWinSchedule.UltraCalendarCombo cbxFechaCompuesta1;
        private System.Windows.Forms.RadioButton rdFechaCompuesta;
        private System.Windows.Forms.RadioButton rdFechaSimple;
        private Infragistics.Win.UltraWinSchedule.UltraCalendarCombo cbxFechaSimple;
        private UltraLabel ultraLabel15;
        private System.Windows.Forms.TabControl tabControl2;
        private System.Windows.Forms.TabPage DetalleTickets;
        private System.Windows.Forms.TabPage Resumen;
        private UltraLabel lblCantidadResumen;
        private UltraLabel ultraLabel16;
        private Infragistics.Win.UltraWinToolTip.UltraToolTipManager ultraToolTipManager1;
        private System.Windows.Forms.Button button1;
        private UltraGrid grMonitorTickets;
        private UltraGrid grDetalleSeguimientoAvanzado;
        private UltraGroupBox ultraGroupBox5;
        private UltraGrid ultraGrid5;
        private System.Windows.Forms.GroupBox groupBox2;
        private UltraGrid ultraGrid4;
        private System.Windows.Forms.GroupBox groupBox1;
        private UltraGrid ultraGrid1;
        private UltraGroupBox ultraGroupBox7;
        private UltraTextEditor ultraTextEditor4;
        private UltraTextEditor ultraTextEditor3;
        private UltraTextEditor ultraTextEditor2;
        private UltraTextEditor ultraTextEditor1;
        private UltraLabel ultraLabel20;
        private UltraLabel ultraLabel19;
        private UltraLabel ultraLabel18;
        private UltraLabel ultraLabel17;
        private UltraLabel ultraLabel21;
        private UltraLabel ultraLabel22;
        private UltraButton ultraButton13;
        private Galnelin.CuentasxCobrar.DataSets.dsCuentasContables dsCuentasContables1;
        private System.Windows.Forms.TabPage tabEstadisticasAdministrativas;
        private UltraLabel ultraLabel23;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Button button5;
        private UltraCheckEditor chkMostrarRutasInactivas;
        private UltraButton cmdCargarDatos;
        /// <summary>
        /// The location combo handlers here start it only when IsBusy is false, so they never start
        /// a second run while one is in flight.
        /// </summary>
        private System.ComponentModel.BackgroundWorker Trabajador_CargaInformacion;
        private UltraButton cmdAgregarClientesSeleccionadosRutaVirtual;
        private UltraCombo cmbSeleccioneVendedor;
        private UltraButton cmdBorrarClientesListaSeleccionada;
        private Galnelin.CuentasxCobrar.DataSets.dsEstadoCuentaClientesCredito dsEstadoCuentaClientesCredito1;
        private UltraButton cmdActivaDesactivarCallCenterAsesores;
        private System.Windows.Forms.Button cmdAsignarTareas;
        private System.Windows.Forms.CheckBox chkSeleccionarTodosLosClienteEnRuta;
        private System.Windows.Forms.Button cmdDespostearTareas;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label label1;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Stores the connection, login name, branch and user object for later queries; nothing is
        /// queried until Load.
        /// </summary>
        public frmPantallaAdmonTeleventas(PgSqlConnection pscConnection, string User, string sucursal, Galnelin.Core.Users_Login.UsersLogin pUserActual)
        {
            InitializeComponent();
            // Turns off the WinForms cross-thread check for every control in the process, so
            // controls touched from the background worker's thread don't raise
            // InvalidOperationException.
            Control.CheckForIllegalCrossThreadCalls = false;
            UserActual = pUserActual;
            psConnection = pscConnection;
            sUser = User;
            sSucursal = sucursal;
            total_row_seleccionados = 0;
            Lista_compacta = new ArrayList();
        }

        /// <summary>
        /// Routes are loaded before cargar_clientes_ruta_por_defecto, which reads the first row of
        /// grRutas. cargar_rutas has no catch, so a failure there ends Load before any later step
        /// runs.
        /// </summary>
        private void frmPantallaAdmonTeleventas_Load(object sender, EventArgs e)
        {
            cargar_rutas();

            cargar_deptos();

            cargar_combos_ticket();

            cargar_tickets_por_vendedor();

            cargar_clientes_ruta_por_defecto();

            int i = 0;

            // Only the first advisor row is used: the counter and break end the loop after one
            // pass, and with no rows no call list is loaded.
            foreach (UltraGridRow row in grdAsesores.Rows)
            {
                if (i == 0)
                {
                    cargar_lista_llamadas(row.Cells["codigovendedor"].Value.ToString().Trim());
                    i++;
                    break;
                }
            }

            cargar_estados_tickets();

            // Convert.ToDateTime turns a null calendar value into DateTime.MinValue rather than
            // throwing.
            cargar_monitor(Convert.ToDateTime(cbxFechaSimple.Value));

            DateTime a = Convert.ToDateTime(Tools.Now(psConnection));

            estado_consulta_seguimiento = 0;

            chkVendedores.CheckState = CheckState.Checked;
            chkEstados.CheckState = CheckState.Checked;
        }

        /// <summary>
        /// Reloads the route table, and includes inactive routes only when the checkbox is ticked.
        /// Clearing first makes a reload replace the rows instead of adding to them. It has no
        /// catch, so a database error reaches the caller, either Load or the add-route button.
        /// </summary>
        private void cargar_rutas()
        {
            rutas1._Rutas.Clear();
            
            string sSql = "select * from televentas.sp_dev_rutas_televentas(:mostrar_rutas_inactivas);";

            PgSqlCommand cmd = new PgSqlCommand(sSql, psConnection);
            cmd.Parameters.Add("mostrar_rutas_inactivas", PgSqlType.Boolean).Value = chkMostrarRutasInactivas.Checked;

            PgSqlDataAdapter da = new PgSqlDataAdapter(cmd);
            da.Fill(rutas1._Rutas);
        }

        /// <summary>
        /// Refills the per-seller ticket counts for the date in cbxfecha. Errors are reported in a
        /// message box instead of being thrown.
        /// </summary>
        private void cargar_tickets_por_vendedor()
        {
            try
            {
                rutas1.tickets_vendedor_cantidad.Clear();

                string sSql = "select * from televentas.sp_devuelve_cantidad_tickets_vendedor3(:p_fecha);";

                PgSqlCommand cmd = new PgSqlCommand(sSql, psConnection);
                // A null calendar value is sent as DateTime.MinValue, since
                // Convert.ToDateTime(null) returns it.
                cmd.Parameters.Add("p_fecha", PgSqlType.TimeStamp).Value = Convert.ToDateTime(cbxfecha.Value);

                PgSqlDataAdapter da = new PgSqlDataAdapter(cmd);
                da.Fill(rutas1.tickets_vendedor_cantidad);
            }
            catch (Exception ex)
            {
                MessageBox.Show("¡Ha ocurrido un error con la coneccion de la base de datos!\n"+ex.Message+ex.Source,"Error",MessageBoxButtons.OK,MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Loads this branch's agents into televendedoresnombre, passing the fixed type 3 to the
        /// shared combo procedure.
        /// </summary>
        private void cargar_combos_ticket()
        {
            try
            {

                rutas1.televendedoresnombre.Clear();

                string sSql = "select * from televentas.sp_cargar_combos(:p_tipo, :p_sucursal)";

                PgSqlCommand cmd = new PgSqlCommand(sSql, psConnection);
                cmd.Parameters.Add("p_tipo", PgSqlType.Int).Value =3;
                cmd.Parameters.Add("p_sucursal", PgSqlType.VarChar).Value = sSucursal;

                PgSqlDataAdapter da = new PgSqlDataAdapter(cmd);
                da.Fill(rutas1.televendedoresnombre);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Ocurrió un error al cargar los televendedores\n"+ex.Source + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Departments, cities and neighbourhoods all come from one procedure. p_tipo picks the
        /// level (1, 2 and 3 fill departamentos, ciudades and barriocolonia here), and
        /// p_iddepto_ciudad is the parent id. This level sends a fixed 1 for both, and unlike the
        /// other two levels its table is not cleared before filling.
        /// </summary>
        private void cargar_deptos()
        {
            try
            {
                string sSql = "select * from televentas.sp_dev_depto_ciudad_barrio(:p_tipo, :p_iddepto_ciudad)";

                PgSqlCommand cmd = new PgSqlCommand(sSql, psConnection);
                cmd.Parameters.Add("p_tipo", PgSqlType.Int).Value = 1;
                cmd.Parameters.Add("p_iddepto_ciudad", PgSqlType.Int).Value = 1;

                PgSqlDataAdapter da = new PgSqlDataAdapter(cmd);
                da.Fill(rutas1.departamentos);
            }
            catch (Exception ex)
            {
                MessageBox.Show("¡Error con la coneccion de base de datos!"+ex.Message+ex.Source, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Loads the cities of the department in cbxDepto. The department handler calls it only
        /// after checking that the value is not null or DBNull.
        /// </summary>
        private void cargar_ciudad()
        {
            try
            {
                rutas1.ciudades.Clear();

                string sSql = "select * from televentas.sp_dev_depto_ciudad_barrio(:p_tipo, :p_iddepto_ciudad)";

                PgSqlCommand cmd = new PgSqlCommand(sSql, psConnection);
                cmd.Parameters.Add("p_tipo", PgSqlType.Int).Value = 2;
                cmd.Parameters.Add("p_iddepto_ciudad", PgSqlType.Int).Value = cbxDepto.Value;

                PgSqlDataAdapter da = new PgSqlDataAdapter(cmd);
                da.Fill(rutas1.ciudades);
            }
            catch (Exception ex)
            {
                MessageBox.Show("¡Error con la coneccion de base de datos!" + ex.Message + ex.Source, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Loads the neighbourhoods of the city in cbxCiudad. It runs from the city handler and
        /// again after tickets are created.
        /// </summary>
        private void cargar_barrio()
        {
            try
            {
                
                rutas1.barriocolonia.Clear();

                string sSql = "select * from televentas.sp_dev_depto_ciudad_barrio(:p_tipo, :p_iddepto_ciudad)";

                PgSqlCommand cmd = new PgSqlCommand(sSql, psConnection);
                cmd.Parameters.Add("p_tipo", PgSqlType.Int).Value =3;
                cmd.Parameters.Add("p_iddepto_ciudad", PgSqlType.Int).Value = cbxCiudad.Value;

                PgSqlDataAdapter da = new PgSqlDataAdapter(cmd);
                da.Fill(rutas1.barriocolonia);

            }
            catch (Exception ex)
            {

                MessageBox.Show("¡Error con la coneccion de base de datos!" + ex.Message + ex.Source, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Loads customers for the chosen city and date, narrowed to one neighbourhood when one is
        /// picked. A DBNull neighbourhood sends colonia id 0. A plain null goes to the else branch,
        /// but Convert.ToInt32(null) also gives 0. A DBNull city makes Convert.ToInt32 throw
        /// InvalidCastException, which is caught and shown.
        /// </summary>
        private void cargar_clientes2()
        {
            try
            {

                if (cbxBarrioColonia.Value == System.DBNull.Value)
                {
                    rutas1.clientes_por_direccion1.Clear();

                    string sSql = "select * from televentas.sp_carga_clientes_filtrado_barrio_colonia(:p_idcolonia, :p_idciudad, :p_fecha);";

                    
                    PgSqlCommand cmd = new PgSqlCommand(sSql, psConnection);
                    cmd.Parameters.Add("p_idcolonia", PgSqlType.Int).Value = 0;
                    cmd.Parameters.Add("p_idciudad", PgSqlType.Int).Value = Convert.ToInt32(cbxCiudad.Value);
                    cmd.Parameters.Add("p_fecha", PgSqlType.Date).Value = cbxfecha.Value;
                    

                    PgSqlDataAdapter da = new PgSqlDataAdapter(cmd);
                    da.Fill(rutas1.clientes_por_direccion1);

                    
                }
                else
                {
                    rutas1.clientes_por_direccion1.Clear();

                    string sSql =
                        "select * from televentas.sp_carga_clientes_filtrado_barrio_colonia(:p_idcolonia, :p_idciudad, :p_fecha);";

                    PgSqlCommand cmd = new PgSqlCommand(sSql, psConnection);
                    cmd.Parameters.Add("p_idcolonia", PgSqlType.Int).Value =
                        Convert.ToInt32(cbxBarrioColonia.Value);
                    cmd.Parameters.Add("p_idciudad", PgSqlType.Int).Value = Convert.ToInt32(cbxCiudad.Value);
                    cmd.Parameters.Add("p_fecha", PgSqlType.Date).Value = cbxfecha.Value;
                    

                    PgSqlDataAdapter da = new PgSqlDataAdapter(cmd);
                    da.Fill(rutas1.clientes_por_direccion1);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Ocurrió un error" + ex.Source + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>A route customer's mark; a never-set (null or DBNull) mark counts as unmarked.</summary>
        private static bool ClienteMarcado(UltraGridRow row)
        {
            // The DBNull test runs first so Convert.ToBoolean never receives DBNull, which it
            // would reject with InvalidCastException; Convert.ToBoolean(null) returns false.
            return row.Cells["seleccionada"].Value != System.DBNull.Value && Convert.ToBoolean(row.Cells["seleccionada"].Value);
        }

        /// <summary>
        /// Needs an active route row, but takes the route id from the clicked cell's row. It uses
        /// the v2 customer procedure, unlike cargar_clientes_ruta, and clears the whole rutas2
        /// dataset, not only ClientesRuta.
        /// </summary>
        private void grRutas_ClickCell(object sender, ClickCellEventArgs e)
        {
            if (grRutas.ActiveRow != null)
            {
                try
                {
                    rutas2.Clear();

                    int rutaid = Convert.ToInt32(e.Cell.Row.Cells["rutaid"].Value);

                    string sSql = "select * from televentas.v2_sp_devuelve_clientes_ruta(:p_rutaid);";

                    PgSqlCommand cmd = new PgSqlCommand(sSql, psConnection);
                    cmd.Parameters.Add("p_rutaid", PgSqlType.Int).Value = rutaid;

                    PgSqlDataAdapter da = new PgSqlDataAdapter(cmd);
                    da.Fill(rutas2.ClientesRuta);

                    // Colouring runs after the fill. Marked customers turn light sky blue and
                    // every other row is set back to white, so no colour from the previous route
                    // is left behind.
                    foreach (UltraGridRow row in grClientesEnRuta.Rows)
                    {
                        bool seleccionada = ClienteMarcado(row);
                        if (seleccionada==true)
                            row.CellAppearance.BackColor = System.Drawing.Color.LightSkyBlue;
                        else
                            row.CellAppearance.BackColor = System.Drawing.Color.White;
                    }

                }
                catch (Exception ex)
                {
                    MessageBox.Show("¡Ha ocurrido un error!" + ex.Message + ex.Source, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);

                }
            }
           
        }

        /// <summary>
        /// Loads a route's customers with the non-v2 procedure and sets no row colours; it serves
        /// the default route at load time.
        /// </summary>
        private void cargar_clientes_ruta(int rutaid)
        {
            try
            {
                rutas2.Clear();

                string sSql = "select * from televentas.sp_devuelve_clientes_ruta(:p_rutaid);";

                PgSqlCommand cmd = new PgSqlCommand(sSql, psConnection);
                cmd.Parameters.Add("p_rutaid", PgSqlType.Int).Value = rutaid;

                PgSqlDataAdapter da = new PgSqlDataAdapter(cmd);
                da.Fill(rutas2.ClientesRuta);

            }
            catch (Exception ex)
            {
                MessageBox.Show("¡Ha ocurrido un error!" + ex.Message + ex.Source, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                
            }
        }

        /// <summary>
        /// Uses only the first row of grRutas. With no routes nothing is loaded and rutas2 keeps
        /// whatever it held.
        /// </summary>
        private void cargar_clientes_ruta_por_defecto()
        {
            int i = 0;

            foreach (UltraGridRow row in grRutas.Rows)
            {
                if (i == 0)
                {

                    int rutaid = Convert.ToInt32(row.Cells["rutaid"].Value);
                    cargar_clientes_ruta(rutaid);

                    i++;
                    break;
                }
            }


        }

        

        /// <summary>
        /// City, sector and neighbourhood are cleared first so a stale lower-level id is never
        /// combined with the new department. A cleared department, null or DBNull, stops here and
        /// leaves the city table as it was.
        /// </summary>
        private void cbxDepto_ValueChanged(object sender, EventArgs e)
        {
            cbxCiudad.Value = System.DBNull.Value;
            cbxSector.Value = System.DBNull.Value;
            cbxBarrioColonia.Value = System.DBNull.Value;
            if (cbxDepto.Value != null && cbxDepto.Value != System.DBNull.Value)
            {
                // RunWorkerAsync throws InvalidOperationException while the worker is busy, hence
                // the IsBusy test; a change during a run doesn't start another.
                if (!Trabajador_CargaInformacion.IsBusy) Trabajador_CargaInformacion.RunWorkerAsync();
                cargar_ciudad();
            }
        }

        /// <summary>
        /// Same pattern one level down: it clears sector and neighbourhood, then reloads both lists
        /// for the new city.
        /// </summary>
        private void cbxCiudad_ValueChanged(object sender, EventArgs e)
        {
            cbxSector.Value = System.DBNull.Value;
            cbxBarrioColonia.Value = System.DBNull.Value;
            if (cbxCiudad.Value != null && cbxCiudad.Value != System.DBNull.Value)
            {
                if (!Trabajador_CargaInformacion.IsBusy) Trabajador_CargaInformacion.RunWorkerAsync();
                cargar_sector();
                cargar_barrio();
            }
        }

        private void cbxBarrioColonia_ValueChanged(object sender, EventArgs e)
        {
            // Starts the worker on any neighbourhood value change, including a change to DBNull,
            // as long as it isn't already running.
            if (!Trabajador_CargaInformacion.IsBusy) Trabajador_CargaInformacion.RunWorkerAsync();
        }

        /// <summary>
        /// The add-route dialog is modal, so the route reload and the appearance resets run only
        /// after it closes, whatever the user did in it.
        /// </summary>
        private void ultraButton3_Click(object sender, EventArgs e)
        {
            frmAgregarRuta fTelMant = new frmAgregarRuta(sSucursal, sUser, psConnection); fTelMant.ShowDialog();
            cargar_rutas();

            // Resetting the active cell, active row and row selector appearances removes
            // highlighting left over on the reloaded grid.
            grRutas.DisplayLayout.Override.ActiveCellAppearance.Reset();
            grRutas.DisplayLayout.Override.ActiveRowAppearance.Reset();
            grRutas.DisplayLayout.Override.RowSelectorAppearance.Reset();
        }

        

        private void ultraCombo5_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {

        }

        /// <summary>
        /// The checks run in order: an agent must be chosen, the filtered list must have rows, and
        /// at least one row must be selected. The first check that fails shows its error and
        /// nothing is inserted.
        /// </summary>
        private void ultraButton1_Click(object sender, EventArgs e)
        {

            if (String.IsNullOrEmpty(cbxTelevendedor.Text)) { MessageBox.Show("¡Debe seleccionar un Vendedor!","Error",MessageBoxButtons.OK,MessageBoxIcon.Error); }
            else if (!(grClientesAsignacion.Rows.Count > 0)) { MessageBox.Show("¡La lista de clientes filtrados geográficamente está vacía!","Error",MessageBoxButtons.OK,MessageBoxIcon.Error); }
            else if (!(grClientesAsignacion.Selected.Rows.Count > 0)) { MessageBox.Show("¡No seleccionó ningun cliente para crear Ticket's!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error); }
            else
            {
                // Captured before any insert because the selected rows are deleted before the
                // success message reports this number.
                Total_tickets = grClientesAsignacion.Selected.Rows.Count;
                tipoticket = (int)Galnelin.Core.Televentas.TeleventasTools.Tipo_Ticket.RutaVirtual;

                // Every insert belongs to one batch. An exception from any row, such as a DBNull
                // tallerid or clienteid rejected by Convert.ToInt32, skips Commit and lands in the
                // catch, which rolls back.
                PgSqlTransaction transaccion = psConnection.BeginTransaction();

                try
                {
                    foreach (UltraGridRow row in grClientesAsignacion.Rows)
                    {

                        // All rows are walked, but only the selected ones are inserted, in grid
                        // order.
                        if (row.Selected ==true )
                        {
                            string sSql = "select * from televentas.sp_inserta_tickets(  \r\n                                          :p_sucursal_predeterminada_ticket,\r\n                                          :p_codigovendedor,\r\n                                          :p_tipo_ticket,\r\n                                          :p_tallerid,\r\n                                          :p_cliente_id_experto,\r\n                                          :p_nombre_cliente,\r\n                                          :p_numero_telefono_contacto,\r\n                                          :p_tel_fijo,\r\n                                          :p_fecha)";

                            PgSqlCommand cmd = new PgSqlCommand(sSql, psConnection);

                            cmd.Parameters.Add("p_sucursal_predeterminada_ticket", PgSqlType.VarChar).Value = sSucursal; 
                            cmd.Parameters.Add("p_codigovendedor", PgSqlType.VarChar).Value = cbxTelevendedor.Value.ToString().Trim();
                            cmd.Parameters.Add("p_tipo_ticket", PgSqlType.Int).Value = tipoticket;
                            cmd.Parameters.Add("p_tallerid", PgSqlType.Int).Value = Convert.ToInt32(row.Cells["tallerid"].Value);
                            cmd.Parameters.Add("p_cliente_id_experto", PgSqlType.Int).Value = Convert.ToInt32(row.Cells["clienteid"].Value);
                            // Text cells go through ToString(), so a DBNull name or phone cell is
                            // sent as DBNull's string form instead of failing the batch.
                            cmd.Parameters.Add("p_nombre_cliente", PgSqlType.VarChar).Value = row.Cells["nombre"].Value.ToString();
                            cmd.Parameters.Add("p_numero_telefono_contacto", PgSqlType.VarChar).Value = row.Cells["celular"].Value.ToString();
                            cmd.Parameters.Add("p_tel_fijo", PgSqlType.VarChar).Value = row.Cells["fijo"].Value.ToString();
                            cmd.Parameters.Add("p_fecha", PgSqlType.TimeStamp).Value = Convert.ToDateTime(cbxfecha.Value);

                            // ExecuteScalar runs the procedure; its return value is ignored.
                            cmd.ExecuteScalar();

                        }
                    }

                    transaccion.Commit();

                    // Deleting from Rows while a foreach walks it would break the enumeration, so
                    // each pass deletes the first selected row and starts over. The loop ends
                    // after a pass that finds no selected row. Three selected rows take four
                    // passes: three deletions and one empty pass.
                    bool continuar = true;
                    bool seleccionar_row = false;
                    while (continuar)
                    {
                        seleccionar_row = false;

                        foreach (UltraGridRow row in grClientesAsignacion.Rows)
                        {
                            if (row.Selected == true)
                            {
                                // Delete(false) removes the row without the grid's confirmation
                                // prompt.
                                row.Delete(false);
                                seleccionar_row = true;
                                break;
                            }
                        }
                        
                        if (seleccionar_row == false) { continuar = false; }
                    }

                    

                    MessageBox.Show("Se crearon " + Total_tickets.ToString() + " Tickets");

                    // Neighbourhoods and per-seller ticket counts are reloaded after the commit.
                    cargar_barrio();
                    cargar_tickets_por_vendedor();

                    // The call list of the first advisor row is reloaded as in Load; this is
                    // skipped when the advisor grid is empty.
                    if (grdAsesores.Rows.Count > 0)
                    {
                        
                        

                        int i = 0;
                        foreach (UltraGridRow row in grdAsesores.Rows)
                        {
                            if (i == 0)
                            {
                                cargar_lista_llamadas(row.Cells["codigovendedor"].Value.ToString().Trim());
                                i++;
                                break;
                            }
                        }
                    }


                    

                }
                catch (Exception ex)
                {
                    transaccion.Rollback();
                    MessageBox.Show("Ocurrió un error" + ex.Message + ex.Source, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
 
        }

        private void ultraLabel12_Click(object sender, EventArgs e)
        {

        }
    }
}
