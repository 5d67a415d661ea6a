/*
 * A dialog that schedules a follow-up reminder for one ticket at a chosen date and time. The
 * constructor fills the header labels from the ticket it is given. It defaults the date to today
 * and the time to five minutes ahead, both read through Tools.Now on the shared PostgreSQL
 * connection. Pressing Enter moves focus from date to time to notes to the save button. On save,
 * the inputs are checked against that same server time and the user is asked to confirm. The
 * follow-up record is then inserted inside a transaction, and after commit a Clases.Recordatorio
 * is started and the dialog closes with OK.
 */
using Galnelin.Core;
using Galnelin.Core.Televentas;
using Core.Clases.CajaDialogo;
using Devart.Data.PostgreSql;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinMaskedEdit;
using Infragistics.Win.UltraWinSchedule;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace SistemaTeleventas
{
    public class frmTicketMoverFechaCalendario : Form
    {
        /// <summary>
        /// Supplies the ticket ID, status, creation time and seller code shown or used here, and
        /// performs the follow-up insert.
        /// </summary>
        Ticket ticket;
        /// <summary>
        /// Used for every current-time lookup, for the save transaction and for the reminder
        /// object.
        /// </summary>
        PgSqlConnection psConnection;
        public frmTicketMoverFechaCalendario(PgSqlConnection pConnection, Ticket pTicket)
        {
            InitializeComponent();
            psConnection = pConnection;
            ticket = pTicket;
            this.lblNumeroTicket.Text = string.Format("{0:0}",ticket.TicketID);
            // hh is the 12-hour hour and tt adds the AM/PM designator, so a time shows as 05:30
            // p.m.
            this.lblFechayHoraTicketCreado.Text = ticket.FechaHoraPosteo.ToString("d/MM/yyyy hh:mm tt");
            lblEstado.Text = ticket.EstadoTicketDescripcion;
            // The current time comes from Tools.Now on the connection, not the local clock, so the
            // default and every later check share one clock.
            DateTime fechaactual = Tools.Now(psConnection);
            cmbFecha.Value = fechaactual.Date;
            fechaactual = Tools.Now(psConnection);
            // Five minutes ahead: if Tools.Now returns 10:58, the time box shows 11:03.
            fechaactual = fechaactual.Add(TimeSpan.Parse("00:05:00"));
            // The masked box edits its value as a string, so the time is passed as short-time text
            // in the current culture.
            txtHora.Value = fechaactual.ToShortTimeString();
        }

        /// <summary>
        /// Enter acts like Tab along the entry order date, time, notes, save.
        /// </summary>
        private void cmbFecha_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                txtHora.Focus();
        }

        private void txtHora_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                txtRecordatorio.Focus();
        }

        private void txtRecordatorio_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                cmdGuardar.Focus();
        }

        private void Calendario_Click(object sender, EventArgs e)
        {

        }

        private void cmbFecha_ValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Runs when focus leaves the date box. An empty value is allowed through, because save
        /// reports it instead.
        /// </summary>
        private void cmbFecha_Validating(object sender, CancelEventArgs e)
        {
            DateTime dAhora = Tools.Now(psConnection).Date;
            if (cmbFecha.Value == null || cmbFecha.Value == DBNull.Value)
                return;
            // Only the day is compared, so today passes at any hour; the time is checked on save.
            if (((DateTime)cmbFecha.Value).Date < dAhora)
            {
                // Cancelling keeps focus in the date box, and the value is reset to today so the
                // user is not stuck on an invalid date.
                e.Cancel = true;
                CajaDialogo.Error("No puede mandar la llamada a una fecha posterior a la fecha actual ");
                cmbFecha.Value = dAhora;
                return;
            }
                
        }

        /// <summary>
        /// Checks run in order (date present, time present, day not before today, time not already
        /// past when the day is today), and each failure shows a message, focuses the offending box
        /// and returns.
        /// </summary>
        private void cmdGuardar_Click(object sender, EventArgs e)
        {
            DateTime dAhora = Tools.Now(psConnection);
            if (cmbFecha.Value != null && cmbFecha.Value != DBNull.Value)
            {
                if (txtHora.Value != null && txtHora.Value != DBNull.Value)
                {
                    if (((DateTime)cmbFecha.Value).Date >= dAhora.Date)
                    {
                        bool bVerificacionHoraCorrecta = true;
                        // Joins the short date text and the time text into one string and parses
                        // it with Convert.ToDateTime under the current culture.
                        DateTime dtFechaSelCalen = Convert.ToDateTime(((DateTime)cmbFecha.Value).ToShortDateString() + " " + txtHora.Value.ToString());
                        // With the server at 14:00, 13:30 today is rejected. Any later day passes,
                        // because its date and time cannot fall before now.
                        if (dtFechaSelCalen < dAhora)
                        {
                            if (((DateTime)cmbFecha.Value).Date == dAhora.Date)
                            {
                                bVerificacionHoraCorrecta = false;
                                CajaDialogo.Error("La hora ingresada ya transcurrio durante el dia. ");
                                txtHora.Focus();
                                return;
                            }
                        }
                        if (bVerificacionHoraCorrecta)
                        {
                            // Saving happens only on Yes.
                            DialogResult res = CajaDialogo.Question("¿Desea Programar éste Seguimiento (recordatorio) para la fecha y hora indicada?");
                            if (res == DialogResult.Yes)
                            {
                                PgSqlTransaction trBlock = psConnection.BeginTransaction();
                                bool confirmado = false;
                                try
                                {
                                    ticket.InsertRegistroDeSeguimiento(ticket.TicketID, txtRecordatorio.Text.Trim(),dtFechaSelCalen);
                                    trBlock.Commit();
                                    // Set right after commit, so a failure in the reminder code
                                    // reaches the catch without rolling back saved data.
                                    confirmado = true;
                                    // The reminder is given the time captured when the click
                                    // began, plus the ticket's seller code.
                                    Clases.Recordatorio recordatorio = new Clases.Recordatorio(psConnection, dAhora, ticket.CodigoVendedor);
                                    recordatorio.start();
                                    // Setting DialogResult on a modal form closes it and returns
                                    // OK to the caller.
                                    DialogResult = DialogResult.OK;
                                }
                                catch(Exception ex)
                                {
                                    // A committed transaction has nothing left to roll back.
                                    if (!confirmado) trBlock.Rollback();
                                    CajaDialogo.Error("Error al cambiar fecha a ticket. " + ex.Message);
                                }
                            }
                            else
                            {
                                // On No, the dialog stays open with the inputs unchanged.
                                return;
                            }
                        }
                        
                    }
                    else
                    {
                        CajaDialogo.Error("No puede mandar la llamada a una fecha posterior a la fecha actual ");
                        cmbFecha.Focus();
                        return;
                    }
                }
                else
                {
                    CajaDialogo.Error("Debe ingresar la hora.");
                    txtHora.Focus();
                    return;
                }
            }
            else
            {
                CajaDialogo.Error("Seleccione una fecha.");
                cmbFecha.Focus();
                return;
            }
        }

        /// <summary>
        /// Closing a modal form without setting DialogResult returns Cancel to the caller.
        /// </summary>
        private void cmdCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and lays out the controls and wires the KeyDown, Validating, ValueChanged and
        /// Click handlers. It also sets the time box to a {time} mask edited as a string and the
        /// notes box to multiline upper case.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton1 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTicketMoverFechaCalendario));
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.lblEstado = new Infragistics.Win.Misc.UltraLabel();
            this.lblNumeroTicket = new Infragistics.Win.Misc.UltraLabel();
            this.lblFechayHoraTicketCreado = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.txtRecordatorio = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.txtHora = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.cmbFecha = new Infragistics.Win.UltraWinSchedule.UltraCalendarCombo();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.cmdGuardar = new Infragistics.Win.Misc.UltraButton();
            this.ultraPictureBox1 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.cmdCancelar = new Infragistics.Win.Misc.UltraButton();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtRecordatorio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFecha)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraPanel1
            // 
            this.ultraPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance1.BackColor = System.Drawing.Color.White;
            appearance1.BackColor2 = System.Drawing.Color.Gainsboro;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop37;
            this.ultraPanel1.Appearance = appearance1;
            // 
            // ultraPanel1.ClientArea
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.lblEstado);
            this.ultraPanel1.ClientArea.Controls.Add(this.lblNumeroTicket);
            this.ultraPanel1.ClientArea.Controls.Add(this.lblFechayHoraTicketCreado);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel9);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel8);
            this.ultraPanel1.Location = new System.Drawing.Point(110, 5);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(499, 86);
            this.ultraPanel1.TabIndex = 0;
            // 
            // lblEstado
            // 
            appearance2.BackColor = System.Drawing.Color.Transparent;
            appearance2.FontData.BoldAsString = "True";
            appearance2.FontData.SizeInPoints = 11F;
            this.lblEstado.Appearance = appearance2;
            this.lblEstado.Location = new System.Drawing.Point(11, 59);
            this.lblEstado.Name = "lblEstado";
            this.lblEstado.Size = new System.Drawing.Size(273, 18);
            this.lblEstado.TabIndex = 21;
            this.lblEstado.Text = "Nuevo";
            // 
            // lblNumeroTicket
            // 
            appearance3.BackColor = System.Drawing.Color.Transparent;
            appearance3.FontData.BoldAsString = "True";
            appearance3.FontData.SizeInPoints = 20F;
            this.lblNumeroTicket.Appearance = appearance3;
            this.lblNumeroTicket.Location = new System.Drawing.Point(119, 5);
            this.lblNumeroTicket.Name = "lblNumeroTicket";
            this.lblNumeroTicket.Size = new System.Drawing.Size(185, 29);
            this.lblNumeroTicket.TabIndex = 23;
            this.lblNumeroTicket.Text = "99999";
            // 
            // lblFechayHoraTicketCreado
            // 
            appearance4.BackColor = System.Drawing.Color.Transparent;
            appearance4.FontData.BoldAsString = "True";
            appearance4.FontData.SizeInPoints = 11F;
            this.lblFechayHoraTicketCreado.Appearance = appearance4;
            this.lblFechayHoraTicketCreado.Location = new System.Drawing.Point(87, 38);
            this.lblFechayHoraTicketCreado.Name = "lblFechayHoraTicketCreado";
            this.lblFechayHoraTicketCreado.Size = new System.Drawing.Size(209, 18);
            this.lblFechayHoraTicketCreado.TabIndex = 22;
            this.lblFechayHoraTicketCreado.Text = "01/01/2013 05:30:12 p.m.";
            // 
            // ultraLabel9
            // 
            appearance5.BackColor = System.Drawing.Color.Transparent;
            appearance5.FontData.SizeInPoints = 11F;
            this.ultraLabel9.Appearance = appearance5;
            this.ultraLabel9.Location = new System.Drawing.Point(11, 37);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(117, 18);
            this.ultraLabel9.TabIndex = 19;
            this.ultraLabel9.Text = "Creado el:";
            // 
            // ultraLabel8
            // 
            appearance6.BackColor = System.Drawing.Color.Transparent;
            appearance6.FontData.SizeInPoints = 20F;
            this.ultraLabel8.Appearance = appearance6;
            this.ultraLabel8.Location = new System.Drawing.Point(6, 4);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(117, 34);
            this.ultraLabel8.TabIndex = 18;
            this.ultraLabel8.Text = "Ticket #:";
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraGroupBox1.Controls.Add(this.txtRecordatorio);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel3);
            this.ultraGroupBox1.Controls.Add(this.txtHora);
            this.ultraGroupBox1.Controls.Add(this.cmbFecha);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel2);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel1);
            this.ultraGroupBox1.Location = new System.Drawing.Point(10, 96);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(599, 143);
            this.ultraGroupBox1.TabIndex = 1;
            this.ultraGroupBox1.Text = "Programar seguimiento de ticket para la siguiente fecha y hora:";
            // 
            // txtRecordatorio
            // 
            this.txtRecordatorio.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtRecordatorio.Location = new System.Drawing.Point(77, 77);
            this.txtRecordatorio.Multiline = true;
            this.txtRecordatorio.Name = "txtRecordatorio";
            this.txtRecordatorio.NullText = "( Ingrese aqui anotaciones o recordatorios para la llamada de seguimiento )";
            this.txtRecordatorio.Size = new System.Drawing.Size(504, 50);
            this.txtRecordatorio.TabIndex = 2;
            this.txtRecordatorio.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtRecordatorio_KeyDown);
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Location = new System.Drawing.Point(30, 81);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(41, 19);
            this.ultraLabel3.TabIndex = 4;
            this.ultraLabel3.Text = "Notas:";
            // 
            // txtHora
            // 
            this.txtHora.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.String;
            this.txtHora.InputMask = "{time}";
            this.txtHora.Location = new System.Drawing.Point(77, 53);
            this.txtHora.Name = "txtHora";
            this.txtHora.Size = new System.Drawing.Size(148, 20);
            this.txtHora.TabIndex = 1;
            this.txtHora.Text = "ultraMaskedEdit1";
            this.txtHora.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtHora_KeyDown);
            // 
            // cmbFecha
            // 
            this.cmbFecha.DateButtons.Add(dateButton1);
            this.cmbFecha.Location = new System.Drawing.Point(77, 28);
            this.cmbFecha.Name = "cmbFecha";
            this.cmbFecha.NonAutoSizeHeight = 21;
            this.cmbFecha.Size = new System.Drawing.Size(148, 21);
            this.cmbFecha.TabIndex = 0;
            this.cmbFecha.Validating += new System.ComponentModel.CancelEventHandler(this.cmbFecha_Validating);
            this.cmbFecha.ValueChanged += new System.EventHandler(this.cmbFecha_ValueChanged);
            this.cmbFecha.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbFecha_KeyDown);
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Location = new System.Drawing.Point(30, 56);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(41, 19);
            this.ultraLabel2.TabIndex = 1;
            this.ultraLabel2.Text = "Hora:";
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(30, 31);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(41, 19);
            this.ultraLabel1.TabIndex = 0;
            this.ultraLabel1.Text = "Fecha:";
            // 
            // cmdGuardar
            // 
            this.cmdGuardar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            appearance7.Image = global::SistemaTeleventas.Properties.Resources.disk;
            this.cmdGuardar.Appearance = appearance7;
            this.cmdGuardar.Location = new System.Drawing.Point(327, 245);
            this.cmdGuardar.Name = "cmdGuardar";
            this.cmdGuardar.Size = new System.Drawing.Size(169, 30);
            this.cmdGuardar.TabIndex = 2;
            this.cmdGuardar.Text = "Guardar";
            this.cmdGuardar.Click += new System.EventHandler(this.cmdGuardar_Click);
            // 
            // ultraPictureBox1
            // 
            this.ultraPictureBox1.BackColor = System.Drawing.Color.White;
            this.ultraPictureBox1.BorderShadowColor = System.Drawing.Color.Empty;
            this.ultraPictureBox1.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded4;
            this.ultraPictureBox1.Image = ((object)(resources.GetObject("ultraPictureBox1.Image")));
            this.ultraPictureBox1.Location = new System.Drawing.Point(8, 5);
            this.ultraPictureBox1.Name = "ultraPictureBox1";
            this.ultraPictureBox1.Size = new System.Drawing.Size(96, 86);
            this.ultraPictureBox1.TabIndex = 22;
            // 
            // cmdCancelar
            // 
            this.cmdCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            appearance8.Image = global::SistemaTeleventas.Properties.Resources.cancel;
            this.cmdCancelar.Appearance = appearance8;
            this.cmdCancelar.Location = new System.Drawing.Point(502, 245);
            this.cmdCancelar.Name = "cmdCancelar";
            this.cmdCancelar.Size = new System.Drawing.Size(107, 30);
            this.cmdCancelar.TabIndex = 23;
            this.cmdCancelar.Text = "Cancelar";
            this.cmdCancelar.Click += new System.EventHandler(this.cmdCancelar_Click);
            // 
            // frmTicketMoverFechaCalendario
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(617, 281);
            this.ControlBox = false;
            this.Controls.Add(this.cmdCancelar);
            this.Controls.Add(this.cmdGuardar);
            this.Controls.Add(this.ultraGroupBox1);
            this.Controls.Add(this.ultraPictureBox1);
            this.Controls.Add(this.ultraPanel1);
            this.Name = "frmTicketMoverFechaCalendario";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Programar Seguimiento (Recordatorio)";
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtRecordatorio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFecha)).EndInit();
            this.ResumeLayout(false);

        }

        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private Infragistics.Win.Misc.UltraLabel lblEstado;
        private Infragistics.Win.Misc.UltraLabel lblNumeroTicket;
        private Infragistics.Win.Misc.UltraLabel lblFechayHoraTicketCreado;
        private Infragistics.Win.Misc.UltraLabel ultraLabel9;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox ultraPictureBox1;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtRecordatorio;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit txtHora;
        private Infragistics.Win.UltraWinSchedule.UltraCalendarCombo cmbFecha;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraButton cmdGuardar;
        private Infragistics.Win.Misc.UltraButton cmdCancelar;
    }
}
