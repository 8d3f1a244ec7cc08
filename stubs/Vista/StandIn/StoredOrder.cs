// Stand-in: one order as the stand-in Vista data keeps it, shared by the web client order,
// the order repository and the ticketing SOAP server stand-ins.
namespace Vista.StandIn
{
    public class StoredOrder
    {
        public string UserSessionId { get; set; }
    }
}
