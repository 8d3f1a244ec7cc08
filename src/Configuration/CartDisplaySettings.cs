/*
 * Maps the IT_BasketSessionsSortOrder system setting onto a basket session sort order, reading it
 * on each access.
 */
using Vista.Connect.Repositories;

namespace InternetTicketing.Domain.Configuration
{
    public class CartDisplaySettings : ICartDisplaySettings
    {
        private readonly IConfigurationRepository _configurationRepository;

        public CartDisplaySettings(IConfigurationRepository configurationRepository)
        {
            _configurationRepository = configurationRepository;
        }

        public BasketSessionsSortOrder BasketSessionsSortOrder
        {
            get
            {
                var setting = _configurationRepository.GetSystemSetting<string>("IT_BasketSessionsSortOrder");
                // The match is exact and case-sensitive. "show time", null or any other text falls
                // through to UserSelection.
                switch (setting)
                {
                    case "Show Time" :
                        return BasketSessionsSortOrder.ShowTime;
                    default:
                        return BasketSessionsSortOrder.UserSelection;
                }
            }
        }
    }
}
