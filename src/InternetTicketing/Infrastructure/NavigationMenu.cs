/*
 * Holds the built menu entries, the option marked as selected and a dual-language flag; it builds
 * nothing itself.
 */
namespace InternetTicketing.Infrastructure
{
    using System.Collections.Generic;

    /// <summary>
    /// The site's top navigation menu.
    /// </summary>
    public class NavigationMenu
    {
        public IEnumerable<NavigationMenuItem> MenuItems { get; set; }

        public NavigationMenuOption SelectedNavItem { get; set; }

        public bool IsInDualLanguageMode { get; set; }
    }
}
