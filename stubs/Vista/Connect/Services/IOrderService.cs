// Stand-in: Connect's order service.
namespace Vista.Connect.Services
{
    public interface IOrderService
    {
        /// <summary>The user session's in-progress order (the current user session's when null), or null when it has none.</summary>
        Order GetEntireInProgressOrder(string userSessionId);

        /// <summary>Makes the order's first session its current one.</summary>
        void SetDefaultCurrentSessionId(Order order);
    }
}
