using Galnelin.Core.Televentas;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using System.Windows.Forms;

namespace SistemaTeleventas
{
    public partial class frmPantallaAdmonTeleventas : Form
    {
        /// <summary>
        /// Pairs one seller's code with the number of tickets that seller holds.
        /// </summary>
        public class vendedor_cant_asignado
        {
           public  string vendedor_codigo;
           public int cantidad_tickets;
        }
    }
}
