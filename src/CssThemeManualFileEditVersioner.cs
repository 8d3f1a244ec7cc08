namespace InternetTicketing.Domain
{
    using InternetTicketing.Domain.Services;
    using InternetTicketing.Infrastructure.Routing;

    /// <summary>
    /// CssThemeManualFileEditVersioner - a way for the application to be able to version the manually edited CSS file
    /// </summary>
    public class CssThemeManualFileEditVersioner : IManualFileEditVersioner
    {
        /// <summary>
        /// The theme version number
        /// </summary>
        private readonly string _themeVersionNumber;

        /// <summary>
        /// Initializes a new instance of the <see cref="CssThemeManualFileEditVersioner"/> class.
        /// </summary>
        /// <param name="internetTicketingConfigurationService">The internet ticketing configuration service.</param>
        public CssThemeManualFileEditVersioner(IInternetTicketingConfigurationService internetTicketingConfigurationService)
        {
            // The version is read once here, so a later change to CssThemeVersionNumber is not
            // seen by this instance.
            _themeVersionNumber = internetTicketingConfigurationService.CssThemeVersionNumber;
        }

        /// <summary>
        /// Gets the version number for the theme.
        /// </summary>
        /// <returns>A version number should return, e.g. abcd1234.</returns>
        public string GetVersionNumber()
        {
            // Returned exactly as configured, with no default applied, so an unset value passes
            // straight through.
            return _themeVersionNumber;
        }
    }
}
