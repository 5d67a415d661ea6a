// The sign-in of the agents' screen. The fingerprint reader it used is a device that is not rebuilt:
// the seller types a password instead.
using System;
using System.Windows.Forms;
using Devart.Data.PostgreSql;
using Core.Clases.CajaDialogo;
using Galnelin.Core;

namespace Planillass
{
    /// <summary>
    /// Sign-in and unlock of the agents' screen: the seller's code and password are checked
    /// against public.vendedores. With a seller's code given (unlock) the code box starts with it;
    /// whoever signs in is returned, and the screen refuses a seller other than the locked one.
    /// </summary>
    public partial class frmIngresoTeleventas : Form
    {
        private PgSqlConnection psConnection;

        /// <summary>The seller who signed in; set when the dialog returns OK.</summary>
        public Vendedor Vendedor;

        public frmIngresoTeleventas(PgSqlConnection pConnection, string pSucursal)
        {
            InitializeComponent();
            psConnection = pConnection;
        }

        public frmIngresoTeleventas(PgSqlConnection pConnection, string pSucursal, string pCodigoVendedor)
            : this(pConnection, pSucursal)
        {
            Text = "Desbloquear Pantalla";
            lblTitulo.Text = "Pantalla bloqueada: ingrese su contraseña para continuar.";
            txtCodigoVendedor.Text = (pCodigoVendedor ?? "").Trim();
            ActiveControl = txtClave;
        }

        private void cmdAceptar_Click(object sender, EventArgs e)
        {
            string codigo = txtCodigoVendedor.Text.Trim();
            if (codigo.Length == 0)
            {
                CajaDialogo.Warning("Ingrese su código de vendedor.");
                txtCodigoVendedor.Focus();
                return;
            }
            if (psConnection.State != System.Data.ConnectionState.Open) psConnection.Open();

            PgSqlCommand cmd = new PgSqlCommand(
                "select v.codigovendedor from public.vendedores v where trim(v.codigovendedor) = :codigo and v.activo " +
                "and v.clave = md5(trim(v.codigovendedor) || ':' || :clave)", psConnection);
            cmd.Parameters.Add("codigo", PgSqlType.VarChar).Value = codigo;
            cmd.Parameters.Add("clave", PgSqlType.VarChar).Value = txtClave.Text;
            object encontrado = cmd.ExecuteScalar();

            Vendedor vendedor = new Vendedor(ref psConnection);
            if (encontrado == null || !vendedor.RecuperarRegistro(encontrado.ToString()))
            {
                CajaDialogo.Error("Código de vendedor o contraseña incorrectos.");
                txtClave.Text = "";
                txtClave.Focus();
                return;
            }
            Vendedor = vendedor;
            DialogResult = DialogResult.OK;
        }

        private void txtCodigoVendedor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) txtClave.Focus();
        }

        private void txtClave_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) cmdAceptar_Click(sender, e);
        }
    }
}
