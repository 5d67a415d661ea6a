// Stand-in for the map dialog of the delivery slip: the online map service it used can't be had,
// so it only shows the coordinates (and the workshop) and hands back a blank placeholder picture.
using System;
using System.Drawing;
using System.Windows.Forms;
using Devart.Data.PostgreSql;

namespace SistemaLealtad.Formas
{
    public partial class frmDetectarCoordenadasEnMapav2 : Form
    {
        /// <summary>The picture of the map for the slip: a blank placeholder.</summary>
        public Image Imagen_Mapa { get; private set; }

        public frmDetectarCoordenadasEnMapav2(double pLatitud, double pLongitud, PgSqlConnection pConnection, int pTallerID)
        {
            InitializeComponent();
            lblLatitud.Text = "Latitud: " + pLatitud.ToString("0.000000");
            lblLongitud.Text = "Longitud: " + pLongitud.ToString("0.000000");

            if (pTallerID != 0)
            {
                PgSqlCommand cmd = new PgSqlCommand("select t.nombre from lealtad.talleres t where t.tallerid = :tallerid", pConnection);
                cmd.Parameters.Add("tallerid", PgSqlType.Int).Value = pTallerID;
                lblTaller.Text = "Taller: " + Convert.ToString(cmd.ExecuteScalar());
            }

            Bitmap mapa = new Bitmap(400, 300);
            using (Graphics g = Graphics.FromImage(mapa)) g.Clear(Color.White);
            Imagen_Mapa = mapa;
            picMapa.Image = mapa;
        }
    }
}
