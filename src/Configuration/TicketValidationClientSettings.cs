/*
 * Exposes three ticket validation flags, each a boolean system setting read through the
 * configuration repository on every access.
 */
using Vista.Connect.Configuration.Ticketing;
using Vista.Connect.Repositories;

namespace InternetTicketing.Domain.Configuration
{
    public class TicketValidationClientSettings : ITicketValidationClientSettings
    {
        private readonly IConfigurationRepository _configurationRepository;

        public TicketValidationClientSettings(IConfigurationRepository configurationRepository)
        {
            _configurationRepository = configurationRepository;
        }

        /// <summary>
        /// Property names differ in wording from their keys. For example, this property reads
        /// IT_PaymentBasedTicketValidationEnabled, and RestrictPaymentBasedTicketTypesSelected
        /// reads IT_RestrictTicketTypesSelected.
        /// </summary>
        public bool EnabledPaymentBasedTicketValidation
        {
            get { return _configurationRepository.GetSystemSetting<bool>("IT_PaymentBasedTicketValidationEnabled"); }
        }

        public bool AllowTicketsForMultipleAreas
        {
            get { return _configurationRepository.GetSystemSetting<bool>("IT_TicketsForMultipleAreas"); }
        }

        public bool RestrictPaymentBasedTicketTypesSelected
        {
            get { return this._configurationRepository.GetSystemSetting<bool>("IT_RestrictTicketTypesSelected"); }
        }
    }
}
