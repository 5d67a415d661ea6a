/*
 * Lets a user move active sellers between two grids: those whose vendedor_virtual is not true and
 * those flagged true, shown as the call-center list. Both lists are filled from public.vendedores
 * into tables of the typed dataset that the designer binds to the two grids. Activating a row
 * enables the arrow button for that side. Clicking it, or double-clicking the row, sends the
 * seller code and a flag to ft_cambiar_perfil_de_facturador inside a transaction, then reloads
 * both lists; any failure is shown in an error dialog.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Devart.Data.PostgreSql;
using Core.Clases.CajaDialogo;
using Integer = System.Int32;

namespace SistemaTeleventas
{
    public partial class frmMantenimientoVendedoresCallCenter : Form
    {      
        /// <summary>
        /// Connection passed in by the caller and used for every query and transaction here; this
        /// form never opens or closes it.
        /// </summary>
        private PgSqlConnection psConnection;
        private String sSucursal;

        /// <summary>
        /// InitializeComponent must run first, because it creates the dataset whose tables the two
        /// loaders clear and fill.
        /// </summary>
        public frmMantenimientoVendedoresCallCenter(PgSqlConnection pConnection, String pSucursal)
        {
            InitializeComponent();
            psConnection = pConnection;
            sSucursal = pSucursal;
            cargarAsesoresActualesCallCenter();
            cargarAsesoresDisponibles();
        }

        private void cargarAsesoresDisponibles()
        {
            // A seller whose vendedor_virtual is null counts as available, so sellers never given
            // a value appear here and not in the call-center list.
            String sSql = @"select vend.codigovendedor,
                                   upper(vend.nombre) as nombrevendedor
                            from public.vendedores vend
                            where vend.activo and
                                  (vend.vendedor_virtual is null or not vend.vendedor_virtual) 
                            order by vend.sucursal, nombrevendedor	  ";
            PgSqlCommand psCommand = new PgSqlCommand(sSql, psConnection);
            PgSqlDataAdapter daAsesores = new PgSqlDataAdapter(psCommand);

            // Clearing before Fill keeps a reload from adding the same rows a second time.
            dsDatosAsesores.Asesores.Clear();
            daAsesores.Fill(dsDatosAsesores.Asesores);

            // After a reload no row is treated as chosen, so the button stays off until the next
            // row activation.
            cmdasociar.Enabled = false;
        }


        private void cargarAsesoresActualesCallCenter()
        {
            // A null vendedor_virtual fails this where test, so only sellers set to true are
            // listed; with the other query, the active sellers split into two lists with no
            // overlap.
            String sSql = @"select vend.codigovendedor,
                                   upper(vend.nombre) as nombrevendedor
                            from public.vendedores vend
                            where vend.activo and
                                  vend.vendedor_virtual
                            order by nombrevendedor	  ";
            PgSqlCommand psCommand = new PgSqlCommand(sSql, psConnection);
            PgSqlDataAdapter daAsesores = new PgSqlDataAdapter(psCommand);

            dsDatosAsesores.AsesoresCallCenter.Clear();
            daAsesores.Fill(dsDatosAsesores.AsesoresCallCenter);
            cmddesasociar.Enabled = false;
        }

        private void grdAsesores_AfterRowActivate(object sender, EventArgs e)
        {
            cmdasociar.Enabled = true;
        }

        private void grdAsesoresActuales_AfterRowActivate(object sender, EventArgs e)
        {
            cmddesasociar.Enabled = true;
        }

        private void cmdasociar_Click(object sender, EventArgs e)
        {
            // ActiveRow is null when no row has been activated, for example when the grid is
            // empty.
            if (grdAsesores.ActiveRow != null)
            {
                PgSqlTransaction psTrans = psConnection.BeginTransaction();
                bool confirmada = false;
                try
                {
                    // Trim strips surrounding spaces, so a cell holding "V01  " is sent as "V01".
                    String sCodigoVendedor = grdAsesores.ActiveRow.Cells["codigovendedor"].Value.ToString().Trim();
                    AsociarDeasociarAsesor(sCodigoVendedor, true);
                    
                    psTrans.Commit();
                    confirmada = true;
                    // Both lists reload only after the commit, so the moved seller leaves one list
                    // and appears in the other; a failed reload is only reported, the change
                    // stays committed.
                    cargarAsesoresDisponibles();
                    cargarAsesoresActualesCallCenter();
                }
                catch (Exception ex)
                {
                    // Once Commit has succeeded, confirmada is true, so an exception thrown by a
                    // reload does not call Rollback on a finished transaction.
                    if (!confirmada) psTrans.Rollback();
                    CajaDialogo.Error("Error al asociar " + ex.Message);
                }
            }
            else
            {
                CajaDialogo.Error("Debe seleccionar un asesor.");
            }
        }

        private void AsociarDeasociarAsesor(String codigovendedor, Boolean pAsociar)
        {
            // The first parameter carries the direction: true from the associate button and false
            // from the dissociate button. ExecuteNonQuery discards any rows the function returns.
            String sSql = "select * from public.ft_cambiar_perfil_de_facturador (:p_is_vendedor_virtual, :p_codigovendedor);";

            PgSqlCommand psCommand = new PgSqlCommand(sSql, psConnection);
            psCommand.Parameters.Add("p_is_vendedor_virtual", PgSqlType.Boolean).Value = pAsociar;            
            psCommand.Parameters.Add("p_codigovendedor", PgSqlType.VarChar).Value = codigovendedor;
            
            psCommand.ExecuteNonQuery();
        }

        private void cmddesasociar_Click(object sender, EventArgs e)
        {
            if (grdAsesoresActuales.ActiveRow != null)
            {
                PgSqlTransaction psTrans = psConnection.BeginTransaction();
                bool confirmada = false;
                try
                {
                    String sCodigoVendedor = grdAsesoresActuales.ActiveRow.Cells["codigovendedor"].Value.ToString().Trim();
                    // false is the dissociate direction; otherwise the steps match
                    // cmdasociar_Click.
                    AsociarDeasociarAsesor(sCodigoVendedor, false);

                    psTrans.Commit();
                    confirmada = true;
                    cargarAsesoresDisponibles();
                    cargarAsesoresActualesCallCenter();
                }
                catch (Exception ex)
                {
                    if (!confirmada) psTrans.Rollback();
                    CajaDialogo.Error("Error al desasociar " + ex.Message);
                }
            }
            else
            {
                CajaDialogo.Error("Debe seleccionar un asesor.");
            }
        }
    
        private void grdAsesoresActuales_DoubleClickRow(object sender, Infragistics.Win.UltraWinGrid.DoubleClickRowEventArgs e)
        {
            // Reuses the button handler, so a double-click goes through the same null check,
            // transaction and reload.
            cmddesasociar_Click(sender, e);
        }

        private void grdAsesores_DoubleClickRow(object sender, Infragistics.Win.UltraWinGrid.DoubleClickRowEventArgs e)
        {
            cmdasociar_Click(sender, e);
        }

    }
}
