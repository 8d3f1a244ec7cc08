// Stand-in: the maker's client application identity and settings; src implements it.
namespace Vista.Connect.Services
{
    public interface IClientApplicationConfigurationService
    {
        string AppId { get; }
        string ClientId { get; }
        string ClientClass { get; }
        string WorkstationName { get; }
        bool LoyaltyRequiresActivation { get; }
        bool EnableSeatFirstOrdering { get; }
    }
}
