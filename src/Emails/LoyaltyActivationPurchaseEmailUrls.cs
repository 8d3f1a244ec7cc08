/*
 * Supplies the loyalty activation and purchase emails with their links by delegating to the
 * routing helpers, and reports the feature as supported.
 */
namespace InternetTicketing.Domain.Emails
{
    using InternetTicketing.Infrastructure.Routing;
    using Vista.Connect.Email;

    public class LoyaltyActivationPurchaseEmailUrls : ILoyaltyActivationPurchaseEmailUrls
    {
        public string GetLoyaltyHomePageUrl()
        {
            // Asks for an absolute URL with the normal layout, not the new-window one.
            return BrowsingUrls.GetLoyaltyHomePageUrl(withAbsoluteUrl: true, withNewWindowLayout: false);
        }

        public string GetLoyaltyActivationPageUrl(string memberId, string activationCode)
        {
            // No absolute-URL flag is passed here, unlike the home page link, so the URL form is
            // whatever the routing helper gives by default.
            return BrowsingUrls.GetLoyaltyActivationPageUrl(memberId, activationCode, withNewWindowLayout: false);
        }

        public bool ClientApplicationSupportsFeature
        {
            get { return true; }
        }
    }
}
