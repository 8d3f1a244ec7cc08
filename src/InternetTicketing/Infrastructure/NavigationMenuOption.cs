/*
 * Names the top-level menu entries; it types both menu items and the selected entry.
 */
namespace InternetTicketing.Infrastructure
{
    public enum NavigationMenuOption
    {
        Home,
        Movies,
        Cinemas,
        EventsAndExperiences,
        Loyalty,
        OnlineShop,
        CorporateVouchers
    }
}
