/*
 * Reports whether the cinema operator site is included, based on the IT_SalesByLocation system
 * setting.
 */
using System;
using Vista.Connect.Configuration.Cinema;
using Vista.Connect.Repositories;

namespace InternetTicketing.Domain.Configuration
{
    public class CinemaDisplaySettings : ICinemaDisplaySettings
    {
        private readonly IConfigurationRepository _configurationRepository;

        public CinemaDisplaySettings(IConfigurationRepository configurationRepository)
        {
            _configurationRepository = configurationRepository;
        }

        public bool IncludeCinOperatorSite
        {
            get
            {
                var setting = _configurationRepository.GetSystemSetting<string>("IT_SalesByLocation");
                // The comparison ignores case, so "cinema" or "CINEMA" give true. Null or any
                // other value gives false.
                return String.Equals(setting, "Cinema", StringComparison.OrdinalIgnoreCase);
            }
        }
    }
}
