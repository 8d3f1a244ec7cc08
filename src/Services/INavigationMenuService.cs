/*
 * Declares building the navigation menu for a selected item, with an optional site group and an
 * alternate-language flag, and building the footer for a site group.
 */
using InternetTicketing.Infrastructure;
using Vista.Connect;

namespace InternetTicketing.Domain.Services
{
    public interface INavigationMenuService
    {
        NavigationMenu GetNavigationMenu(NavigationMenuOption selectedNavItem, SiteGroup selectedSiteGroup = null, bool isAltLang = false);
        Footer GetFooter(SiteGroup selectedSiteGroup);
    }
}
