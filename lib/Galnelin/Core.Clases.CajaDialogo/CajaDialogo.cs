/*
 * Wraps MessageBox.Show with fixed Spanish captions and icons, so every screen shows errors,
 * warnings, notices and yes/no questions alike. Each call blocks until the user closes the box.
 */
using System;
using System.Windows.Forms;

namespace Core.Clases.CajaDialogo
{
    /// <summary>
    /// The message boxes of the screens.
    /// </summary>
    public static class CajaDialogo
    {
        public static void Error(string mensaje)
        {
            MessageBox.Show(mensaje, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public static void Error(string mensaje, Exception ex)
        {
            // Shows the text and the exception message on the next line.
            Error(mensaje + "\n" + ex.Message);
        }

        public static void Warning(string mensaje)
        {
            MessageBox.Show(mensaje, "Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        public static void Information(string mensaje)
        {
            MessageBox.Show(mensaje, "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        public static DialogResult Question(string mensaje)
        {
            // Returns DialogResult.Yes or DialogResult.No, because there is no cancel button.
            return MessageBox.Show(mensaje, "Pregunta", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        }
    }
}
