namespace Galnelin.Core.Televentas
{
    /// <summary>
    /// The call centre's enums. Their values are the ids of the rows in the database
    /// (ticket_estados.estadoid, opcion_entrega.tipo_entrega, tickets.tipo_ticket,
    /// ticket_llamadas.tipo_llamada); where the code uses two spellings both name one value.
    /// </summary>
    public class TeleventasTools
    {
        public enum Estado_ticket
        {
            CERRADO = 0, Cerrado = 0,
            NUEVO = 1, Nuevo = 1,
            Abierto = 2,
            Pendiente = 3,
            Cotizado = 4, Cotizacion = 4,
            Facturado = 5, Venta = 5,
            Seguimiento = 6,
            Postergado = 7,
            Abandonado = 8,
            ANULADO = 9,
            CERRADO_SEGUIMIENTO = 11,
            CERRADO_PEDIENDO = 12,
            CERRADO_SIN_CONTACTO = 13,
            CERRADO_SUGERIR_SEGUIMIENTO = 14
        }

        /// <summary>0 incoming calls of the day, 1 virtual route (assigned tickets), 2 rutero calls.</summary>
        public enum Tipo_Ticket
        {
            NO_POST_VENTA = 0, Externas = 0,
            RUTA = 1, RutaVirtual = 1,
            RUTA_NO_POST_VENTA = 2, Interno = 2
        }

        public enum Tipo_Llamada
        {
            ENTRANTE = 1, Entrante = 1,
            Saliente = 2,
            CLIENTE_LEALTAD = 3
        }

        /// <summary>Todas is a filter of the ticket lists, not a delivery option.</summary>
        public enum Opcion_Entrega
        {
            Todas = -1,
            NINGUNA = 0,
            Delivery = 1,
            RecogerEnSucursal = 2,
            Ruta = 3,
            TomaRapida = 4
        }
    }
}
