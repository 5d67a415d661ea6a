/*
 * A plain holder of three public string fields, with an empty constructor.
 */
namespace SistemaTeleventas
{
    public class dato
    {
        public string telefono;
        public string extension;
        public string tipo;

        public dato()
        {
        }
    }
}
