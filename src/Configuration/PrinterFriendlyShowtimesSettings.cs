/*
 * Maps the IT_PrintPreviewSortOrder system setting onto the print preview sort order for
 * printer-friendly showtimes.
 */
using System;
using Vista.Connect.Repositories;

namespace InternetTicketing.Domain.Configuration
{
    public class PrinterFriendlyShowtimesSettings : IPrinterFriendlyShowtimesSettings
    {
        private readonly IConfigurationRepository _configurationRepository;

        public PrinterFriendlyShowtimesSettings(IConfigurationRepository configurationRepository)
        {
            _configurationRepository = configurationRepository;
        }

        public PrintPreviewSortOrder PrintPreviewSortOrder
        {
            get
            {
                var setting = _configurationRepository.GetSystemSetting<string>("IT_PrintPreviewSortOrder");
                // The value is lower-cased first, so "Film Sequence Number" in any casing picks
                // FilmSequenceNumber and every other value gives Alphabetical. The setting must
                // not be null, because ToLowerInvariant is called on it directly.
                switch (setting.ToLowerInvariant())
                {
                    case "film sequence number":
                        return PrintPreviewSortOrder.FilmSequenceNumber;
                    default:
                        return PrintPreviewSortOrder.Alphabetical;
                }
            }
        }
    }
}
