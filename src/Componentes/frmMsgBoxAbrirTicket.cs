using System;
using System.Windows.Forms;

namespace SistemaTeleventas.Componentes
{
    /// <summary>
    /// Asks whether to open a ticket whose customer asked to be called back, and whether to
    /// start the follow-up call.
    /// </summary>
    public partial class frmMsgBoxAbrirTicket : Form
    {
        public bool IniciarLlamadaDeSeguimiento;

        public frmMsgBoxAbrirTicket(string mensaje)
        {
            InitializeComponent();
            lblMensaje.Text = mensaje;
        }

        private void cmdSi_Click(object sender, EventArgs e)
        {
            IniciarLlamadaDeSeguimiento = chkIniciarLlamada.Checked;
            this.DialogResult = DialogResult.Yes;
            this.Close();
        }

        private void cmdNo_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.No;
            this.Close();
        }
    }
}
