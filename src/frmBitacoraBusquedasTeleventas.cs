using System;
using System.Data;
using System.Windows.Forms;
using Devart.Data.PostgreSql;
using Infragistics.Win.UltraWinGrid;
using Core.Clases.CajaDialogo;

namespace SistemaTeleventas
{
    /// <summary>
    /// Shows the agents' customer searches (televentas.bitacora_busquedas_call_center) of the
    /// chosen range, newest first.
    /// </summary>
    public partial class frmBitacoraBusquedasTeleventas : Form
    {
        private PgSqlConnection psConnection;
        private DataTable bitacora = new DataTable("bitacora");

        public frmBitacoraBusquedasTeleventas(PgSqlConnection pConnection)
        {
            InitializeComponent();
            psConnection = pConnection;
            dtpDesde.Value = DateTime.Today;
            dtpHasta.Value = DateTime.Today;
            CargarDatos();
        }

        private void CargarDatos()
        {
            try
            {
                if (psConnection.State != ConnectionState.Open) psConnection.Open();
                PgSqlCommand cmd = new PgSqlCommand("select * from televentas.ft_bitacora_busquedas(:p_desde, :p_hasta)", psConnection);
                cmd.Parameters.Add("p_desde", PgSqlType.Date).Value = dtpDesde.Value;
                cmd.Parameters.Add("p_hasta", PgSqlType.Date).Value = dtpHasta.Value;
                bitacora.Clear();
                new PgSqlDataAdapter(cmd).Fill(bitacora);
                grdBitacora.DataSource = bitacora;
                lblTotal.Text = "Total de búsquedas: " + bitacora.Rows.Count;
            }
            catch (Exception ex)
            {
                CajaDialogo.Error("No se pudo cargar la bitácora de búsquedas.", ex);
            }
        }

        private void grdBitacora_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            ColumnsCollection c = e.Layout.Bands[0].Columns;
            c["id"].Hidden = true;
            c["fecha_hora_busqueda"].Header.Caption = "Fecha y Hora";
            c["fecha_hora_busqueda"].Format = "dd/MM/yyyy HH:mm:ss";
            c["codigo_vendedor"].Header.Caption = "Código";
            c["vendedor"].Header.Caption = "Televendedor";
            c["parametro_de_busqueda"].Header.Caption = "Texto Buscado";
            c["nombre_cliente_encontrado"].Header.Caption = "Cliente Encontrado";
            c["tipo_cliente"].Header.Caption = "Tipo de Cliente";
            c["numero_busquedas"].Header.Caption = "Búsquedas";
        }

        private void cmdConsultar_Click(object sender, EventArgs e)
        {
            CargarDatos();
        }

        private void cmdCerrar_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
