/*
 * Loads a credit account from public.clientes_credito by its trimmed code. It also reads the text
 * or the coordinates of a CRM address from public.direcciones_crm by id. Every method runs its own
 * read-only query on the shared connection and changes no data.
 */
using System;
using Devart.Data.PostgreSql;

namespace Galnelin.Core
{
    /// <summary>
    /// A credit account (public.clientes_credito) and its CRM addresses (public.direcciones_crm).
    /// </summary>
    public class ClienteCredito
    {
        /// <summary>
        /// A latitude and longitude pair. Both stay 0 when the address row is missing.
        /// </summary>
        public class Coordenada
        {
            public double Latitud;
            public double Longitud;
        }

        private PgSqlConnection psConnection;
        public string Nombre = "";
        public string NombreComercial = "";
        public string Rtn = "";
        public string Direccion = "";
        public int DireccionIdEnvioPredeterminada;
        public int DireccionPredeterminadaIDFacturacion;

        public ClienteCredito(PgSqlConnection pConnection)
        {
            psConnection = pConnection;
        }

        public bool RecuperarRegistro(string codigo)
        {
            // A null code is searched as "". On a miss false is returned and the fields keep their
            // earlier values.
            PgSqlDataReader r = Tools.Comando(psConnection,
                @"select nombre, nombre_comercial, rtn, direccion, direccion_id_envio_predeterminada,
                         direccion_id_facturacion_predeterminada
                  from public.clientes_credito where codigo = :codigo",
                "codigo", PgSqlType.VarChar, (codigo ?? "").Trim()).ExecuteReader();
            if (!r.Read()) return false;
            Nombre = r.GetString(0);
            NombreComercial = r.GetString(1);
            Rtn = r.GetString(2);
            Direccion = r.GetString(3);
            DireccionIdEnvioPredeterminada = r.GetInt32(4);
            DireccionPredeterminadaIDFacturacion = r.GetInt32(5);
            return true;
        }

        /// <summary>The account code is unique across branches, so the branch does not narrow it.</summary>
        public bool RecuperarRegistro(string codigo, string sucursal)
        {
            return RecuperarRegistro(codigo);
        }

        /// <summary>The text of one CRM address; "" when there is none.</summary>
        public string RecuperaDireccionCRM(int direccionId)
        {
            // Convert.ToString maps both a missing row (null) and a null column (DBNull) to "".
            return Convert.ToString(Tools.Comando(psConnection,
                "select direccion from public.direcciones_crm where id = :id",
                "id", PgSqlType.Int, direccionId).ExecuteScalar());
        }

        /// <summary>The coordinates of one CRM address; 0, 0 when unknown.</summary>
        public Coordenada RecuperarCoordenadasLongituLatitud(int direccionId)
        {
            Coordenada c = new Coordenada();
            // coalesce turns null coordinates into 0, and a missing row leaves the defaults, so
            // the method always returns an object and never null.
            PgSqlDataReader r = Tools.Comando(psConnection,
                "select coalesce(latitud, 0), coalesce(longitud, 0) from public.direcciones_crm where id = :id",
                "id", PgSqlType.Int, direccionId).ExecuteReader();
            if (r.Read())
            {
                c.Latitud = r.GetDouble(0);
                c.Longitud = r.GetDouble(1);
            }
            return c;
        }
    }
}
