namespace InternetTicketing.Infrastructure
{
    using System.Collections.Generic;

    /// <summary>
    /// A top-level entry of the navigation menu, with its optional sub-menu.
    /// </summary>
    public class NavigationMenuItem
    {
        public NavigationMenuItem(
            string url,
            string text,
            NavigationMenuOption navigationMenuOption,
            IEnumerable<SubNavigationMenuItem> subItems = null,
            bool isHighlighted = false,
            bool openInNewWindow = false)
        {
            Url = url;
            Text = text;
            NavigationMenuOption = navigationMenuOption;
            SubItems = subItems;
            IsHighlighted = isHighlighted;
            OpenInNewWindow = openInNewWindow;
        }

        public string Url { get; set; }

        public string Text { get; set; }

        public NavigationMenuOption NavigationMenuOption { get; set; }

        public IEnumerable<SubNavigationMenuItem> SubItems { get; set; }

        /// <summary>
        /// Set for the entries drawn with emphasis: events and experiences, and corporate vouchers.
        /// </summary>
        public bool IsHighlighted { get; set; }

        /// <summary>
        /// Set for the corporate vouchers entry, which links to a separate site.
        /// </summary>
        public bool OpenInNewWindow { get; set; }

        public ICollection<string> CssTags { get; } = new List<string>();
    }
}
