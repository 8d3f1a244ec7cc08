/*
 * A mutable sub-menu entry. Its constructor copies all five arguments into settable properties
 * without any checks.
 */
namespace InternetTicketing.Infrastructure
{
    /// <summary>
    /// An entry of a navigation menu item's sub-menu.
    /// </summary>
    public class SubNavigationMenuItem
    {
        public SubNavigationMenuItem(string url, string text, NavigationMenuOption navigationMenuOption, string id, SubNavMenuType subNavMenuType)
        {
            Url = url;
            Text = text;
            NavigationMenuOption = navigationMenuOption;
            Id = id;
            SubNavMenuType = subNavMenuType;
        }

        public string Url { get; set; }

        public string Text { get; set; }

        public NavigationMenuOption NavigationMenuOption { get; set; }

        /// <summary>
        /// No format is enforced, so a null or empty id is stored as given.
        /// </summary>
        public string Id { get; set; }

        public SubNavMenuType SubNavMenuType { get; set; }
    }
}
