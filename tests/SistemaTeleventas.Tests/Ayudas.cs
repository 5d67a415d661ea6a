using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Devart.Data.PostgreSql;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SistemaTeleventas.Tests
{
    /// <summary>The test database, as the program's settings name it, with the rows of Data/datos.sql.</summary>
    static class Bd
    {
        public static PgSqlConnection Conexion()
        {
            PgSqlConnection conexion = new PgSqlConnection(ConfigurationManager.AppSettings["conexion"]);
            conexion.Password = ConfigurationManager.AppSettings["password"];
            conexion.Open();
            return conexion;
        }

        /// <summary>Puts back the rows every test starts from.</summary>
        public static PgSqlConnection Reiniciar()
        {
            PgSqlConnection conexion = Conexion();
            string datos = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", "datos.sql"));
            new PgSqlCommand(datos, conexion).ExecuteNonQuery();
            return conexion;
        }

        public static object Valor(PgSqlConnection conexion, string sql)
        {
            return new PgSqlCommand(sql, conexion).ExecuteScalar();
        }
    }

    /// <summary>Reaches the controls and handlers of a form, as the designer wires them.</summary>
    static class Ui
    {
        public static T Control<T>(object form, string nombre)
        {
            for (Type t = form.GetType(); ; t = t.BaseType)
            {
                FieldInfo campo = t.GetField(nombre, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (campo != null) return (T)campo.GetValue(form);
            }
        }

        /// <summary>Runs a handler as its control's event would (sender and EventArgs.Empty when none are given).</summary>
        public static object Invocar(object form, string metodo, params object[] argumentos)
        {
            MethodInfo m = form.GetType().GetMethods(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)
                .First(x => x.Name == metodo);
            if (argumentos.Length == 0 && m.GetParameters().Length == 2) argumentos = new object[] { form, EventArgs.Empty };
            try { return m.Invoke(form, argumentos); }
            catch (TargetInvocationException e) { throw e.InnerException; }
        }
    }

    /// <summary>Answers the modal dialogs a job opens, as the user would.</summary>
    static class Dialogo
    {
        static readonly List<Timer> pendientes = new List<Timer>();

        /// <summary>When a form of type T opens, runs the answer on it and closes it with its result.</summary>
        public static void Responder<T>(Action<T> respuesta) where T : Form
        {
            Responder<T>(f => { respuesta(f); return f.DialogResult; });
        }

        public static void Responder<T>(Func<T, DialogResult> respuesta) where T : Form
        {
            Responder(typeof(T), f => respuesta((T)f));
        }

        public static void Responder(Type tipo, Func<Form, DialogResult> respuesta)
        {
            Timer timer = new Timer { Interval = 50 };
            pendientes.Add(timer);
            timer.Tick += (s, e) =>
            {
                Form form = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && tipo.IsInstanceOfType(f));
                if (form == null) return;
                pendientes.Remove(timer);
                timer.Dispose();
                form.DialogResult = respuesta(form);
            };
            timer.Start();
        }

        /// <summary>Drops the answers that no form took.</summary>
        public static void Olvidar()
        {
            foreach (Timer t in pendientes) t.Dispose();
            pendientes.Clear();
        }
    }

    /// <summary>Answers every message box (a CajaDialogo) while it lives and keeps its text: with the
    /// answers given in turn, then OK (Yes to questions when asked to).</summary>
    sealed class Cajas : IDisposable
    {
        public readonly List<string> Textos = new List<string>();
        readonly Queue<DialogResult> respuestas = new Queue<DialogResult>();
        readonly HashSet<Form> vistas = new HashSet<Form>();
        readonly Timer timer = new Timer { Interval = 50 };

        public Cajas(bool siALasPreguntas = false)
        {
            BindingFlags b = BindingFlags.Instance | BindingFlags.NonPublic;
            timer.Tick += (s, e) =>
            {
                Form caja = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && !vistas.Contains(f) && f.GetType().Name == "MessageBoxForm");
                if (caja == null) return;
                vistas.Add(caja);
                Textos.Add(Convert.ToString(caja.GetType().GetField("msgbox_text", b).GetValue(caja)));
                bool pregunta = Equals(caja.GetType().GetField("msgbox_buttons", b).GetValue(caja), MessageBoxButtons.YesNo);
                caja.DialogResult = respuestas.Count > 0 ? respuestas.Dequeue() : siALasPreguntas && pregunta ? DialogResult.Yes : DialogResult.OK;
            };
            timer.Start();
        }

        public void Responder(params DialogResult[] r) { foreach (DialogResult x in r) respuestas.Enqueue(x); }
        public string Todo { get { return string.Join(" | ", Textos); } }
        public void Dispose() { timer.Dispose(); }
    }
}
