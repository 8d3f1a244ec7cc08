/*
 * Settable flags and one URI that decide what the site footer shows. Nothing here derives or
 * checks them, so whoever builds a Footer sets each value.
 */
namespace InternetTicketing.Infrastructure
{
    /// <summary>
    /// What the site footer shows.
    /// </summary>
    public class Footer
    {
        public bool IsLoyaltyMemberLoggedIn { get; set; }

        public bool ShowEventsAndExperiences { get; set; }

        public bool ShowLoyalty { get; set; }

        public bool ShowShop { get; set; }

        public string CorporateVouchersUri { get; set; }

        public bool ShowDesktopDisplayModeLink { get; set; }

        public bool ShowMobileDisplayModeLink { get; set; }
    }
}
