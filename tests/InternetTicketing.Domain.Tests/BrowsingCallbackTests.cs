/*
 * Checks that BrowsingCallbackService posts a purchase as JSON to the external browsing site
 * linked to the user session, and posts nothing when the browsing ini disables it or no site is
 * linked. ExternalSite stores a local URI on IUserSessionStateService before each test calls the
 * service. Only the first test listens there.
 */
namespace InternetTicketing.Domain.Tests
{
    using System;
    using System.IO;
    using System.Net;
    using System.Net.Sockets;
    using System.Threading.Tasks;
    using InternetTicketing.Domain.Services;
    using InternetTicketing.Infrastructure.Routing;
    using Ninject;
    using Vista.Connect;
    using Xunit;

    public class BrowsingCallbackTests
    {
        /// <summary>
        /// The three fields here appear in the expected JSON body in the same order.
        /// </summary>
        private static readonly Order Purchase = new Order { UserSessionId = "S1", BookingNumber = "B1", VistaTransNumber = "T1" };

        [Fact]
        public void PostsThePurchaseToTheExternalBrowsingSite()
        {
            var kernel = TestSite.Start();
            var site = ExternalSite(kernel);
            using (var listener = new HttpListener())
            {
                listener.Prefixes.Add(site);
                listener.Start();
                // The background task serves one request and returns its method, URL and body as
                // one string. It closes the response so that the service's post can complete.
                var received = Task.Run(() =>
                {
                    var context = listener.GetContext();
                    using (var reader = new StreamReader(context.Request.InputStream))
                    {
                        var request = context.Request.HttpMethod + " " + context.Request.Url + " " + reader.ReadToEnd();
                        context.Response.Close();
                        return request;
                    }
                });

                kernel.Get<BrowsingCallbackService>().PostPurchaseConfirmationCallback(Purchase);

                // The ten-second bound keeps a missing callback from hanging the test run.
                Assert.True(received.Wait(TimeSpan.FromSeconds(10)), "no callback");
                // The service appends purchase-callback to the linked site URI.
                Assert.Equal("POST " + site + "purchase-callback {\"UserSessionId\":\"S1\",\"BookingNumber\":\"B1\",\"VistaTransNumber\":\"T1\"}", received.Result);
            }
        }

        [Fact]
        public void PostsNothingWhenNoExternalBrowsingSiteIsEnabled()
        {
            var kernel = TestSite.Start();
            ExternalSite(kernel); // nothing listens there: a post would throw
            // This copies the real browsing ini with Enabled=Y turned into Enabled=N;
            // TempIniFolder supplies it inside the using block.
            var browsingIni = File.ReadAllText(Path.Combine(TestSite.AppData, "InternetTicketing_Browsing.ini")).Replace("Enabled=Y", "Enabled=N");
            using (new TempIniFolder("InternetTicketing_Browsing", browsingIni))
            {
                kernel.Get<BrowsingCallbackService>().PostPurchaseConfirmationCallback(Purchase);
            }
        }

        [Fact]
        public void PostsNothingForASessionWithNoExternalBrowsingSite()
        {
            var kernel = TestSite.Start();
            // No site has been linked in this session, so there is no callback URL and the call
            // must return without posting.
            Assert.Null(BrowsingUrls.GetPurchaseCallbackUrl());
            kernel.Get<BrowsingCallbackService>().PostPurchaseConfirmationCallback(Purchase);
        }

        /// <summary>Links the session to an external browsing site on a free local port; returns its URI.</summary>
        private static string ExternalSite(IKernel kernel)
        {
            // Port 0 makes the OS choose a free port. The TCP listener is stopped straight away so
            // that HttpListener can bind that port.
            var port = new TcpListener(IPAddress.Loopback, 0);
            port.Start();
            var uri = string.Format("http://127.0.0.1:{0}/external/", ((IPEndPoint)port.LocalEndpoint).Port);
            port.Stop();
            kernel.Get<IUserSessionStateService>().ExternalUserSessionBrowserSiteUri = new Uri(uri);
            return uri;
        }
    }
}
