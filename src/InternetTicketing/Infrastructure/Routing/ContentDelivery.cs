namespace InternetTicketing.Infrastructure.Routing
{
    using System;

    using InternetTicketing.Infrastructure.Mobile;

    /// <summary>
    /// The content delivery network addresses and the CSS theme of the site.
    /// </summary>
    public static class ContentDelivery
    {
        public static Uri ConnectCdnUri { get; private set; }

        /// <summary>
        /// The CDN URI of the current instance (the mobile one for the Mobile instance).
        /// </summary>
        public static Uri CdnUri { get; private set; }

        public static string CssThemeName { get; set; }

        public static IManualFileEditVersioner CssThemeVersioner { get; set; }

        public static void Initialize(Uri connectCdnUri, Uri cdnUri, Uri cdnMobileUri, VistaWebInstance vistaWebInstance)
        {
            ConnectCdnUri = connectCdnUri;
            CdnUri = vistaWebInstance == VistaWebInstance.Mobile ? cdnMobileUri : cdnUri;
        }
    }
}
