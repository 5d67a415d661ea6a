/*
 * Loads one loyalty member row from lealtad.clientes by id into public fields and builds a display
 * name from them. The fields keep their empty-string defaults until RecuperarRegistro finds a row.
 * On a miss nothing changes and false is returned.
 */
using System;
using Devart.Data.PostgreSql;

namespace Core.Lealtad.Clases
{
    /// <summary>
    /// A loyalty member: an expert client or an exclusive client (lealtad.clientes).
    /// </summary>
    public class ClienteLealtad
    {
        private PgSqlConnection psConnection;
        public int ClienteID;
        public string Nombres = "";
        public string Apellido1 = "";
        public string Apellido2 = "";
        public string Cedula = "";
        public string Correo_Electronico = "";
        public string Celular = "";
        public DateTime Fecha_Nacimiento;
        public string Direccion_Calle = "";
        public string Direccion_Referencia = "";

        public ClienteLealtad(PgSqlConnection pConnection)
        {
            psConnection = pConnection;
        }

        public bool RecuperarRegistro(int clienteId)
        {
            // A null birth date comes back as 0001-01-01, which is DateTime.MinValue, so
            // GetDateTime never meets a null in that column.
            PgSqlDataReader r = Galnelin.Core.Tools.Comando(psConnection,
                @"select clienteid, nombres, apellido1, apellido2, cedula, correo_electronico, celular,
                         coalesce(fecha_nacimiento, '0001-01-01'), direccion_calle, direccion_referencia
                  from lealtad.clientes where clienteid = :id",
                "id", PgSqlType.Int, clienteId).ExecuteReader();
            if (!r.Read()) return false;
            ClienteID = r.GetInt32(0);
            Nombres = r.GetString(1);
            Apellido1 = r.GetString(2);
            Apellido2 = r.GetString(3);
            Cedula = r.GetString(4);
            Correo_Electronico = r.GetString(5);
            Celular = r.GetString(6);
            Fecha_Nacimiento = r.GetDateTime(7);
            Direccion_Calle = r.GetString(8);
            Direccion_Referencia = r.GetString(9);
            return true;
        }

        public string DevuelveNombre()
        {
            // Only the outer spaces are trimmed, so a missing middle part leaves two spaces. For
            // example, "Ana", "", "Paz" gives "Ana  Paz".
            return (Nombres + " " + Apellido1 + " " + Apellido2).Trim();
        }
    }
}
