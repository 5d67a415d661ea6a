/*
 * A tile that shows one channel's picture with a count beneath it. Both configure methods store
 * values in the public fields and then call Repintar, which copies them onto the picture and
 * label; a click on either raises OnClicCanalItem with the tile as sender.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SistemaTeleventas.ContadorCanalEntrante
{
    public partial class cContadorCanalItem : UserControl
    {
        public event EventHandler OnClicCanalItem;
        
        public CanalEnum.TipoCanal TipoCanal = CanalEnum.TipoCanal.Entrante;
        public Image ImagenCanal = null;
        public int CantidadItems = 0;
        public int CanalID = 0;
        public string CanalNombre = "";
        public cContadorCanalItem()
        {
            InitializeComponent();
        }

        public bool ConfigurarItem(int pCanalID, string pCanal,  Image pImagen)
        {
            this.ImagenCanal = pImagen;
            // Reconfiguring resets the count to zero, so ConfigurarCantidad has to follow to show
            // a real number.
            this.CantidadItems = 0;
            CanalID = pCanalID;
            CanalNombre = pCanal;
            Repintar();
            return true;
        }

        public bool ConfigurarCantidad(int pCantidad)
        {
            this.CantidadItems = pCantidad;
            Repintar();
            return true;
        }

        /// <summary>
        /// Writing the public fields directly changes nothing on screen until this runs.
        /// </summary>
        public void Repintar()
        {
            imgCanal.Image = ImagenCanal;
            lblCantidad.Text = CantidadItems.ToString();
        }

      
        private void imgCanal_Click(object sender, EventArgs e)
        {
            OnClicCanalItem?.Invoke(this, e);
        }
    }
}
