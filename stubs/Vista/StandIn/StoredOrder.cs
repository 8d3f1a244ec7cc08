// Stand-in: one order as the stand-in Vista data keeps it, shared by the web client order,
// the order repository and the ticketing SOAP server stand-ins.
namespace Vista.StandIn
{
    using System.Collections.Generic;
    using Newtonsoft.Json;
    using Vista.Connect.WebClient;

    public class StoredOrder
    {
        public string UserSessionId { get; set; }

        /// <summary>Blank while the order is only a pending cart.</summary>
        public string CinemaId { get; set; }

        public string ClientClass { get; set; }

        public string ClientId { get; set; }

        public string WorkstationName { get; set; }

        public string BookingNumber { get; set; }

        public string VistaTransNumber { get; set; }

        public List<Session> Sessions { get; } = new List<Session>();

        public int? CurrentSessionId { get; set; }

        /// <summary>The concessions of every session, each with its session id (0 for the gift store).</summary>
        public List<ConcessionData> Concessions { get; } = new List<ConcessionData>();

        public List<DeliveryData> Deliveries { get; } = new List<DeliveryData>();

        public long TotalValueInCents { get; set; }

        /// <summary>A deep copy, so a loaded order changes the store only when saved.</summary>
        public StoredOrder Copy()
        {
            return JsonConvert.DeserializeObject<StoredOrder>(JsonConvert.SerializeObject(this));
        }
    }
}
