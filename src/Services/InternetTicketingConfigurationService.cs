/*
 * Exposes ticketing, loyalty, seating, concession, contact and social settings behind three
 * configuration interfaces. Most properties read one named system setting from the configuration
 * repository on each access, and this class caches nothing. A few values are derived rather than
 * returned as stored: semicolon lists are split into arrays, a blank theme version becomes null, a
 * text setting is mapped to a booking-fee mode with a logged fallback, and one flag is inverted.
 * The client class and workstation come from the client record for the configured client id. Some
 * properties return fixed values or a static application id.
 */
using System;
using System.Collections.Generic;
using Vista.Connect;
using Vista.Connect.Repositories;
using Vista.Connect.Services;
using Vista.Web;
using Vista.Web.Repository;

namespace InternetTicketing.Domain.Services
{
    public class InternetTicketingConfigurationService : IInternetTicketingConfigurationService, IClientApplicationConfigurationService, IClientApplicationIdentifiers
    {
        /// <summary>
        /// Source of the settings read by key. Setting keys often differ from property names, so
        /// search by key when tracing a value.
        /// </summary>
        private readonly IConfigurationRepository _configurationRepository;
        /// <summary>
        /// Used only to fetch the client record for ClientClass and WorkstationName.
        /// </summary>
        private readonly IIdentifiableRepository<Client> _clientRepository;
        /// <summary>
        /// Used only to log an unsupported booking-fee setting.
        /// </summary>
        private readonly ILogger _logger;

        public InternetTicketingConfigurationService(IConfigurationRepository configurationRepository, IIdentifiableRepository<Client> clientRepository, ILogger logger)
        {
            _configurationRepository = configurationRepository;
            _clientRepository = clientRepository;
            _logger = logger;
        }

        /// <summary>
        /// Reads the unprefixed ShowBookingNumber key, unlike the IT_ keys used by most of the site
        /// settings here.
        /// </summary>
        public bool ShowBookingNumber
        {
            get { return _configurationRepository.GetSystemSetting<bool>("ShowBookingNumber"); }
        }

        public bool IsWebsiteClosedForSales
        {
            get
            {
                return _configurationRepository.GetSystemSetting<Boolean>("IT_WebsiteClosedForSales");
            }
        }

        public bool AllowMultiSessionOrders
        {
            get
            {
                return _configurationRepository.GetSystemSetting<Boolean>("IT_AllowMultiSessionOrders");
            }
        }

        /// <summary>
        /// URI settings are returned exactly as stored, with no parsing or trailing-slash handling.
        /// </summary>
        public string TicketingUri
        {
            get
            {
                return _configurationRepository.GetSystemSetting<String>("TicketingUri");
            }
        }

        public string BrowsingUri
        {
            get { return _configurationRepository.GetSystemSetting<String>("BrowsingUri"); }
        }

        public string InternetTicketingCdnUri
        {
            get
            {
                return _configurationRepository.GetSystemSetting<String>("InternetTicketingCdnUri");
            }
        }

        public string CssThemeName
        {
            get { return _configurationRepository.GetSystemSetting<String>("IT_CssThemeName"); }
        }

        public string CssThemeVersionNumber
        {
            get
            {
                var setting = _configurationRepository.GetSystemSetting<String>("IT_CssThemeVersionNumber");
                // A blank or whitespace-only setting becomes null, so callers get either real
                // version text or null; for example "  " returns null.
                return string.IsNullOrWhiteSpace(setting) ? null : setting;
            }
        }

        /// <summary>
        /// These three IT_ card-prefix settings sit alongside StartingCardDigitReplaced,
        /// StartingCardDigitReplacement and LoyaltyCardAppendStartDigits, which read separate
        /// unprefixed keys.
        /// </summary>
        public string LoyaltyCardPrefixToReplace
        {
            get
            {
                return _configurationRepository.GetSystemSetting<String>("IT_LoyaltyCardPrefixToReplace");
            }
        }
        public string LoyaltyCardPrefixToReplaceValue
        {
            get
            {
                return _configurationRepository.GetSystemSetting<String>("IT_LoyaltyCardPrefixToReplaceValue");
            }
        }
        public string LoyaltyCardAdditionalPrefixToPrepend
        {
            get
            {
                // The key is IT_LoyaltyCardPrefix, not a name built from the property.
                return _configurationRepository.GetSystemSetting<String>("IT_LoyaltyCardPrefix");
            }
        }

        public bool RequireLoginForTicketPurchase
        {
            get
            {
                // The key is IT_RequireSignInForTicketPurchase.
                return _configurationRepository.GetSystemSetting<bool>("IT_RequireSignInForTicketPurchase");
            }
        }

        public bool EnableLoyaltyRewardShop
        {
            get { return _configurationRepository.GetSystemSetting<bool>("IT_EnableLoyaltyRewardShop"); }
        }

        /// <summary>
        /// Title and description sources are returned as raw text; this class does not interpret
        /// them.
        /// </summary>
        public string LoyaltyRewardShopItemTitleSource
        {
            get { return _configurationRepository.GetSystemSetting<String>("IT_LoyaltyRewardShopItemTitleSource"); }
        }

        public string LoyaltyRewardShopItemDescriptionSource
        {
            get { return _configurationRepository.GetSystemSetting<String>("IT_LoyaltyRewardShopItemDescriptionSource"); }
        }

        /// <summary>
        /// Both reward-shop thresholds are read as int with no range check here.
        /// </summary>
        public int LoyaltyRewardShopExpiryVisibilityThreshold
        {
            get
            {
                return _configurationRepository.GetSystemSetting<int>("IT_LoyaltyRewardShopExpiryVisibilityThreshold");
            }
        }

        public int LoyaltyRewardShopRemainingVisibilityThreshold
        {
            get
            {
                return _configurationRepository.GetSystemSetting<int>("IT_LoyaltyRewardShopRemainingVisibilityThreshold");
            }
        }

        /// <summary>
        /// Third-party sign-in and sign-out URIs are returned as stored.
        /// </summary>
        public string ThirdPartySignInUri
        {
            get { return _configurationRepository.GetSystemSetting<String>("IT_ThirdPartySignInUri"); }
        }

        public string ThirdPartySignOutUri
        {
            get { return _configurationRepository.GetSystemSetting<String>("IT_ThirdPartySignOutUri"); }
        }

        public bool EnableThirdPartySessionSync
        {
            get
            {
                return _configurationRepository.GetSystemSetting<bool>("IT_EnableThirdPartySessionSync");
            }
        }

        public bool DisplayCinemaInCart
        {
            get
            {
                return _configurationRepository.GetSystemSetting<bool>("IT_DisplayCinemaInCart");
            }
        }

        public ICollection<String> AllowedRedirectTargetHosts
        {
            get
            {
                var settingValue = _configurationRepository.GetSystemSetting<String>("IT_AllowedRedirectTargetHosts");

                // Splits on semicolons without trimming or dropping empty entries, so
                // "a.com;b.com" gives two hosts and "a.com; b.com" keeps the leading space on the
                // second. A null setting gives an empty array. The array is fixed-size, so adding
                // through the returned ICollection throws NotSupportedException.
                return settingValue != null ? settingValue.Split(';') : new String[0];
            }
        }

        public bool AllowOnlineVoucherRedemption
        {
            get
            {
                return _configurationRepository.GetSystemSetting<bool>("IT_AllowOnlineVoucherRedemption");
            }
        }





        public String ClientClass
        {
            get
            {
                // Each read resolves ClientId from settings and then fetches the client record
                // again; repeated reads repeat both lookups.
                return _clientRepository.GetById(ClientId).ClientClass;
            }
        }

        /// <summary>
        /// This key drives both ClientClass and WorkstationName.
        /// </summary>
        public String ClientId
        {
            get { return _configurationRepository.GetSystemSetting<String>("IT_ClientID"); }
        }

        public String AppId
        {
            // Comes from a static application value, not from the settings store.
            get { return InternetTicketingApplication.DatabaseAppId; }
        }


        public bool EnableManualSeatSelection
        {
            get
            {
                // The key is IT_AllowManualSeatSelection; ForceSeatSelection reads the separate
                // IT_EnforceSeatSelection key.
                return _configurationRepository.GetSystemSetting<bool>("IT_AllowManualSeatSelection");
            }
        }

        public bool ForceSeatSelection
        {
            get
            {
                return _configurationRepository.GetSystemSetting<bool>("IT_EnforceSeatSelection");
            }
        }

        public int OrderTimeLimitInSeconds
        {
            get
            {
                // The key is IT_OrderTimeLimit and the value is returned without conversion.
                return _configurationRepository.GetSystemSetting<int>("IT_OrderTimeLimit");
            }
        }

        public int MaxTicketsPerOrder
        {
            get { return _configurationRepository.GetSystemSetting<int>("IT_MaxTicketsPerOrder"); }
        }

        public int MaxDynamicallyPricedTicketsPerOrder
        {
            // Dynamic-pricing uses its own key, IT_MaxDynamicTicketsPerOrder, apart from the
            // general ticket limit.
            get { return _configurationRepository.GetSystemSetting<int>("IT_MaxDynamicTicketsPerOrder"); }
        }

        public bool EnablePaymentBasedTicketValidation
        {
            get
            {
                return _configurationRepository.GetSystemSetting<bool>("IT_PaymentBasedTicketValidationEnabled");
            }
        }

        public int MaxPaymentBasedTicketsPerOrder
        {
            // Reads the same IT_MaxTicketsPerOrder key as MaxTicketsPerOrder, so the two always
            // return the same number.
            get { return _configurationRepository.GetSystemSetting<int>("IT_MaxTicketsPerOrder"); }
        }

        public bool RestrictPaymentBasedTicketTypesSelected
        {
            get
            {
                // The key is IT_RestrictTicketTypesSelected.
                return _configurationRepository.GetSystemSetting<bool>("IT_RestrictTicketTypesSelected");
            }
        }

        public bool AllowTicketsForMultipleAreas
        {
            get
            {
                return _configurationRepository.GetSystemSetting<bool>("IT_TicketsForMultipleAreas");
            }
        }

        /// <summary>
        /// Concession count and value limits come from two separate int settings.
        /// </summary>
        public int MaxConcessionsPerOrder
        {
            get
            {
                return _configurationRepository.GetSystemSetting<int>("IT_MaxConcessionsPerOrder");
            }
        }
        
        public int MaxConcessionValuePerOrder
        {
            get
            {
                return _configurationRepository.GetSystemSetting<int>("IT_MaxConcessionValuePerOrder");
            }
        }

        public bool IncludeGiftStoresForDisplay
        {
            // The key is DisplayGiftStores.
            get { return _configurationRepository.GetSystemSetting<bool>("DisplayGiftStores"); }
        }

        public int LoyaltyTimeoutInSeconds
        {
            get
            {
                // The key is the unprefixed LoyaltySessionTimeout.
                return _configurationRepository.GetSystemSetting<int>("LoyaltySessionTimeout");
            }
        }

        public String[] LoyaltyCinemasToHide
        {
            get
            {
                var settingValue = _configurationRepository.GetSystemSetting<String>("IT_LoyaltyCinemasToHide");

                // Split the same way as AllowedRedirectTargetHosts: on semicolons, untrimmed, with
                // a null setting giving an empty array.
                return settingValue != null ? settingValue.Split(';') : new String[0];
            }
        }

        /// <summary>
        /// The age and password-length limits read unprefixed keys and are returned without range
        /// checks.
        /// </summary>
        public int LoyaltyMinAge
        {
            get
            {
                return _configurationRepository.GetSystemSetting<int>("MinAgeOfRegistration");
            }
        }

        public int LoyaltyMinPasswordLength
        {
            get
            {
                return _configurationRepository.GetSystemSetting<int>("PasswordMinLength");
            }
        }

        public int LoyaltyMaxPasswordLength
        {
            get
            {
                return _configurationRepository.GetSystemSetting<int>("PasswordMaxLength");
            }
        }

        public String LoyaltyDefaultClubId
        {
            get
            {
                // The club id is returned as text, exactly as stored.
                return _configurationRepository.GetSystemSetting<String>("LoyaltyDefaultClubID");
            }
        }

        public bool LoyaltyMemberContactOptInByDefault
        {
            get { return _configurationRepository.GetSystemSetting<bool>("ContactOptInByDefault"); }
        }
        public string WorkstationName
        {
            // Like ClientClass, this fetches the client record for the configured ClientId on
            // every read.
            get { return _clientRepository.GetById(ClientId).WorkstationCode; }
        }
        public string StartingCardDigitReplaced
        {
            get { return _configurationRepository.GetSystemSetting<String>("PrefixToReplace"); }
        }
        public string StartingCardDigitReplacement
        {
            get { return _configurationRepository.GetSystemSetting<String>("ReplacementPrefix"); }
        }
        public string LoyaltyCardAppendStartDigits
        {
            get { return _configurationRepository.GetSystemSetting<String>("CardPrefix"); }
        }
        public bool UpdateEmailForOnlineIdCreation
        {
            get
            {
                // The key is IT_SecurityOverwriteEmailForCardActivation.
                return _configurationRepository.GetSystemSetting<bool>("IT_SecurityOverwriteEmailForCardActivation");
            }
        }
        public bool AllowResetOfSignInDetails
        {
            get
            {
                // The key is IT_SecurityOverwriteSignInDetails.
                return _configurationRepository.GetSystemSetting<bool>("IT_SecurityOverwriteSignInDetails");
            }
        }
        public Boolean LoyaltyRequiresActivation
        {
            get
            {
                // AuthenticationService reads this through IClientApplicationConfigurationService,
                // which this class implements, to decide whether an inactive account blocks
                // sign-in.
                return _configurationRepository.GetSystemSetting<bool>("IT_LoyaltyRequiresActivation");
            }
        }

        public Boolean LoyaltyMembershipOptOut
        {
            get
            {
                // The key is IT_EnableMembershipCancellationLink.
                return _configurationRepository.GetSystemSetting<bool>("IT_EnableMembershipCancellationLink");
            }
        }

        public LoyaltyBkFeeMode LoyaltyMemberNoBookingFee
        {
            
            get
            {
                // Only the exact, case-sensitive values Yes, CARDHOLDERSONLY and No are mapped;
                // anything else, including null or "yes", falls through.
                var value = _configurationRepository.GetSystemSetting<String>("IT_LoyaltyMemberNoBookingFee");

                switch (value)
                {
                    case "Yes": return LoyaltyBkFeeMode.Yes;
                    case "CARDHOLDERSONLY": return LoyaltyBkFeeMode.CardholderOnly;
                    case "No": return LoyaltyBkFeeMode.No;
                }

                // The log names the raw value and the setting key; a null value is formatted as an
                // empty string.
                _logger.LogMessage(string.Format("Unsupported value: '{0}' for tblConfigure setting: '{1}'. Defaulting to CARDHOLDERSONLY.", value, "IT_LoyaltyMemberNoBookingFee"));
                return LoyaltyBkFeeMode.CardholderOnly;
            }
        }

        public string DbConnectionString
        {
            get
            {
                return null;
            }
        }

        [Obsolete("Use cinema setting instead?")]
        public Boolean DisplaySofaSeats
        {
            get { return true; }
        }

        public bool AutomateSeatSelectionForSofaSeating
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// The contact address, phone, e-mail, postal and type settings are each returned as stored
        /// text.
        /// </summary>
        public String ContactUsAddress1
        {
            get
            {
                return _configurationRepository.GetSystemSetting<String>("IT_ContactUsAddress1");
            }
        }

        public String ContactUsAddress2
        {
            get
            {
                return _configurationRepository.GetSystemSetting<String>("IT_ContactUsAddress2");
            }
        }

        public String ContactUsAddress3
        {
            get
            {
                return _configurationRepository.GetSystemSetting<String>("IT_ContactUsAddress3");
            }
        }

        public String ContactUsAddress4
        {
            get
            {
                return _configurationRepository.GetSystemSetting<String>("IT_ContactUsAddress4");
            }
        }

        public String ContactUsPhone
        {
            get
            {
                return _configurationRepository.GetSystemSetting<String>("IT_ContactUsPhone");
            }
        }

        public String ContactUsEmail
        {
            get
            {
                return _configurationRepository.GetSystemSetting<String>("IT_ContactUsEmail");
            }
        }

        public String ContactUsPostal1
        {
            get
            {
                return _configurationRepository.GetSystemSetting<String>("IT_ContactUsPostal1");
            }
        }

        public String ContactUsPostal2
        {
            get
            {
                return _configurationRepository.GetSystemSetting<String>("IT_ContactUsPostal2");
            }
        }

        public String ContactUsPostal3
        {
            get
            {
                return _configurationRepository.GetSystemSetting<String>("IT_ContactUsPostal3");
            }
        }

        public String ContactUsPostal4
        {
            get
            {
                return _configurationRepository.GetSystemSetting<String>("IT_ContactUsPostal4");
            }
        }

        public String ContactUsType
        {
            get
            {
                return _configurationRepository.GetSystemSetting<String>("IT_ContactUsType");
            }
        }

        public int ItemAmountInDropdown
        {
            get
            {
                // The key is IT_MaxConcessionsPerItem.
                return _configurationRepository.GetSystemSetting<int>("IT_MaxConcessionsPerItem");
            }
        }
        
        public Boolean AllowPromotionCodes
        {
            get
            {
                // The key is IT_EnableConcessionPromotionCodes.
                return _configurationRepository.GetSystemSetting<Boolean>("IT_EnableConcessionPromotionCodes");
            }
        }

        [Obsolete("Pointless, removed.")]
        public int MaxPromotionCodeLength
        {
            get { return 20; }
        }

        public int ShopMaxConcessionItemsPerOrder
        {
            // Shop limits use the gift keys IT_MaxGiftItemsPerOrder and IT_MaxGiftValuePerOrder.
            get { return _configurationRepository.GetSystemSetting<int>("IT_MaxGiftItemsPerOrder"); }
        }

        public int ShopMaxConcessionValuesPerOrder
        {
            get { return _configurationRepository.GetSystemSetting<int>("IT_MaxGiftValuePerOrder"); }
        }

        public bool LoyaltyShowConcessionsToNonMembers
        {
            // The key is IT_ShowLoyaltyOnlyConcessionsToAllPatrons.
            get { return _configurationRepository.GetSystemSetting<bool>("IT_ShowLoyaltyOnlyConcessionsToAllPatrons"); }
        }

        public bool DisplayPayWithPointsPage
        {
            get { return false; }
        }

        public bool DisplayPlaceholderSeats
        {
            get
            {
                // The key is IT_DisplayPlaceHolderSeats.
                return _configurationRepository.GetSystemSetting<bool>("IT_DisplayPlaceHolderSeats");
            }
        }

        public bool OnlyDisplayAreasWithTickets
        {
            get
            {
                return _configurationRepository.GetSystemSetting<bool>("IT_OnlyDisplayAreasWithTickets");
            }
        }

        [Obsolete("Removed, always true.")]
        public bool ShowSessionDetailsOnSeatSelection
        {
            get { return true; }
        }

        public bool AllowSeatGapBetweenChosenSeats
        {
            get
            {
                // The three seat-gap flags are independent settings, each read from its own key.
                return _configurationRepository.GetSystemSetting<bool>("IT_AllowSeatGapBetweenChosenSeats");
            }
        }

        public bool AllowSeatGapBetweenSoldAndChosenSeats
        {
            get
            {
                return _configurationRepository.GetSystemSetting<bool>("IT_AllowSeatGapBetweenSoldAndChosenSeats");
            }
        }

        public bool AllowSeatGapBetweenChosenSeatsAndEndOfRow
        {
            get
            {
                return _configurationRepository.GetSystemSetting<bool>("IT_AllowSeatGapBetweenChosenSeatsAndEndOfRow");
            }
        }

        public bool ShowHouseSeats
        {
            get
            { 
                // Inverts the stored flag: IT_DisplayHouseSeatsAsSold set to true gives false
                // here, and false gives true.
                return !_configurationRepository.GetSystemSetting<bool>("IT_DisplayHouseSeatsAsSold"); 
            }
        }

        public bool IncludeSeatName
        {
            get
            {
                // The key is IT_DisplaySeatName; the row flag below reads IT_DisplayRowName.
                return _configurationRepository.GetSystemSetting<bool>("IT_DisplaySeatName");
            }
        }

        public String ImageSizes
        {
            get
            {
                // Returned as raw text; this class does not parse the sizes.
                return _configurationRepository.GetSystemSetting<String>("IT_SeatImageSizes");
            }
        }

        public bool IncludeRowDescription
        {
            get
            {
                return _configurationRepository.GetSystemSetting<bool>("IT_DisplayRowName");
            }
        }

        public bool AllowPartSeatSelectionForUnusedSofas
        {
            get
            {
                // Empty-sofa and used-sofa partial selection are read from separate keys.
                return _configurationRepository.GetSystemSetting<bool>("IT_AllowPartialSeatSelectionOnEmptySofas");
            }
        }

        public bool AllowPartSeatSelectionForUsedSofas
        {
            get
            {
                return _configurationRepository.GetSystemSetting<bool>("IT_AllowPartialSeatSelectionForUsedSofas");
            }
        }

        public bool SendSMSDuringPayment
        {
            get
            {
                return false;
            }
        }

        public bool RestrictLoyaltyToDefaultClub
        {
            get
            {
                return false;
            }
        }

        public bool EnableSeatFirstOrdering
        {
            get
            {
                // The key is IT_EnableSeatFirstOrdering.
                return _configurationRepository.GetSystemSetting<bool>("IT_EnableSeatFirstOrdering");
            }
        }

        public string SalesChannel
        {
            // Reads the IT_ClientClass setting directly, whereas ClientClass takes the class from
            // the client record.
            get { return _configurationRepository.GetSystemSetting<String>("IT_ClientClass"); }
        }

        public Boolean EnableFacebookFilmLikes
        {
            // The social sharing and follow settings are returned as stored, with no check of the
            // URL or account text.
            get { return _configurationRepository.GetSystemSetting<Boolean>("IT_EnableFBFilmLikes"); }
        }

        public Boolean EnableFilmTweets
        {
            get { return _configurationRepository.GetSystemSetting<Boolean>("IT_EnableFilmTweets"); }
        }

        public string CompanyTwitterTag
        {
            get { return _configurationRepository.GetSystemSetting<String>("IT_CompanyTwitterTag"); }
        }

        public string FacebookSubscribeUrl
        {
            get { return _configurationRepository.GetSystemSetting<String>("IT_FBSubscribeUrl"); }
        }

        public Boolean EnableFacebookRecommendations
        {
            get { return _configurationRepository.GetSystemSetting<Boolean>("IT_EnableFBRecommendations"); }
        }

        public string TwitterFollowAccount
        {
            get { return _configurationRepository.GetSystemSetting<String>("IT_TwitterFollow"); }
        }

        public Boolean EnableFacebookShareBooking
        {
            get { return _configurationRepository.GetSystemSetting<Boolean>("IT_EnableFBShareBooking"); }
        }

        public Boolean EnableTwitterShareBooking
        {
            get { return _configurationRepository.GetSystemSetting<Boolean>("IT_EnableTwitterShareBooking"); }
        }
    }
}
