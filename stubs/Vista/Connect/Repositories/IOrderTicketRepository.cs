// Stand-in: Connect's repository of the tickets of orders.
namespace Vista.Connect.Repositories
{
    public interface IOrderTicketRepository
    {
        void LoadTicketsForOrder(Order order);
    }
}
