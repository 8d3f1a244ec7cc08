/*
 * Fixed English captions for the navigation menu, as static properties returning literals. This
 * static class shares its name with the NavigationMenu model in the parent namespace, so code that
 * uses both must qualify one of them.
 */
namespace InternetTicketing.Infrastructure.Localisation
{
    /// <summary>
    /// Captions of the navigation menu.
    /// </summary>
    public static class NavigationMenu
    {
        public static string Home => "Home";

        public static string Movies => "Movies";

        public static string NowShowing => "Now Showing";

        public static string ComingSoon => "Coming Soon";

        public static string Cinemas => "Cinemas";

        public static string EventsAndExperiences => "Events & Experiences";

        public static string Loyalty => "Loyalty";

        public static string AllClubs => "All Clubs";

        public static string ActivateCard => "Activate Card";

        public static string Shop => "Shop";

        public static string CorporateVouchers => "Corporate Vouchers";
    }
}
