/*
 * Reads and updates rows of televentas.ticket_seguimientos, each a follow-up note with a reminder
 * time for a ticket. RecuperarRegistro loads one row into the public fields. The two update
 * methods change a row by id directly and leave the loaded fields as they are.
 */
using System;
using Devart.Data.PostgreSql;

namespace Galnelin.Core.Televentas
{
    /// <summary>
    /// One follow-up of a ticket with its reminder (televentas.ticket_seguimientos).
    /// </summary>
    public class RecordatorioDatos
    {
        private PgSqlConnection psConnection;
        public int RecordatorioID;
        public int TicketID;
        public DateTime FechaRecordatorio;
        public string NotaSeguimiento = "";

        public RecordatorioDatos(PgSqlConnection pConnection)
        {
            psConnection = pConnection;
        }

        public bool RecuperarRegistro(int recordatorioId)
        {
            PgSqlDataReader r = Tools.Comando(psConnection,
                @"select recordatorioid, ticketid, fecha_hora_recordatorio, nota_seguimiento
                  from televentas.ticket_seguimientos where recordatorioid = :id",
                "id", PgSqlType.Int, recordatorioId).ExecuteReader();
            // On a miss false is returned and the earlier values stay.
            if (!r.Read()) return false;
            RecordatorioID = r.GetInt32(0);
            TicketID = r.GetInt32(1);
            FechaRecordatorio = r.GetDateTime(2);
            NotaSeguimiento = r.GetString(3);
            return true;
        }

        /// <summary>
        /// Stores the closing note and the motive only. The cerrado flag is left alone, so the
        /// follow-up stays open until UpdateSeguimientoAEstadoCerrado sets it.
        /// </summary>
        public void AgregarNotaFinalARecordatorio(int recordatorioId, string nota, int motivoId)
        {
            Tools.Comando(psConnection,
                "update televentas.ticket_seguimientos set nota_final = :nota, motivoid = :motivo where recordatorioid = :id",
                "nota", PgSqlType.VarChar, nota, "motivo", PgSqlType.Int, motivoId, "id", PgSqlType.Int, recordatorioId).ExecuteNonQuery();
        }

        /// <summary>
        /// Passing false reopens a follow-up. Ticket's follow-up queries only return rows whose
        /// cerrado is false.
        /// </summary>
        public void UpdateSeguimientoAEstadoCerrado(int recordatorioId, bool cerrado)
        {
            Tools.Comando(psConnection,
                "update televentas.ticket_seguimientos set cerrado = :cerrado where recordatorioid = :id",
                "cerrado", PgSqlType.Boolean, cerrado, "id", PgSqlType.Int, recordatorioId).ExecuteNonQuery();
        }
    }
}
