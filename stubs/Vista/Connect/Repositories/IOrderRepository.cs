// Stand-in: Connect's repository of orders.
namespace Vista.Connect.Repositories
{
    public interface IOrderRepository
    {
        /// <summary>The user session's in-progress order, or null when it has none.</summary>
        Order GetInProgressOrder(string userSessionId);
    }
}
