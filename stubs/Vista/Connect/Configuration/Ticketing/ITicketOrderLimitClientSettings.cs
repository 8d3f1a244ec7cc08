// Stand-in: the maker's settings interface; src implements it, nothing calls it.
namespace Vista.Connect.Configuration.Ticketing
{
    public interface ITicketOrderLimitClientSettings
    {
    }
}
