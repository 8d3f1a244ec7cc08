/*
 * Exposes per-order ticket limits as integer system settings, read on each access.
 */
using Vista.Connect.Configuration.Ticketing;
using Vista.Connect.Repositories;

namespace InternetTicketing.Domain.Configuration
{
    public class TicketOrderLimitClientSettings : ITicketOrderLimitClientSettings
    {
        private readonly IConfigurationRepository _configurationRepository;

        public TicketOrderLimitClientSettings(IConfigurationRepository configurationRepository)
        {
            _configurationRepository = configurationRepository;
        }

        public int MaxTicketsPerOrder
        {
            get { return _configurationRepository.GetSystemSetting<int>("IT_MaxTicketsPerOrder"); }
        }

        /// <summary>
        /// This reads the same IT_MaxTicketsPerOrder key as MaxTicketsPerOrder, so the
        /// payment-based limit always equals the overall limit.
        /// </summary>
        public int MaxPaymentBasedTicketsPerOrder
        {
            get { return _configurationRepository.GetSystemSetting<int>("IT_MaxTicketsPerOrder"); }
        }

        public int MaxDynamicallyPricedTicketsPerOrder
        {
            // Dynamically priced tickets have a separate key, so their limit can differ from the
            // other two.
            get { return _configurationRepository.GetSystemSetting<int>("IT_MaxDynamicTicketsPerOrder"); }
        }
    }
}
