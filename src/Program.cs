/*
 * Starts the application. It picks one of four screens from the first command-line argument,
 * builds one database connection from the application settings, opens it and runs the chosen form
 * on it, then returns the process exit code. Every screen gets the same connection object, and
 * only the admin screen also gets the usuario setting.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Windows.Forms;
using Devart.Data.PostgreSql;
using Galnelin.Core.Users_Login;

namespace SistemaTeleventas
{
    static class Program
    {
        /// <summary>
        /// Opens the connection that the settings name and runs the screen that the argument names
        /// (agente by default).
        /// </summary>
        [STAThread]
        static int Main(string[] args)
        {
            // With no arguments the agent screen runs. Any extra arguments after the first are
            // ignored.
            string pantalla = args.Length > 0 ? args[0] : "agente";
            PgSqlConnection conexion = new PgSqlConnection(ConfigurationManager.AppSettings["conexion"]);
            conexion.Password = ConfigurationManager.AppSettings["password"];
            string sucursal = ConfigurationManager.AppSettings["sucursal"];
            string usuario = ConfigurationManager.AppSettings["usuario"];
            UsersLogin usuarioActual = new UsersLogin();

            // The factories are deferred, so only the chosen form is built, and it is built after
            // the connection is opened and visual styles are enabled. The key lookup is
            // case-sensitive, so "Admin" is unknown.
            var pantallas = new Dictionary<string, Func<Form>>();
            pantallas["agente"] = () => new frmTickets(conexion, sucursal, usuarioActual);
            pantallas["admin"] = () => new frmPantallaAdmonTeleventas(conexion, usuario, sucursal, usuarioActual);
            pantallas["monitor"] = () => new frmMonitoreoDeTickets(conexion, sucursal, usuarioActual);
            pantallas["esfuerzos"] = () => new frmConsultaEsfuerzosTeleVendedores(conexion, sucursal);

            // An unknown name ends with exit code 1, listing the valid names, before any
            // connection is opened.
            if (!pantallas.ContainsKey(pantalla))
            {
                Console.Error.WriteLine("Pantalla desconocida: " + pantalla + ". Pantallas: " + string.Join(", ", pantallas.Keys));
                return 1;
            }
            // If opening fails, the exception leaves Main before any window is shown.
            conexion.Open();
            Application.EnableVisualStyles();
            // Run blocks until the form closes, and only then does Main return 0.
            Application.Run(pantallas[pantalla]());
            return 0;
        }
    }
}
