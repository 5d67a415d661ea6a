using System.Windows.Forms;
using Devart.Data.PostgreSql;
using Galnelin.Core.Users_Login;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Planillass;
using Xunit;

namespace SistemaTeleventas.Tests
{
    public class PantallaAgenteTests
    {
        static void Ingresar(frmIngresoTeleventas f, string codigo, string clave)
        {
            if (!Ui.Control<UltraTextEditor>(f, "txtCodigoVendedor").ReadOnly)
                Ui.Control<UltraTextEditor>(f, "txtCodigoVendedor").Text = codigo;
            Ui.Control<UltraTextEditor>(f, "txtClave").Text = clave;
            Ui.Invocar(f, "cmdAceptar_Click");
        }

        [Fact]
        public void El_agente_ingresa_y_ve_sus_estadisticas_y_canales()
        {
            PgSqlConnection conexion = Bd.Reiniciar();
            frmTickets pantalla = new frmTickets(conexion, "1", new UsersLogin());
            pantalla.Show();
            Dialogo.Responder<frmIngresoTeleventas>(f => Ingresar(f, "V01", "1234"));
            Ui.Invocar(pantalla, "frmTickets_Activated");

            UltraGrid info = Ui.Control<UltraGrid>(pantalla, "grdInfo");
            Assert.True(info.Rows.Count > 0);
            Assert.Equal(5, Ui.Control<ContadorCanalEntrante.cContadorCanalCollection>(pantalla, "cContadorCanalCollection1").Controls.Count);
            pantalla.Close();
        }
    }
}
