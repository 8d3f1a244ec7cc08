// Stand-in: the maker's Connect configuration; each property reads the system setting of its own name.
namespace Vista.StandIn
{
    using Vista.Connect.Repositories;
    using Vista.Connect.Services;

    public class StandInConfigurationService : IConfigurationService
    {
        private readonly IConfigurationRepository _configurationRepository;

        public StandInConfigurationService(IConfigurationRepository configurationRepository)
        {
            _configurationRepository = configurationRepository;
        }

        public bool HasLoyaltyIntegration => _configurationRepository.GetSystemSetting<bool>(nameof(HasLoyaltyIntegration));

        public bool LoyaltySignInUsingEmail => _configurationRepository.GetSystemSetting<bool>(nameof(LoyaltySignInUsingEmail));

        public bool IsDualLanguage => _configurationRepository.GetSystemSetting<bool>(nameof(IsDualLanguage));

        public string CorporateVouchersSiteUri => _configurationRepository.GetSystemSetting<string>(nameof(CorporateVouchersSiteUri));

        public string DefaultWebClientServiceUri => _configurationRepository.GetSystemSetting<string>(nameof(DefaultWebClientServiceUri));

        public string ConnectCdnUri => _configurationRepository.GetSystemSetting<string>(nameof(ConnectCdnUri));
    }
}
