/*
 * Defines the two channel directions, incoming and outgoing.
 */
namespace SistemaTeleventas.ContadorCanalEntrante
{
    public class CanalEnum
    {
        public enum TipoCanal
        {
            Entrante = 1,
            Saliente = 2
        }
    }
}
