/*
 * Kinds of sub-menu entry, stored on each SubNavigationMenuItem beside its id.
 */
namespace InternetTicketing.Infrastructure
{
    public enum SubNavMenuType
    {
        Film,
        Experience,
        Event,
        Club,
        NavigationItem
    }
}
