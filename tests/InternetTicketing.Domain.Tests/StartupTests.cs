/*
 * Checks that application startup fills the static URL holders BrowsingUrls, TicketingUrls and
 * ContentDelivery from the site settings. Each test starts the test site, may change settings, and
 * then calls RegisterSiteUrls through Register for a chosen instance. Register has to come after
 * the settings change, because the static holders keep whatever the last registration wrote. Other
 * tests read the app id and trace flag from a temporary common ini through TempIniFolder, and
 * check log file names for each instance.
 */
namespace InternetTicketing.Domain.Tests
{
    using System;
    using System.IO;
    using System.Linq;
    using InternetTicketing.Domain.Configuration;
    using InternetTicketing.Infrastructure.Mobile;
    using InternetTicketing.Infrastructure.Routing;
    using Ninject;
    using Ninject.Parameters;
    using Vista.Common;
    using Vista.Connect;
    using Xunit;

    public class StartupTests
    {
        [Fact]
        public void RegistersTheBrowsingTicketingAndCdnUrlsOfTheSite()
        {
            TestSite.Start();
            // Starting the test site alone already registers URLs from its default settings.
            Assert.Equal("http://127.0.0.1:8080/movies/now-showing", BrowsingUrls.GetNowShowingUrl());
            Assert.Equal("http://127.0.0.1:8080/ticketing/shop", TicketingUrls.GetOnlineShopUrl());
            Assert.Equal("http://127.0.0.1:8080/cdn/", ContentDelivery.CdnUri.AbsoluteUri);
            Assert.Equal("http://127.0.0.1:8080/connectcdn/", ContentDelivery.ConnectCdnUri.AbsoluteUri);
            Assert.Equal("classic", ContentDelivery.CssThemeName);
            Assert.Equal("1", ContentDelivery.CssThemeVersioner.GetVersionNumber());
        }

        [Fact]
        public void EveryBindingOfTheDomainModuleResolves()
        {
            var kernel = TestSite.Start();
            // Each service bound by the domain module must resolve to a non-null instance.
            foreach (var binding in kernel.GetModules().OfType<InternetTicketingDomainDependencyModule>().Single().Bindings)
            {
                Assert.NotNull(kernel.Get(binding.Service));
            }
        }

        [Theory]
        [InlineData(VistaWebInstance.Mobile, null, "http://127.0.0.1:8080/mobile/movies/now-showing", "http://127.0.0.1:8080/ticketing/mobile/shop", "http://127.0.0.1:8080/cdn/mobile/")]
        [InlineData(VistaWebInstance.Mobile, "BrowsingMobileUri TicketingMobileUri InternetTicketingMobileCdnUri", "http://127.0.0.1:8080/movies/now-showing", "http://127.0.0.1:8080/ticketing/shop", "http://127.0.0.1:8080/cdn/")]
        [InlineData(VistaWebInstance.Desktop, "TicketingUri InternetTicketingCdnUri", "http://127.0.0.1:8080/movies/now-showing", "http://127.0.0.1:8080/ticketing/mobile/shop", "http://127.0.0.1:8080/cdn/mobile/")]
        public void InstanceUsesItsOwnUrisOrTheOtherInstancesWhenBlank(VistaWebInstance instance, string blankSettings, string nowShowing, string shop, string cdn)
        {
            var kernel = TestSite.Start();
            // The row's keys are space-separated and each one is blanked before registration.
            foreach (var key in (blankSettings ?? "").Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries))
            {
                TestSite.Setting(key, "");
            }

            // The mobile instance uses the mobile URIs; when those are blank it uses the desktop
            // ones, and the desktop instance likewise falls back to the mobile URIs.
            Register(kernel, instance);
            Assert.Equal(nowShowing, BrowsingUrls.GetNowShowingUrl());
            Assert.Equal(shop, TicketingUrls.GetOnlineShopUrl());
            Assert.Equal(cdn, ContentDelivery.CdnUri.AbsoluteUri);
        }

        [Theory]
        [InlineData("BrowsingUri", "BrowsingMobileUri", "No browsing URI configured")]
        [InlineData("TicketingUri", "TicketingMobileUri", "No ticketing URI configured")]
        [InlineData("InternetTicketingCdnUri", "InternetTicketingMobileCdnUri", "No Internet Ticketing CDN URI configured")]
        public void ThrowsWhenNeitherUriOfASiteIsSet(string desktopKey, string mobileKey, string message)
        {
            var kernel = TestSite.Start();
            // Whitespace and null both count as unset, so with both keys unset registration throws
            // the row's message.
            TestSite.Setting(desktopKey, " ");
            TestSite.Setting(mobileKey, null);
            Assert.Equal(message, Assert.Throws<Exception>(() => Register(kernel, VistaWebInstance.Desktop)).Message);
        }

        [Fact]
        public void AddsTheTrailingSlashAndKeepsSeatFirstOrdering()
        {
            var kernel = TestSite.Start();
            // "/tix" has no trailing slash; one is added so "shop" lands under it.
            TestSite.Setting("TicketingUri", "http://127.0.0.1:8080/tix");
            TestSite.Setting("IT_EnableSeatFirstOrdering", "Y");
            Register(kernel, VistaWebInstance.Desktop);
            Assert.Equal("http://127.0.0.1:8080/tix/shop", TicketingUrls.GetOnlineShopUrl());
            Assert.True(TicketingUrls.EnableSeatFirstOrdering);
        }

        [Theory]
        [InlineData("dark", "v2", "dark", "v2")]
        [InlineData(" ", " ", "_default", null)]
        [InlineData(null, null, "_default", null)]
        public void CssThemeFallsBackToTheDefaultAndABlankVersionIsNull(string theme, string version, string expectedTheme, string expectedVersion)
        {
            var kernel = TestSite.Start();
            // A blank or null theme gives "_default", and a blank or null version gives a null
            // version number.
            TestSite.Setting("IT_CssThemeName", theme);
            TestSite.Setting("IT_CssThemeVersionNumber", version);
            Register(kernel, VistaWebInstance.Desktop);
            Assert.Equal(expectedTheme, ContentDelivery.CssThemeName);
            Assert.Equal(expectedVersion, ContentDelivery.CssThemeVersioner.GetVersionNumber());
        }

        [Theory]
        [InlineData("[GENERAL]\nDBAppId=SHOP\nWriteTraceLog=Y", "SHOP", true)]
        [InlineData("[general]\ndbappid=SHOP\nwritetracelog=y", "SHOP", false)]
        [InlineData("[GENERAL]", "WEBFRAMEWORK", false)]
        public void ApplicationReadsAppIdAndTraceFlagFromTheCommonIni(string ini, string appId, bool traceLog)
        {
            var kernel = TestSite.Start();
            // The lowercase row still reads the app id but its trace flag comes out false, and
            // with no keys at all the app id is WEBFRAMEWORK.
            using (new TempIniFolder("InternetTicketing", ini))
            {
                Assert.Equal(appId, InternetTicketingApplication.DatabaseAppId);
                Assert.Equal(appId, ((DatabaseConnectionIdentifiers)kernel.Get<IDatabaseConnectionIdentifiers>()).AppId);
                Assert.Equal(traceLog, InternetTicketingApplication.TraceLog);
            }
        }

        [Theory]
        [InlineData(VistaWebInstance.Desktop, "InternetTicketing")]
        [InlineData(VistaWebInstance.Mobile, "InternetTicketingMobile")]
        [InlineData(VistaWebInstance.Ticketing, "InternetTicketing")]
        public void LogFileIsNamedForTheInstance(VistaWebInstance instance, string fileName)
        {
            // Only Mobile gets its own log file name; Desktop and Ticketing share
            // InternetTicketing.
            Assert.Equal(fileName, InternetTicketingApplication.LogFileName(instance));
        }

        private static void Register(IKernel kernel, VistaWebInstance instance)
        {
            // The named constructor argument sets the instance for this one resolution, in place
            // of whatever the kernel would supply.
            kernel.Get<InternetTicketingAppStartup>(new ConstructorArgument("vistaWebInstance", instance)).RegisterSiteUrls();
        }
    }

    /// <summary>Points Vista.Common.Config at a temporary folder holding the given ini files (name, text, name, text…) until disposed.</summary>
    internal sealed class TempIniFolder : IDisposable
    {
        /// <summary>
        /// The folder in use before construction, restored on Dispose.
        /// </summary>
        private readonly string _previous = Config.IniFolder;
        /// <summary>
        /// A new folder name for each instance.
        /// </summary>
        private readonly string _folder = Path.Combine(Path.GetTempPath(), "ini-" + Guid.NewGuid().ToString("N"));

        public TempIniFolder(params string[] namesAndTexts)
        {
            Directory.CreateDirectory(_folder);
            // Arguments come in name and text pairs, so the count must be even; the last name
            // without a text would index past the end.
            for (var i = 0; i < namesAndTexts.Length; i += 2)
            {
                File.WriteAllText(Path.Combine(_folder, namesAndTexts[i] + ".ini"), namesAndTexts[i + 1]);
            }

            // The folder is switched only after every file has been written.
            Config.IniFolder = _folder;
        }

        public void Dispose()
        {
            // The previous folder is restored before the temporary one and its files are deleted.
            Config.IniFolder = _previous;
            Directory.Delete(_folder, true);
        }
    }
}
