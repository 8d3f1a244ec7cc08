/*
 * Extends the client application configuration contract with ticketing-site settings: sales
 * closure, multi-session orders and booking number display, site and CDN URIs, CSS theme name and
 * version, loyalty card prefix rewriting, login before ticket purchase, loyalty reward shop
 * options and thresholds, third-party sign-in and sign-out URIs with session sync, showing the
 * cinema in the cart, and a collection of hosts allowed as redirect targets.
 */
using Vista.Connect;
using Vista.Connect.Services;
using System.Collections.Generic;

namespace InternetTicketing.Domain.Services
{
	public interface IInternetTicketingConfigurationService : IClientApplicationConfigurationService
	{
		bool ShowBookingNumber { get; }
		bool IsWebsiteClosedForSales { get; }
		bool AllowMultiSessionOrders { get; }

		string TicketingUri { get; }
		string BrowsingUri { get; }
		string InternetTicketingCdnUri { get; }

		string CssThemeName { get; }
		string CssThemeVersionNumber { get; }

		string LoyaltyCardPrefixToReplace { get; }
		string LoyaltyCardPrefixToReplaceValue { get; }
		string LoyaltyCardAdditionalPrefixToPrepend { get; }

		bool RequireLoginForTicketPurchase { get; }

		bool EnableLoyaltyRewardShop { get; }
		string LoyaltyRewardShopItemTitleSource { get; }
		string LoyaltyRewardShopItemDescriptionSource { get; }
		int LoyaltyRewardShopExpiryVisibilityThreshold { get; }
		int LoyaltyRewardShopRemainingVisibilityThreshold { get; }

        string ThirdPartySignInUri { get; }
        string ThirdPartySignOutUri { get; }
        bool EnableThirdPartySessionSync { get; }

        bool DisplayCinemaInCart { get; }


        ICollection<string> AllowedRedirectTargetHosts { get; }
	}
}
