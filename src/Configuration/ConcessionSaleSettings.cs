/*
 * Exposes whether concession sales are allowed. The value comes from IT_AllowConcessionSales
 * through the configuration repository on every access and is not held here.
 */
using Vista.Connect.Configuration;
using Vista.Connect.Repositories;

namespace InternetTicketing.Domain.Configuration
{
    public class ConcessionSaleSettings : IConcessionSaleSettings
    {
        private readonly IConfigurationRepository _configurationRepository;

        public ConcessionSaleSettings(IConfigurationRepository configurationRepository)
        {
            _configurationRepository = configurationRepository;
        }

        public bool AllowConcessionSales
        {
            get { return _configurationRepository.GetSystemSetting<bool>("IT_AllowConcessionSales"); }
        }
    }
}
