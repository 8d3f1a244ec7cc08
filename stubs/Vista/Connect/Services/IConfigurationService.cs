// Stand-in: the maker's Connect configuration.
namespace Vista.Connect.Services
{
    public interface IConfigurationService
    {
        bool HasLoyaltyIntegration { get; }
        bool LoyaltySignInUsingEmail { get; }
        bool IsDualLanguage { get; }
        string CorporateVouchersSiteUri { get; }
        /// <summary>The base URI of TicketingService.asmx.</summary>
        string DefaultWebClientServiceUri { get; }
        string ConnectCdnUri { get; }
    }
}
