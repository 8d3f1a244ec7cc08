/*
 * Reports whether third-party member tickets can be used without a loyalty login.
 */
using Vista.Connect.Configuration;
using Vista.Connect.Repositories;

namespace InternetTicketing.Domain.Configuration
{
    public class ThirdPartyMemberTicketsSettings : IThirdPartyMemberTicketsClientSettings
    {
        private readonly IConfigurationRepository _configurationRepository;

        public ThirdPartyMemberTicketsSettings(IConfigurationRepository configurationRepository)
        {
            _configurationRepository = configurationRepository;
        }

        public bool EnableThirdPartyMemberTicketsWithoutLoyaltyLogin
        {
            // This inverts IT_MemberTicketsRequireLogin: a setting of true gives false here, and
            // false gives true.
            get { return !_configurationRepository.GetSystemSetting<bool>("IT_MemberTicketsRequireLogin"); }
        }
    }
}
