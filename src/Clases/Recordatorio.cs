/*
 * Polls a list of reminders on a background thread and raises On_Disparar_Recordatorio when one
 * falls due. The constructor opens a private connection and loads the reminders for one date and
 * seller through cargar_recordatorios. start launches the polling loop, which compares the current
 * hour and minute with each reminder's about every 31 seconds, fires the matches and then rebuilds
 * the whole list from the database. stop ends the loop and closes the connection. The list, the
 * activo flag and the connection are shared between the calling thread and the polling thread.
 */
using System;
using System.Threading;
using System.Collections;
using Devart.Data.PostgreSql;
using System.Windows.Forms;
using System.ComponentModel;
using Galnelin.Core.Televentas;

namespace SistemaTeleventas.Clases
{
    public class dato
    {
        public int ticket;
        public DateTime hora;
        public string mensaje;
        /// <summary>
        /// Cerrado starts as false for every new instance.
        /// </summary>
        public bool Cerrado = false;
        public int NumRecordatorio;

        public dato()
        {

        }
    }
    public class Recordatorio
    {
        dato datito;
        RecordatorioDatos RecordatorioDatos1;
        /// <summary>
        /// Keeps the polling loop running. It is cleared by stop, by the finalizer and by the loop
        /// itself when the list is empty.
        /// </summary>
        private bool activo;
        private string mensaje;
        /// <summary>
        /// Holds RecordatorioDatos entries for FechaRecordatorio and CodigoVendedor. Every reload
        /// clears it and fills it again.
        /// </summary>
        private ArrayList Lista;
        /// <summary>
        /// Holds the time of the previous pass. Before the first pass it is DateTime.MinValue, so
        /// the first comparison uses "0:0".
        /// </summary>
        private DateTime HoraActual;
        private PgSqlConnection psConnection;
        private Thread hilo;
        private Thread hiloCargarRecordatorios;
        private System.ComponentModel.IContainer components;
        private DateTime FechaRecordatorio;
        private string CodigoVendedor;
        private frmTickets frmTicket;

        public Recordatorio(PgSqlConnection pcConnection, DateTime fecha, string codigo_vendedor)
        {
            this.Lista = new ArrayList();
            // Opens a separate connection for the polling thread, built from the caller's
            // connection string, with the password set explicitly. stop closes it and start
            // opens it again.
            this.psConnection = new PgSqlConnection(pcConnection.ConnectionString);
            this.psConnection.Password = pcConnection.Password;
            this.psConnection.Open();
            this.RecordatorioDatos1 = new RecordatorioDatos(this.psConnection);
            this.components = new Container();
            this.FechaRecordatorio = fecha;
            this.CodigoVendedor = codigo_vendedor;

            // Loading here fills the list before start is ever called.
            cargar_recordatorios(FechaRecordatorio, CodigoVendedor);
        }

        ~Recordatorio()
        {
            Detener_Recordatorio();
            Lista.Clear();
            close_hilo();
        }

        public void start()
        {
            // Opens again the connection that a previous stop closed.
            if (psConnection.State != System.Data.ConnectionState.Open) psConnection.Open();
            activo = true;
            hilo = new Thread(new ThreadStart(Iniciar_Recordatorio));
            hilo.IsBackground = true;
            hilo.Start();
        }

        public void stop()
        {
            Detener_Recordatorio();
            close_hilo();
            psConnection.Close();
        }

        /// <summary>
        /// Any entry with the same RecordatorioID is removed before appending, so each id appears
        /// at most once. The break is required because removing from an ArrayList inside foreach
        /// makes the next enumeration step throw. An entry added here lasts only until the loop's
        /// next reload clears the list.
        /// </summary>
        public void Add(RecordatorioDatos pRecordatoriotmp)
        {
            close_hilo();
            activo = false;
            foreach (object o in Lista)
            {
                if (pRecordatoriotmp.RecordatorioID == ((RecordatorioDatos)o).RecordatorioID)
                {
                    Lista.Remove(o);
                    break;
                }
            }
            Lista.Add(pRecordatoriotmp);
            activo = true;
        }
        private void Iniciar_Recordatorio()
        {
            while (activo)
            {
                // These values keep the previous pass's time, because HoraActual is refreshed only
                // after them. The match below uses them to skip a reminder whose minute was
                // already current on the previous pass.
                string hora = HoraActual.Hour.ToString();
                string minuto = HoraActual.Minute.ToString();
                string segundo = HoraActual.Second.ToString();
                if (Lista.Count > 0)
                {
                    try
                    {
                        HoraActual = Galnelin.Core.Tools.Now(psConnection);
                        // Looping over the ToArray copy allows matching entries to be removed from
                        // Lista inside the loop.
                        foreach (object o in Lista.ToArray())
                        {
                            int recordatorioId = ((RecordatorioDatos)o).RecordatorioID;
                            DateTime fecha = ((RecordatorioDatos)o).FechaRecordatorio;
                            TimeSpan saltomin = TimeSpan.Parse("00:05:00");
                            // Matching uses only hour and minute, written without padding, so 9:05
                            // becomes "9:5". The 31-second sleep is shorter than a minute, so a
                            // matching minute is seen once or twice; it fires on the first of them only.
                            string hora_recordatorio = fecha.Hour.ToString() + ":" + fecha.Minute.ToString();
                            string hora_actual = HoraActual.Hour.ToString() + ":" + HoraActual.Minute.ToString();

                            // Example with a reminder at 9:05. At a previous pass at 9:04:50 and
                            // this pass at 9:05:21, "9:5" equals the reminder and the previous
                            // "9:4" does not, so it fires. At the next pass at 9:05:52 the
                            // previous "9:5" matches, so it does not fire again.
                            if (hora_actual == hora_recordatorio && hora + ":" + minuto != hora_recordatorio)
                            {
                                int ticket = ((RecordatorioDatos)o).TicketID;
                                Disparar_Recordatorio(ticket, recordatorioId);
                                Lista.Remove(o);
                            }
                        }
                    }
                    catch (Exception e) {
                        
                    }
                }
                else
                {
                    // With an empty list the loop ends after this pass, but it still reloads and
                    // sleeps once first.
                    Detener_Recordatorio();
                }
                // The list is rebuilt every pass, so an entry removed after firing is present
                // again if the query still returns it. The previous-minute check keeps it from
                // firing a second time.
                cargar_recordatorios(this.FechaRecordatorio, CodigoVendedor);
                dormir_();
            }
        }

        private void dormir_()
        {
            Thread.Sleep(31000);
        }

        /// <summary>
        /// Does nothing if start was never called or the thread has already ended.
        /// </summary>
        private void close_hilo()
        {
            if (hilo != null)
            {
                if (hilo.IsAlive)
                {
                    hilo.Abort();
                }
            }
        }

        private void Detener_Recordatorio()
        {
            activo = false;
        }



        public event EventHandler On_Disparar_Recordatorio = null;

        /// <summary>
        /// The handler receives, as sender, a Ticket loaded with the ticket and its reminder, along
        /// with empty EventArgs. Nothing is loaded when no handler is attached. The handler runs on
        /// the polling thread, so WinForms code in it must marshal to the UI thread.
        /// </summary>
        private void Disparar_Recordatorio(int pticket, int pNumRecordatorio)
        {
            if (On_Disparar_Recordatorio != null)
            {
              Ticket t = new Ticket(psConnection);
              t.RecuperarRegistro(pticket);
              
              t.RecordatorioInfo.RecuperarRegistro(pNumRecordatorio);
              
              On_Disparar_Recordatorio(t, new EventArgs());
            }
        }

        public void cargar_recordatorios( DateTime fecha, string codigo_vendedor)
        {
            // The list is cleared before the query, so after a failed query it stays empty and the
            // loop stops on its next pass.
            if (this.Lista.Count > 0) this.Lista.Clear();
            try
            {
                string cQuery = "select * from televentas.v2_sp_recordatorios_detalle_ticket_seguimiento (:p_fecha, :p_codigo_vendedor);";

                PgSqlCommand cmd = new PgSqlCommand(cQuery, this.psConnection);

                PgSqlParameter param;

                param = cmd.Parameters.Add("p_fecha", PgSqlType.Date);
                param.Value = fecha;
                param = cmd.Parameters.Add("p_codigo_vendedor", PgSqlType.VarChar);
                // A null codigo_vendedor makes Trim throw, and the catch below handles that like a
                // query error.
                param.Value = codigo_vendedor.Trim();

                PgSqlDataReader Qdr = cmd.ExecuteReader();

                while (Qdr.Read())
                {
                    RecordatorioDatos rDatos = new RecordatorioDatos(psConnection);
                    // Column 4 of each row is taken as the reminder id, and each entry loads its
                    // own record from it.
                    rDatos.RecuperarRegistro(Convert.ToInt32(Qdr[4])); // es el recordatorio id

                    Lista.Add(rDatos);  // Esto tiene que cargarse cuando se inicie el call center y de nuevo al termino de cada tick
                }
                Qdr.Close();

            }
            catch (Exception e)
            {
                MessageBox.Show("¡No se pudo cargar los recordatorios para la fecha actual!\n" + e.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        
        }
    }
}
