/*
 * Tests when IDisplayModeSwitchingService redirects a visitor between the desktop and mobile
 * sites, judged from the user agent, a visSelectedInstance cookie and the BrowsingMobileUri
 * setting. FakeHttpContext supplies a request with a settable user agent, sign-in state and
 * cookies.
 */
namespace InternetTicketing.Domain.Tests
{
    using System;
    using System.Web;
    using InternetTicketing.Domain.Services;
    using InternetTicketing.Infrastructure.Mobile;
    using Ninject;
    using Ninject.Parameters;
    using Xunit;

    public class DisplayModeTests
    {
        public const string Phone = "Mozilla/5.0 (iPhone; CPU iPhone OS 17_0 like Mac OS X) Mobile/15E148";
        public const string Pc = "Mozilla/5.0 (Windows NT 10.0; Win64; x64) Firefox/128.0";

        [Fact]
        public void SendsAMobileVisitorOfTheDesktopSiteToTheMobileHome()
        {
            var service = TestSite.Start().Get<IDisplayModeSwitchingService>();
            // A phone on the default desktop instance is sent to the mobile home on the same host.
            Assert.Equal("http://127.0.0.1:8080/mobile/", service.AutomateDisplayModeSwitch(new FakeHttpContext(Phone)).RequiredUriRedirect);
        }

        /// <summary>
        /// No redirect happens when the agent matches the instance, when the desktop was chosen by
        /// cookie, or when BrowsingMobileUri is set to the desktop site itself or is blank. A
        /// visSelectedInstance of Tablet still redirects.
        /// </summary>
        [Theory]
        [InlineData(VistaWebInstance.Desktop, Pc, null, null)]
        [InlineData(VistaWebInstance.Mobile, Phone, null, null)]
        [InlineData(VistaWebInstance.Desktop, Phone, "desktop", null)]
        [InlineData(VistaWebInstance.Desktop, Phone, "Tablet", null, true)]
        [InlineData(VistaWebInstance.Desktop, Phone, null, "http://127.0.0.1:8080/")]
        [InlineData(VistaWebInstance.Desktop, Phone, null, "")]
        public void RedirectsOnlyWhenBothSitesDifferAndNoInstanceWasChosen(VistaWebInstance instance, string userAgent, string chosenInstance, string browsingMobileUri, bool redirects = false)
        {
            var kernel = TestSite.Start();
            if (browsingMobileUri != null)
            {
                TestSite.Setting("BrowsingMobileUri", browsingMobileUri);
            }

            var cookies = chosenInstance == null ? new HttpCookie[0] : new[] { new HttpCookie("visSelectedInstance", chosenInstance) };
            // The ConstructorArgument overrides the instance the service is built for, so the same
            // settings can be tested from either site.
            var service = kernel.Get<DisplayModeSwitchingService>(new ConstructorArgument("vistaWebInstance", instance));
            var redirect = service.AutomateDisplayModeSwitch(new FakeHttpContext(userAgent, false, cookies)).RequiredUriRedirect;
            Assert.Equal(redirects, redirect != null);
        }
    }

    /// <summary>A request with the user agent, sign-in state and cookies given (HttpRequest has no settable User-Agent).</summary>
    internal class FakeHttpContext : HttpContextBase
    {
        private readonly FakeRequest _request = new FakeRequest();

        public FakeHttpContext(string userAgent, bool authenticated = false, params HttpCookie[] cookies)
        {
            _request.Agent = userAgent;
            _request.Authenticated = authenticated;
            foreach (var cookie in cookies)
            {
                _request.Cookies.Add(cookie);
            }
        }

        public override HttpRequestBase Request => _request;

        private class FakeRequest : HttpRequestBase
        {
            private readonly HttpCookieCollection _cookies = new HttpCookieCollection();

            public string Agent { get; set; }

            public bool Authenticated { get; set; }

            /// <summary>
            /// Every fake request is for the desktop site root, the host the redirect targets are
            /// compared against.
            /// </summary>
            public override Uri Url => new Uri("http://127.0.0.1:8080/");

            public override string UserAgent => Agent;

            public override bool IsAuthenticated => Authenticated;

            public override HttpCookieCollection Cookies => _cookies;
        }
    }
}
