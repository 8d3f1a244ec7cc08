// Stand-in: the maker's loyalty account and sign-in settings, from system settings.
namespace Vista.StandIn
{
    using Vista.Connect.Configuration;
    using Vista.Connect.Repositories;

    public class StandInLoyaltyAccountSettings : ILoyaltyAccountSettings, ILoyaltySignInSettings
    {
        private readonly IConfigurationRepository _configurationRepository;

        public StandInLoyaltyAccountSettings(IConfigurationRepository configurationRepository)
        {
            _configurationRepository = configurationRepository;
        }

        public bool IsEmailValidationRequired => _configurationRepository.GetSystemSetting<bool>("LoyaltyEmailValidationRequired");

        public bool IsPinNumberRequired => _configurationRepository.GetSystemSetting<bool>("LoyaltyPinNumberRequired");

        /// <summary>The same setting as IConfigurationService.LoyaltySignInUsingEmail.</summary>
        public bool IsEmailSignInEnabled => _configurationRepository.GetSystemSetting<bool>("LoyaltySignInUsingEmail");
    }
}
