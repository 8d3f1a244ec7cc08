namespace InternetTicketing.Domain.Tests
{
    using System;
    using System.IO;
    using System.Linq;
    using System.Web;
    using System.Web.Hosting;
    using InternetTicketing.Domain.Services;
    using Ninject;
    using Vista.StandIn;
    using Xunit;

    public class SalesAvailabilityTests
    {
        [Fact]
        public void ClosedCinemaIsClosedForSales()
        {
            // A non-local address with the website open leaves only the cinema's closed state to
            // decide.
            Assert.Equal(SalesAvailabilityStatus.CinemaIsClosed, Status("10.0.0.5", "N", "002"));
        }

        [Theory]
        [InlineData("127.0.0.1", "Y", "002", SalesAvailabilityStatus.Available)] // admin comes first
        [InlineData("10.0.0.5", "Y", "002", SalesAvailabilityStatus.WebsiteIsClosed)] // then the website
        [InlineData("10.0.0.5", "N", "001", SalesAvailabilityStatus.Available)]
        public void StatusFollowsAdminThenWebsiteThenCinema(string remoteAddress, string websiteClosed, string cinemaId, SalesAvailabilityStatus expected)
        {
            Assert.Equal(expected, Status(remoteAddress, websiteClosed, cinemaId));
        }

        [Fact]
        public void NullCinemaThrowsEvenForAdmin()
        {
            var service = Service("127.0.0.1");
            // The null check happens before the admin rule, so a local request still throws.
            Assert.Throws<ArgumentNullException>(() => service.GetSalesAvailablityStatus(null));
        }

        private static SalesAvailabilityStatus Status(string remoteAddress, string websiteClosed, string cinemaId)
        {
            var service = Service(remoteAddress);
            TestSite.Setting("IT_WebsiteClosedForSales", websiteClosed);
            return service.GetSalesAvailablityStatus(VistaData.Current.Cinemas.Single(c => c.ID == cinemaId));
        }

        /// <summary>
        /// Under Mono, HttpRequest.IsLocal needs a worker request (TestSite's request has none and
        /// throws), so the current request here is one from the given remote address.
        /// </summary>
        private static ISalesAvailabilityService Service(string remoteAddress)
        {
            var kernel = TestSite.Start();
            // HttpContext.Current is set before the service is resolved, so the service sees this
            // request.
            HttpContext.Current = new HttpContext(new RemoteRequest(remoteAddress));
            return kernel.Get<ISalesAvailabilityService>();
        }

        /// <summary>
        /// A worker request whose only change is the remote address it reports. The page and empty
        /// query are fixed, and any output is written to an unused StringWriter.
        /// </summary>
        private sealed class RemoteRequest : SimpleWorkerRequest
        {
            private readonly string _remoteAddress;

            public RemoteRequest(string remoteAddress)
                : base("Default.aspx", "", new StringWriter())
            {
                _remoteAddress = remoteAddress;
            }

            public override string GetRemoteAddress()
            {
                return _remoteAddress;
            }
        }
    }
}
