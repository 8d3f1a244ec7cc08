/*
 * Exposes seat selection and wheelchair seating options from system settings, mostly as plain
 * booleans. SeatSelectionMode can defer to the connect seating settings. Both companion-seat flags
 * derive from one enum setting, parsed by a private property. Every read goes to the repository,
 * so nothing is cached here.
 */
using System;
using System.IO;
using Vista.Connect.Configuration;
using Vista.Connect.Repositories;

namespace InternetTicketing.Domain.Configuration
{
    public class WebSeatingSettings : IWebSeatingSettings
    {
        private readonly IConfigurationRepository _configurationRepository;
        private readonly IConnectSeatingSettings _connectSeatingSettings;

        public WebSeatingSettings(IConfigurationRepository configurationRepository, IConnectSeatingSettings connectSeatingSettings)
        {
            _configurationRepository = configurationRepository;
            _connectSeatingSettings = connectSeatingSettings;
        }

        public bool ShowPlaceHolderSeatStatus
        {
            get { return _configurationRepository.GetSystemSetting<bool>("IT_ShowPlaceholderSeatStatus"); }
        }

        public string SeatSelectionMode
        {
            get
            {
                // Only the exact text "Default" defers to
                // IConnectSeatingSettings.DefaultSeatSelectionMode. Any other value, null
                // included, is returned unchanged.
                var seatSelectionMode = _configurationRepository.GetSystemSetting<string>("IT_SeatSelectionMode");
                if (seatSelectionMode == "Default")
                {
                    return _connectSeatingSettings.DefaultSeatSelectionMode;
                }
                return seatSelectionMode;
            }
        }

        public bool EnableManualSeatSelection
        {
            get { return _configurationRepository.GetSystemSetting<bool>("IT_AllowManualSeatSelection"); }
        }

        public bool DisplaySeatMapOnConfirmOrderPage
        {
            get { return _configurationRepository.GetSystemSetting<bool>("IT_DisplaySeatMapOnConfirmOrderPage"); }
        }

        public bool AllowWheelchairSeatPurchase
        {
            get { return _configurationRepository.GetSystemSetting<bool>("IT_AllowSalesOnWheelchairSeats"); }
        }

        public bool DisplayWheelchairSeatsAsSold
        {
            get { return _configurationRepository.GetSystemSetting<bool>("IT_DisplayWheelchairSeatsAsSold"); }
        }

        public bool AllowPurchaseOfCompanionSeatWithoutWheelchairSeat
        {
            get
            {
                // Allowed or AllowedWithWarning give true and NotAllowed gives false. Each read
                // parses the setting again, so an unreadable value throws here.
                var setting = WheelchairCompanionSeatPurchaseMode;
                return setting == CompanionSeatWithoutWheelchairSeatPurchaseModeOptions.Allowed
                    || setting == CompanionSeatWithoutWheelchairSeatPurchaseModeOptions.AllowedWithWarning;
            }
        }

        public bool WarnWhenPurchasingCompanionSeatWithoutWheelchairSeat
        {
            get
            {
                // Only AllowedWithWarning gives true, so whenever this flag is true
                // AllowPurchaseOfCompanionSeatWithoutWheelchairSeat is true as well.
                var setting = WheelchairCompanionSeatPurchaseMode;
                return setting == CompanionSeatWithoutWheelchairSeatPurchaseModeOptions.AllowedWithWarning;
            }
        }

        private CompanionSeatWithoutWheelchairSeatPurchaseModeOptions WheelchairCompanionSeatPurchaseMode
        {
            get
            {
                var settingValue = _configurationRepository.GetSystemSetting<string>("IT_PurchaseCompanionSeatsSeparately");
                CompanionSeatWithoutWheelchairSeatPurchaseModeOptions value;
                // Enum.TryParse accepts member names case-sensitively, or numeric text such as
                // "2". A number outside the declared values, such as "7", still parses, and then
                // both companion flags return false. Null, empty or unknown names fail and throw
                // InvalidDataException carrying the key and the raw value.
                var parseSucceeded = Enum.TryParse(settingValue, out value);
                if (!parseSucceeded)
                {
                    throw new InvalidDataException(string.Format("Unable to read system setting {0} value {1}", "IT_PurchaseCompanionSeatsSeparately", settingValue));
                }
                return value;
            }
        }

        public bool CreateLegacyCompanionSeats
        {
            get { return _configurationRepository.GetSystemSetting<bool>("IT_CreateLegacyCompanionSeats"); }
        }

        /// <summary>
        /// The explicit numbers let numeric setting text map to fixed members; for example, "1"
        /// reads as NotAllowed.
        /// </summary>
        public enum CompanionSeatWithoutWheelchairSeatPurchaseModeOptions
        {
            Allowed = 0,
            NotAllowed = 1,
            AllowedWithWarning = 2
        }
    }
}
