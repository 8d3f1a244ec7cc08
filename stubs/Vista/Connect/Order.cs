// Stand-in: Connect's model of a user session's order, mapped by the order stand-ins from the stored order.
namespace Vista.Connect
{
    using System.Collections.Generic;

    public class Order
    {
        public string UserSessionId { get; set; }

        public string CinemaId { get; set; }

        public string BookingNumber { get; set; }

        public string VistaTransNumber { get; set; }

        public bool IsOnlineShopOrder { get; set; }

        /// <summary>Concessions of the gift store, which belong to no screening session.</summary>
        public IEnumerable<Concession> GiftStoreConcessions { get; set; } = new List<Concession>();

        public IEnumerable<OrderSession> Sessions { get; set; } = new List<OrderSession>();

        public IEnumerable<OrderDelivery> Deliveries { get; set; } = new List<OrderDelivery>();
    }
}
