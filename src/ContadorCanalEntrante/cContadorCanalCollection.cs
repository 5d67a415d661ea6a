/*
 * A WinForms control that shows one left-docked item for each channel row returned by a PostgreSQL
 * function. It passes item clicks on as its own event. It updates each item's count from a second
 * query that is filtered by seller code. InicializarComponente stores the connection, removes old
 * items and builds new ones through RecuperarCanales. TraerEstadisticas then matches each count
 * row to an existing item by channel ID. Both queries run on the shared psConnection field.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Devart.Data.PostgreSql;
 
namespace SistemaTeleventas.ContadorCanalEntrante
{
    public class cContadorCanalCollection : UserControl
    {
        /// <summary>
        /// Set by InicializarComponente and TraerEstadisticas before each query runs on it.
        /// </summary>
        public PgSqlConnection psConnection;

        /// <summary>
        /// Raised with the clicked item's channel ID, boxed, as the sender instead of this control.
        /// </summary>
        public event EventHandler OnClicItemCanal;

        private System.ComponentModel.IContainer components = null;

        public cContadorCanalCollection()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Adds one item per row without clearing existing controls, so repeated direct calls would
        /// duplicate items. It returns true or throws.
        /// </summary>
        public bool RecuperarCanales()
        {
            string cmd = @"select canalid, canal, imagen from televentas.sp_devuelve_canales ( ) ";
            PgSqlCommand psCommand = new PgSqlCommand(cmd, psConnection);

            PgSqlDataReader reader = psCommand.ExecuteReader();

            try
            {
                while (reader.Read())
                {
                    cContadorCanalItem Item = new cContadorCanalItem();

                    int idCanal = reader.GetInt32(0);
                    string canal = reader.GetString(1);

                    Image image = null;
                    // A NULL image column comes back as DBNull, so the cast gives null and the
                    // item gets no image.
                    byte[] b = reader.GetValue(2) as byte[];
                    if (b != null)
                    {

                        using (MemoryStream stream = new MemoryStream(b))
                        {
                            ImageConverter ic = new ImageConverter();
                            image = ic.ConvertFrom(b) as Image;
                        }
                    }

                    Item.ConfigurarItem(idCanal, canal, image);
                
                    Item.OnClicCanalItem += new EventHandler(Item_OnClicCanalItem);
            
                    Item.Dock = DockStyle.Left;
                    Controls.Add(Item);
                }
            }
            finally
            {
                reader.Close();
            }

            return true;
        }

        void Item_OnClicCanalItem(object sender, EventArgs e)
        {
            // The handler is attached only to items, so the sender cast holds.
            int canalid = ((cContadorCanalItem)sender).CanalID;

            if (OnClicItemCanal != null)
            {
                // Handlers must unbox the sender to int, for example 2 for a click on channel 2.
                OnClicItemCanal(canalid, new EventArgs());
            }
        }

        internal void InicializarComponente(PgSqlConnection pConnection)
        {
            // Clearing first keeps a repeated call from adding a second set of buttons; the old
            // buttons are disposed, which also takes them out.
            while (Controls.Count > 0) Controls[0].Dispose();
            Controls.Clear();

            psConnection = pConnection;

            RecuperarCanales();

        }

        /// <summary>
        /// Changes counts only on items that already exist. Rows whose channel has no item are
        /// skipped, so InicializarComponente must run first.
        /// </summary>
        internal void TraerEstadisticas(PgSqlConnection p_psConnection, string pCodigoVendedor)
        {
            psConnection = p_psConnection;
            string cmd = @"select canalid,
                                  cantidaditem
                           from televentas.sp_devuelve_canales_con_data ( :codigovendedor )";

            PgSqlCommand psCommand = new PgSqlCommand(cmd, psConnection);

            // The seller code is bound as a VarChar parameter, not built into the SQL text.
            psCommand.Parameters.Add("codigovendedor", PgSqlType.VarChar).Value = pCodigoVendedor;

            PgSqlDataReader reader = psCommand.ExecuteReader();

            while(reader.Read())
            {
                int idcanal;
                int cantidad;

                idcanal = reader.GetInt32(0);
                cantidad = reader.GetInt32(1);

                Search_and_set(idcanal, cantidad);
            }

            reader.Close();
        }

        /// <summary>
        /// Linear search that stops at the first item with a matching ID. It returns true whether
        /// or not a match was found. The loop cast requires every child control to be a
        /// cContadorCanalItem.
        /// </summary>
        bool Search_and_set(int pcanalid, int pcantidad)
        {
            
            foreach (cContadorCanalItem c in Controls)
            {
                if (c.CanalID == pcanalid) 
                {
                    c.CantidadItems = pcantidad;
                    c.Repintar();
                    return true;   
                }
            }

            return true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "cContadorCanalCollection";
            this.Size = new System.Drawing.Size(913, 75);
            this.ResumeLayout(false);
        }
    }
}
