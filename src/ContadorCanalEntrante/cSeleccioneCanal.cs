/*
 * Builds a picker of channel tiles from a PostgreSQL query and passes the user's choice to its
 * host. InicializarComponente stores the connection and then loads the tiles, so psConnection must
 * be set before RecuperarCanales runs. A click or key press on any tile raises OnItemSeleccionado
 * with that tile as sender, while Escape on the picker itself raises OnEscapePresionado.
 */
using System;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace SistemaTeleventas.ContadorCanalEntrante
{
    public partial class cSeleccioneCanal : UserControl
    {
        public Devart.Data.PostgreSql.PgSqlConnection psConnection;
        public cSeleccioneCanal()
        {
            InitializeComponent();
        }

        public bool RecuperarCanales()
        {
            string sql = "select canalid, canal, imagen from televentas.sp_devuelve_canales ( ) order by orden "; 

            Devart.Data.PostgreSql.PgSqlCommand pgCommand = new Devart.Data.PostgreSql.PgSqlCommand(sql, this.psConnection);
            Devart.Data.PostgreSql.PgSqlDataReader pgreader = pgCommand.ExecuteReader();

            // The old items are disposed, which also takes them out of the panel.
            while (panel.Controls.Count > 0) panel.Controls[0].Dispose();
            panel.Controls.Clear();

            // The reader is closed in finally, so an exception while building tiles still releases
            // it.
            try
            {
                while (pgreader.Read())
                {
                    cContadorCanalItem nuevoCanal = new cContadorCanalItem();
                    // The count label is hidden because in the picker each tile only identifies a
                    // channel.
                    nuevoCanal.lblCantidad.Visible = false;
                    nuevoCanal.OnClicCanalItem += new EventHandler(Item_OnClicCanalItem);
                    nuevoCanal.KeyDown += new KeyEventHandler(Item_KeyDown);

                    // With a factor of 1 the tile keeps its designed 53 by 74 size; a factor of 2
                    // would make it 106 by 148.
                    int _factorReduccion = 1;
                    nuevoCanal.Size = new Size(nuevoCanal.Width * _factorReduccion, nuevoCanal.Height * _factorReduccion);

                   int canalID = pgreader.GetInt32(0);

                    // Rows whose channel ID is 0 get no tile in the panel.
                    if (canalID != 0){                    
                        string canal = pgreader.GetString(1);                    
                        Image imagen = null;
                        // A database null is not a byte array, so valor becomes null and the tile
                        // shows no picture.
                        byte[] valor = pgreader.GetValue(2) as byte[];

                        if (valor != null)
                        {
                            using (System.IO.MemoryStream ms = new System.IO.MemoryStream(valor))
                            {
                                ImageConverter ic = new ImageConverter();
                                // ImageConverter turns the raw bytes into an Image; a result that
                                // is not an Image leaves imagen null.
                                imagen = ic.ConvertFrom(valor) as Image;
                            }
                        }

                        nuevoCanal.ConfigurarItem(canalID, canal, imagen);
                        this.panel.Controls.Add(nuevoCanal);
                    }
                }
            }
            finally
            {
                pgreader.Close();
            }
            return true;
        }

        private void Item_KeyDown(object sender, KeyEventArgs e)
        {
            // Any key pressed on a tile counts as a selection, whatever the key.
            OnItemSeleccionado?.Invoke(sender, e);
        }

        public event EventHandler OnItemSeleccionado;
        private void Item_OnClicCanalItem(object sender, EventArgs e)
        {
            OnItemSeleccionado?.Invoke(sender, e);
        }

        internal void InicializarComponente(Devart.Data.PostgreSql.PgSqlConnection pConnection)
        {
            this.psConnection = pConnection;
            this.RecuperarCanales();
        }

        private void cSeleccioneCanal_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Escape is forwarded; other keys on the picker are ignored.
            if (e.KeyCode == Keys.Escape)
            {
                OnEscapePresionado?.Invoke(sender, e);
            }
        }

        public event EventHandler OnEscapePresionado;
    }
}
