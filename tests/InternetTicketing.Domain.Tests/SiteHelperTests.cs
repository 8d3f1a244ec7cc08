/*
 * Covers a set of domain helpers, each resolved from a freshly started test site or built
 * directly. It checks the current cinema and film lookups, cache and ini settings read from
 * temporary ini files, and the friendly-errors flag read from an application config in a separate
 * AppDomain. It also checks the browsing site URI and its session override, CDN image identifiers
 * for scheduled films, loyalty email links, and the order time limit.
 */
namespace InternetTicketing.Domain.Tests
{
    using System;
    using System.IO;
    using InternetTicketing.Domain.Configuration;
    using InternetTicketing.Domain.Emails;
    using InternetTicketing.Domain.Routing;
    using InternetTicketing.Domain.Services;
    using InternetTicketing.Infrastructure.Mobile;
    using InternetTicketing.Infrastructure.Routing;
    using Ninject;
    using Vista.Cdn.Client;
    using Vista.Connect;
    using Vista.Connect.Email;
    using Xunit;

    public class SiteHelperTests
    {
        [Theory]
        [InlineData("002", "001", "002")]
        [InlineData(null, "002", "002")]
        [InlineData("", null, null)]
        public void CurrentCinemaIsTheRequestedOneElseTheOrders(string requested, string orderCinema, string expected)
        {
            var service = TestSite.Start().Get<ICurrentSessionQueryService>();
            Assert.Equal("F456", service.GetCurrentFilm("002", "HO00000456").FilmHOCode);
            // A requested cinema wins over the order's cinema, and null falls back to the order's.
            // An empty request with no order cinema finds nothing, and ?. turns that into null.
            Assert.Equal(expected, service.GetCurrentCinema(new Order { CinemaId = orderCinema }, requested)?.ID);
        }

        [Theory]
        [InlineData("[CACHING]\nOutputCacheTimeoutInMinutes=5\nClubCacheTimeoutInMinutes=3", 5, true, 3)]
        [InlineData("[caching]\noutputcachetimeoutinminutes=0\nClubCacheTimeoutInMinutes=x", 0, false, 1)]
        [InlineData("[GENERAL]", 10, true, 1)]
        public void CacheSettingsComeFromTheIniElseTheirDefaults(string ini, int outputMinutes, bool outputCache, int clubMinutes)
        {
            var kernel = TestSite.Start();
            // The ini text is written as InternetTicketing.ini in a temporary folder that is
            // swapped in until the using block ends.
            using (new TempIniFolder("InternetTicketing", ini))
            {
                // The cast to the concrete class exposes the club timeout in minutes. The rows
                // show that section and key names ignore case, 0 minutes turns the output cache
                // off, an unreadable "x" falls back to 1, and a missing section gives 10 and 1.
                var settings = (CacheSettings)kernel.Get<ICacheSettings>();
                Assert.Equal(TimeSpan.FromMinutes(outputMinutes), settings.OutputCacheTimeout);
                Assert.Equal(outputCache, settings.EnableOutputCache);
                Assert.Equal(clubMinutes, settings.ClubCacheTimeoutInMinutes);
            }
        }

        [Theory]
        [InlineData(VistaWebInstance.Desktop, null)]
        [InlineData(VistaWebInstance.Mobile, "InternetTicketingMobile_")]
        public void IniSettingsReadTheInstancesFileAndThrowWhenTheValueIsMissing(VistaWebInstance instance, string missingFile)
        {
            TestSite.Start();
            // Both ini settings classes are checked; their file names differ only in the Browsing
            // or Ticketing part.
            foreach (var settings in new IIniSettings[] { new BrowsingIniSettings(instance), new TicketingIniSettings(instance) })
            {
                var file = settings is BrowsingIniSettings ? "Browsing" : "Ticketing";
                if (missingFile == null)
                {
                    // The desktop instance finds the URL in its ini file.
                    Assert.Equal("http://127.0.0.1:8090/WSVistaWebClient/", settings.WebServiceWebClientUrl);
                }
                else
                {
                    var e = Assert.Throws<Exception>(() => settings.WebServiceWebClientUrl);
                    // For the mobile instance the expected message names the file it tried, for
                    // example InternetTicketingMobile_Browsing.ini.
                    Assert.Equal("Cannot find value for setting Urls/WSVistaWebClient in " + missingFile + file + ".ini", e.Message);
                }
            }
        }

        [Theory]
        [InlineData("False", false)]
        [InlineData("false", true)]
        [InlineData(null, true)]
        public void OnlyFalseTurnsFriendlyErrorsOff(string value, bool friendly)
        {
            // DebugSettings reads the application's own config file: a domain of its own gets one with this value.
            var file = Path.GetTempFileName();
            // The appSettings entry is written only when the row gives a value, so the null row
            // has no key at all.
            File.WriteAllText(file, "<configuration><appSettings>" + (value == null ? "" : "<add key=\"DisplayFriendlyErrors\" value=\"" + value + "\" />") + "</appSettings></configuration>");
            // The new domain shares this base directory so it can load the test assembly, and it
            // uses the temporary file as its configuration.
            var domain = AppDomain.CreateDomain("config", null, new AppDomainSetup { ApplicationBase = AppDomain.CurrentDomain.BaseDirectory, ConfigurationFile = file });
            try
            {
                // The callback runs inside the other domain and captures no locals. Its result
                // comes back through that domain's data slot.
                domain.DoCallBack(() => AppDomain.CurrentDomain.SetData("friendly", new DebugSettings().DisplayFriendyErrors));
                Assert.Equal(friendly, domain.GetData("friendly"));
            }
            finally
            {
                // The domain is unloaded and the temporary file deleted even when the assertion
                // fails.
                AppDomain.Unload(domain);
                File.Delete(file);
            }
        }

        [Fact]
        public void BrowsingSiteUriIsTheSessionsOverrideElseTheConfiguredOne()
        {
            var kernel = TestSite.Start();
            TestSite.Setting("BrowsingUri", "http://127.0.0.1:8080/site");
            var provider = kernel.Get<IBrowsingSiteUriProvider>();
            // The configured URI has no trailing slash, and the provider's result is expected to
            // have one.
            Assert.Equal("http://127.0.0.1:8080/site/", provider.GetBrowsingSiteUri().AbsoluteUri);

            // A session override replaces the configured URI for the interface's provider.
            kernel.Get<IUserSessionStateService>().ExternalUserSessionBrowserSiteUri = new Uri("http://127.0.0.1:9999/external");
            Assert.Equal("http://127.0.0.1:9999/external/", provider.GetBrowsingSiteUri().AbsoluteUri);
            // The default provider ignores the session override and keeps the configured URI.
            Assert.Equal("http://127.0.0.1:8080/site/", kernel.Get<DefaultBrowsingSiteUriProvider>().GetBrowsingSiteUri().AbsoluteUri);
        }

        [Theory]
        [InlineData("HO 1/2", "F1", EntityReferenceScheme.FilmHOPK, "HO%2b1%252f2")]
        [InlineData(" ", "F&1", EntityReferenceScheme.FHOCode, "F%25261")]
        [InlineData(null, "", EntityReferenceScheme.FLCode, "SF1")]
        public void CdnImageIdentifierPrefersTheHopkThenTheHoCodeThenTheFilmCode(string hopk, string hoCode, EntityReferenceScheme scheme, string identifier)
        {
            // A blank HOPK falls back to the HO code, and a null HOPK with an empty HO code falls
            // back to the scheduled film id. Identifiers are escaped: "F&1" becomes "F%25261",
            // where '&' is written as %26 and that '%' is escaped again as %25.
            var image = CdnImageIdentifier.GetForScheduledFilm(new ScheduledFilm { ScheduledFilmId = "SF1", FilmHOPK = hopk, FilmHOCode = hoCode });
            Assert.Equal(scheme, image.ReferenceScheme);
            Assert.Equal(identifier, image.Identifier);
        }

        [Fact]
        public void ActivationEmailLinksToTheBrowsingSite()
        {
            // The cast to the concrete class is what exposes the URL methods; both URLs are built
            // under the browsing site's /loyalty path.
            var urls = (LoyaltyActivationPurchaseEmailUrls)TestSite.Start().Get<ILoyaltyActivationPurchaseEmailUrls>();
            Assert.Equal("http://127.0.0.1:8080/loyalty", urls.GetLoyaltyHomePageUrl());
            Assert.Equal("http://127.0.0.1:8080/loyalty/activate/1000002/A1", urls.GetLoyaltyActivationPageUrl("1000002", "A1"));
        }

        [Theory]
        [InlineData(0, true)]
        [InlineData(290, true)]
        [InlineData(296, false)]
        public void OrderHasTimeLeftUntilFiveSecondsBeforeItsLimit(int secondsGone, bool timeLeft)
        {
            // StartTime is moved back by the row's seconds from now. The rows put the cutoff
            // between 290 and 296 seconds after StartTime.
            var tracker = new OrderTimeTracker { StartTime = DateTime.Now.AddSeconds(-secondsGone) };
            Assert.Equal(timeLeft, tracker.HasTimeLeft);
        }
    }
}
