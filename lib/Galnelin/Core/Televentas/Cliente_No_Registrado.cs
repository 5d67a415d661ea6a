/*
 * Creates and reads customers without a record of their own in televentas.clientes_no_registrados,
 * plus their phone rows. Insertar_Registro writes the public fields and returns the generated id.
 * Insertar_Telefono takes that id as the parent of each phone. Recuperar_Registro fills the same
 * fields back from a row.
 */
using System;
using Devart.Data.PostgreSql;

namespace Galnelin.Core.Televentas
{
    /// <summary>
    /// A customer without a record (televentas.clientes_no_registrados) and its phones.
    /// </summary>
    public class Cliente_No_Registrado
    {
        private PgSqlConnection psConnection;
        public string Nombre = "";
        public string Numero_Identidad = "";
        public string Direccion_taller = "";
        public string Nombre_Taller = "";
        public string correo = "";
        public string Sucursal = "";
        public string CodigoVendedor = "";

        public Cliente_No_Registrado(PgSqlConnection pConnection)
        {
            psConnection = pConnection;
        }

        /// <summary>Inserts the customer and returns its new id.</summary>
        public int Insertar_Registro()
        {
            // RETURNING id makes ExecuteScalar yield the new key. Null text fields are sent as "",
            // while Sucursal and CodigoVendedor are passed as they are.
            return Convert.ToInt32(Tools.Comando(psConnection,
                @"insert into televentas.clientes_no_registrados
                      (nombre, correo, direccion, numero_identidad, nombre_taller, sucursal, codigo_vendedor)
                  values (:nombre, :correo, :direccion, :identidad, :taller, :sucursal, :vendedor) returning id",
                "nombre", PgSqlType.VarChar, Nombre ?? "", "correo", PgSqlType.VarChar, correo ?? "",
                "direccion", PgSqlType.VarChar, Direccion_taller ?? "", "identidad", PgSqlType.VarChar, Numero_Identidad ?? "",
                "taller", PgSqlType.VarChar, Nombre_Taller ?? "", "sucursal", PgSqlType.VarChar, Sucursal,
                "vendedor", PgSqlType.VarChar, CodigoVendedor).ExecuteScalar());
        }

        /// <summary>
        /// Adds one phone row per call, so repeated calls give a customer several phones. A null
        /// phone, extension or type is stored as "".
        /// </summary>
        public void Insertar_Telefono(int clienteNoRegistradoId, string telefono, string extension, string tipo)
        {
            Tools.Comando(psConnection,
                @"insert into televentas.telefonos_clientes_no_registrados (cliente_no_registrado_id, telefono, extension, tipo)
                  values (:id, :telefono, :extension, :tipo)",
                "id", PgSqlType.Int, clienteNoRegistradoId, "telefono", PgSqlType.VarChar, telefono ?? "",
                "extension", PgSqlType.VarChar, extension ?? "", "tipo", PgSqlType.VarChar, tipo ?? "").ExecuteNonQuery();
        }

        public bool Recuperar_Registro(int id)
        {
            // Null branch and seller come back as "". On a miss false is returned and the fields
            // keep their earlier values.
            PgSqlDataReader r = Tools.Comando(psConnection,
                @"select nombre, correo, direccion, numero_identidad, nombre_taller, coalesce(sucursal, ''), coalesce(codigo_vendedor, '')
                  from televentas.clientes_no_registrados where id = :id",
                "id", PgSqlType.Int, id).ExecuteReader();
            if (!r.Read()) return false;
            Nombre = r.GetString(0);
            correo = r.GetString(1);
            Direccion_taller = r.GetString(2);
            Numero_Identidad = r.GetString(3);
            Nombre_Taller = r.GetString(4);
            Sucursal = r.GetString(5);
            CodigoVendedor = r.GetString(6);
            return true;
        }

        public bool Recuperar_Registro2(int id)
        {
            // Runs the same lookup as Recuperar_Registro and gives the same result.
            return Recuperar_Registro(id);
        }
    }
}
