// Stand-in: the legacy web client order, which loads a copy of the user session's stored order,
// changes it, and saves it back on PersistOrder.
namespace Vista.Connect.WebClient
{
    using System.Linq;
    using Vista.StandIn;

    public class Order
    {
        private readonly StoredOrder _order;

        /// <summary>Loads a copy of the user session's stored order; a new order with no cinema when there is none.</summary>
        public Order(string userSessionId, string appId, ref string sErrorMessage)
        {
            StoredOrder stored;
            _order = VistaData.Current.Orders.TryGetValue(userSessionId, out stored) ? stored.Copy() : new StoredOrder();
            _order.UserSessionId = userSessionId;
            Sessions = new SessionCollection(_order.Sessions);
            Concessions = new ConcessionCollection(_order.Concessions);
            Deliveries = new DeliveryCollection(_order.Deliveries);
        }

        public string CinemaID
        {
            get { return _order.CinemaId; }
            set { _order.CinemaId = value; }
        }

        public string ClientClass
        {
            get { return _order.ClientClass; }
            set { _order.ClientClass = value; }
        }

        public string ClientID
        {
            get { return _order.ClientId; }
            set { _order.ClientId = value; }
        }

        public string WorkstationName
        {
            get { return _order.WorkstationName; }
            set { _order.WorkstationName = value; }
        }

        public SessionCollection Sessions { get; }

        public ConcessionCollection Concessions { get; }

        public DeliveryCollection Deliveries { get; }

        /// <summary>Removes the stored order.</summary>
        public bool Cancel(ref string sErrorMessage)
        {
            VistaData.Current.Orders.Remove(_order.UserSessionId);
            return true;
        }

        /// <summary>Removes the session and its concessions from this order; 0 on success.</summary>
        public int CancelSession(int sessionId, bool bCancelBooking, bool bStrict, ref string sErrorMessage)
        {
            var session = Sessions.Session(sessionId);
            if (session == null)
            {
                sErrorMessage = string.Format("Session {0} is not in the order.", sessionId);
                return 1;
            }

            Sessions.Remove(session);
            Concessions.RemoveBySession(sessionId.ToString());
            return 0;
        }

        /// <summary>Recalculates the order's total value; 0 on success.</summary>
        public int ProcessOrderValue(ref string sErrorMessage)
        {
            _order.TotalValueInCents = (long)_order.Concessions.Sum(c =>
                c.Qty * c.PriceInCents - (c.ApplyDiscount ? c.DiscountQty * (c.PriceInCents - c.DiscountPrice) : 0));
            return 0;
        }

        /// <summary>Saves this order as the user session's stored order.</summary>
        public bool PersistOrder(ref string sErrorMessage)
        {
            VistaData.Current.Orders[_order.UserSessionId] = _order.Copy();
            return true;
        }
    }
}
