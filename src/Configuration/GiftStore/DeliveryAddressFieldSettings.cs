/*
 * Supplies the per-field display and required flags for the gift store delivery address form. Each
 * flag is a boolean system setting read through the configuration repository on every access, with
 * nothing cached or defaulted here. One object serves both the required-field and the display
 * interfaces. Keys follow the pattern IT_DisplayGiftStorePostage plus the field name and
 * IT_RequireGiftStorePostage plus the field name, and there are ten fields in each group.
 */
using Vista.Connect.Configuration.GiftStore;
using Vista.Connect.Repositories;

namespace InternetTicketing.Domain.Configuration.GiftStore
{
    public class DeliveryAddressFieldSettings : IDeliveryAddressRequiredFieldSettings, IDeliveryAddressDisplayFieldSettings
    {
        /// <summary>
        /// This is the only dependency and every property delegates to it, so each read reflects
        /// the repository's current value for that key.
        /// </summary>
        private readonly IConfigurationRepository _configurationRepository;

        public DeliveryAddressFieldSettings(IConfigurationRepository configurationRepository)
        {
            _configurationRepository = configurationRepository;
        }

        /// <summary>
        /// Property and key names say Postage although the class and its interfaces say Delivery.
        /// Search by the key text when tracing where a setting is used.
        /// </summary>
        public bool DisplayPostageAddressLine1Field { get { return this._configurationRepository.GetSystemSetting<bool>("IT_DisplayGiftStorePostageAddressLine1Field"); } }
        public bool DisplayPostageAddressLine2Field { get { return this._configurationRepository.GetSystemSetting<bool>("IT_DisplayGiftStorePostageAddressLine2Field"); } }
        public bool DisplayPostageCompanyField { get { return this._configurationRepository.GetSystemSetting<bool>("IT_DisplayGiftStorePostageCompanyField"); } }
        public bool DisplayPostageCountryField { get { return this._configurationRepository.GetSystemSetting<bool>("IT_DisplayGiftStorePostageCountryField"); } }
        public bool DisplayPostageEmailField { get { return this._configurationRepository.GetSystemSetting<bool>("IT_DisplayGiftStorePostageEmailField"); } }
        public bool DisplayPostageNameField { get { return this._configurationRepository.GetSystemSetting<bool>("IT_DisplayGiftStorePostageNameField"); } }
        public bool DisplayPostagePhoneField { get { return this._configurationRepository.GetSystemSetting<bool>("IT_DisplayGiftStorePostagePhoneField"); } }
        public bool DisplayPostageStateField { get { return this._configurationRepository.GetSystemSetting<bool>("IT_DisplayGiftStorePostageStateField"); } }
        public bool DisplayPostageTownField { get { return this._configurationRepository.GetSystemSetting<bool>("IT_DisplayGiftStorePostageTownField"); } }
        public bool DisplayPostagePostcodeField { get { return this._configurationRepository.GetSystemSetting<bool>("IT_DisplayGiftStorePostagePostcodeField"); } }

        /// <summary>
        /// Require flags are read independently of the matching display flags; this class never
        /// combines or checks the two.
        /// </summary>
        public bool RequirePostageAddressLine1Field { get { return this._configurationRepository.GetSystemSetting<bool>("IT_RequireGiftStorePostageAddressLine1Field"); } }
        public bool RequirePostageAddressLine2Field { get { return this._configurationRepository.GetSystemSetting<bool>("IT_RequireGiftStorePostageAddressLine2Field"); } }
        public bool RequirePostageCompanyField { get { return this._configurationRepository.GetSystemSetting<bool>("IT_RequireGiftStorePostageCompanyField"); } }
        public bool RequirePostageCountryField { get { return this._configurationRepository.GetSystemSetting<bool>("IT_RequireGiftStorePostageCountryField"); } }
        public bool RequirePostageEmailField { get { return this._configurationRepository.GetSystemSetting<bool>("IT_RequireGiftStorePostageEmailField"); } }
        public bool RequirePostageNameField { get { return this._configurationRepository.GetSystemSetting<bool>("IT_RequireGiftStorePostageNameField"); } }
        public bool RequirePostagePhoneField { get { return this._configurationRepository.GetSystemSetting<bool>("IT_RequireGiftStorePostagePhoneField"); } }
        public bool RequirePostageStateField { get { return this._configurationRepository.GetSystemSetting<bool>("IT_RequireGiftStorePostageStateField"); } }
        public bool RequirePostageTownField { get { return this._configurationRepository.GetSystemSetting<bool>("IT_RequireGiftStorePostageTownField"); } }
        public bool RequirePostagePostcodeField { get { return this._configurationRepository.GetSystemSetting<bool>("IT_RequireGiftStorePostagePostcodeField"); } }
    }
}
