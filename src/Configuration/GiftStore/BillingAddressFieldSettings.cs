/*
 * Supplies the per-field display and required flags for the gift store billing form. Each flag is
 * a boolean system setting read through the configuration repository on every access, with nothing
 * cached or defaulted here. One object serves both the display and the required-field interfaces.
 * Keys follow a fixed pattern, IT_DisplayGiftStoreBilling plus the field name and
 * IT_RequireGiftStoreBilling plus the field name, and there are ten fields in each group.
 */
using Vista.Connect.Configuration.GiftStore;
using Vista.Connect.Repositories;

namespace InternetTicketing.Domain.Configuration.GiftStore
{
    public class BillingAddressFieldSettings : IBillingAddressDisplayFieldSettings, IBillingAddressRequiredFieldSettings
    {
        /// <summary>
        /// This is the only dependency and every property delegates to it, so each read reflects
        /// the repository's current value for that key.
        /// </summary>
        private readonly IConfigurationRepository _configurationRepository;

        public BillingAddressFieldSettings(IConfigurationRepository configurationRepository)
        {
            _configurationRepository = configurationRepository;
        }

        /// <summary>
        /// Each display flag maps to exactly one key. Adding a field means adding both a display
        /// property and a require property, with keys that follow the same pattern.
        /// </summary>
        public bool DisplayBillingAddressLine1Field { get { return this._configurationRepository.GetSystemSetting<bool>("IT_DisplayGiftStoreBillingAddressLine1Field"); } }
        public bool DisplayBillingAddressLine2Field { get { return this._configurationRepository.GetSystemSetting<bool>("IT_DisplayGiftStoreBillingAddressLine2Field"); } }
        public bool DisplayBillingCompanyField { get { return this._configurationRepository.GetSystemSetting<bool>("IT_DisplayGiftStoreBillingCompanyField"); } }
        public bool DisplayBillingCountryField { get { return this._configurationRepository.GetSystemSetting<bool>("IT_DisplayGiftStoreBillingCountryField"); } }
        public bool DisplayBillingEmailField { get { return this._configurationRepository.GetSystemSetting<bool>("IT_DisplayGiftStoreBillingEmailField"); } }
        public bool DisplayBillingNameField { get { return this._configurationRepository.GetSystemSetting<bool>("IT_DisplayGiftStoreBillingNameField"); } }
        public bool DisplayBillingPhoneField { get { return this._configurationRepository.GetSystemSetting<bool>("IT_DisplayGiftStoreBillingPhoneField"); } }
        public bool DisplayBillingStateField { get { return this._configurationRepository.GetSystemSetting<bool>("IT_DisplayGiftStoreBillingStateField"); } }
        public bool DisplayBillingTownField { get { return this._configurationRepository.GetSystemSetting<bool>("IT_DisplayGiftStoreBillingTownField"); } }
        public bool DisplayBillingPostcodeField { get { return this._configurationRepository.GetSystemSetting<bool>("IT_DisplayGiftStoreBillingPostcodeField"); } }

        /// <summary>
        /// Require flags are read independently of the matching display flags; this class never
        /// combines or checks the two.
        /// </summary>
        public bool RequireBillingAddressLine1Field { get { return this._configurationRepository.GetSystemSetting<bool>("IT_RequireGiftStoreBillingAddressLine1Field"); } }
        public bool RequireBillingAddressLine2Field { get { return this._configurationRepository.GetSystemSetting<bool>("IT_RequireGiftStoreBillingAddressLine2Field"); } }
        public bool RequireBillingCompanyField { get { return this._configurationRepository.GetSystemSetting<bool>("IT_RequireGiftStoreBillingCompanyField"); } }
        public bool RequireBillingCountryField { get { return this._configurationRepository.GetSystemSetting<bool>("IT_RequireGiftStoreBillingCountryField"); } }
        public bool RequireBillingEmailField { get { return this._configurationRepository.GetSystemSetting<bool>("IT_RequireGiftStoreBillingEmailField"); } }
        public bool RequireBillingNameField { get { return this._configurationRepository.GetSystemSetting<bool>("IT_RequireGiftStoreBillingNameField"); } }
        public bool RequireBillingPhoneField { get { return this._configurationRepository.GetSystemSetting<bool>("IT_RequireGiftStoreBillingPhoneField"); } }
        public bool RequireBillingStateField { get { return this._configurationRepository.GetSystemSetting<bool>("IT_RequireGiftStoreBillingStateField"); } }
        public bool RequireBillingTownField { get { return this._configurationRepository.GetSystemSetting<bool>("IT_RequireGiftStoreBillingTownField"); } }
        public bool RequireBillingPostcodeField { get { return this._configurationRepository.GetSystemSetting<bool>("IT_RequireGiftStoreBillingPostcodeField"); } }
    }
}
