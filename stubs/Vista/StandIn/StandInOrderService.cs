// Stand-in: Connect's order service, working on the orders of the stand-in Vista data.
namespace Vista.StandIn
{
    using System.Linq;
    using Vista.Connect;
    using Vista.Connect.Services;

    public class StandInOrderService : IOrderService
    {
        private readonly IUserSessionService _userSessionService;

        public StandInOrderService(IUserSessionService userSessionService)
        {
            _userSessionService = userSessionService;
        }

        public Order GetEntireInProgressOrder(string userSessionId)
        {
            return StandInOrderRepository.ToConnectOrder(userSessionId ?? _userSessionService.GetUserSessionId());
        }

        public void SetDefaultCurrentSessionId(Order order)
        {
            StoredOrder stored;
            if (VistaData.Current.Orders.TryGetValue(order.UserSessionId, out stored))
            {
                stored.CurrentSessionId = stored.Sessions.Select(s => (int?)s.Id).FirstOrDefault();
            }
        }
    }
}
