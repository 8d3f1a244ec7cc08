/*
 * Exposes whether links to the alternate site version are shown.
 */
using Vista.Connect.Repositories;

namespace InternetTicketing.Domain.Configuration
{
    public class ClientDisplayModeSettings : IClientDisplayModeSettings 
    {
        private readonly IConfigurationRepository _configurationRepository;

        public ClientDisplayModeSettings(IConfigurationRepository configurationRepository)
        {
            _configurationRepository = configurationRepository;
        }

        /// <summary>
        /// This property and ShowSwitchToMobileSiteLink both read IT_LinkToAlternateSiteVersion, so
        /// they always return the same value.
        /// </summary>
        public bool ShowSwitchToFullSiteLink
        {
            get { return _configurationRepository.GetSystemSetting<bool>("IT_LinkToAlternateSiteVersion"); }
        }

        public bool ShowSwitchToMobileSiteLink
        {
            get { return _configurationRepository.GetSystemSetting<bool>("IT_LinkToAlternateSiteVersion"); }
        }
    }
}
