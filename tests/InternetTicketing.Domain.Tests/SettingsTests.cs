/*
 * Checks how the configuration classes turn raw system settings into typed values. Each test
 * starts the test site, writes one or two settings through TestSite.Setting, and reads a property
 * from a class resolved from the kernel. The rows fix the parsing rules: which names must match
 * exactly, which ignore case, what a missing or blank value turns into, and which values throw.
 */
namespace InternetTicketing.Domain.Tests
{
    using System.IO;
    using InternetTicketing.Domain.Configuration;
    using InternetTicketing.Domain.Services;
    using Ninject;
    using Vista.Connect;
    using Vista.StandIn;
    using Xunit;

    public class SettingsTests
    {
        [Fact]
        public void ConfigurationServiceReadsTheSystemSettingsAtEachRead()
        {
            var kernel = TestSite.Start();
            var settings = kernel.Get<IInternetTicketingConfigurationService>();
            // These first values come straight from the test site's defaults.
            Assert.Equal("http://127.0.0.1:8080/", settings.BrowsingUri);
            Assert.Equal(new[] { "127.0.0.1", "localhost" }, settings.AllowedRedirectTargetHosts);
            Assert.Equal("WEBSERVER01", settings.WorkstationName);
            Assert.Equal("http://127.0.0.1:8080/mobile/", kernel.Get<ISiteUriSettings>().BrowsingMobileUri);
            TestSite.Setting("IT_ClientClass", "KIOSK");
            // The setting changes after start, and a newly resolved service reports the new sales
            // channel.
            Assert.Equal("KIOSK", kernel.Get<InternetTicketingConfigurationService>().SalesChannel);
        }

        [Theory]
        [InlineData("a.example;b.example", 2)]
        [InlineData("", 1)]
        [InlineData(null, 0)]
        public void RedirectHostsSplitOnSemicolonsAndOnlyAMissingSettingGivesNone(string value, int count)
        {
            var kernel = TestSite.Start();
            TestSite.Setting("IT_AllowedRedirectTargetHosts", value);
            // "a.example;b.example" gives 2 hosts, an empty string still gives 1 empty entry, and
            // only null gives none.
            Assert.Equal(count, kernel.Get<IInternetTicketingConfigurationService>().AllowedRedirectTargetHosts.Count);
        }

        [Theory]
        [InlineData("Yes", LoyaltyBkFeeMode.Yes)]
        [InlineData("No", LoyaltyBkFeeMode.No)]
        [InlineData("CARDHOLDERSONLY", LoyaltyBkFeeMode.CardholderOnly)]
        [InlineData("yes", LoyaltyBkFeeMode.CardholderOnly)]
        [InlineData(null, LoyaltyBkFeeMode.CardholderOnly)]
        public void BookingFeeModeMatchesExactlyElseCardholdersOnly(string value, LoyaltyBkFeeMode mode)
        {
            var kernel = TestSite.Start();
            TestSite.Setting("IT_LoyaltyMemberNoBookingFee", value);
            // Only "Yes" and "No" in exact case are recognised. "yes", null and anything else give
            // CardholderOnly.
            Assert.Equal(mode, kernel.Get<InternetTicketingConfigurationService>().LoyaltyMemberNoBookingFee);
        }

        [Theory]
        [InlineData("Allowed", true, false)]
        [InlineData("NotAllowed", false, false)]
        [InlineData("AllowedWithWarning", true, true)]
        [InlineData("2", true, true)]
        public void CompanionSeatModeGivesAllowAndWarn(string value, bool allowed, bool warned)
        {
            var kernel = TestSite.Start();
            TestSite.Setting("IT_PurchaseCompanionSeatsSeparately", value);
            var seating = kernel.Get<IWebSeatingSettings>();
            // Allowed allows without a warning, NotAllowed does neither, and both
            // AllowedWithWarning and "2" allow with a warning.
            Assert.Equal(allowed, seating.AllowPurchaseOfCompanionSeatWithoutWheelchairSeat);
            Assert.Equal(warned, seating.WarnWhenPurchasingCompanionSeatWithoutWheelchairSeat);
        }

        [Theory]
        [InlineData("allowed")]
        [InlineData(null)]
        public void UnreadableCompanionSeatModeThrows(string value)
        {
            var kernel = TestSite.Start();
            TestSite.Setting("IT_PurchaseCompanionSeatsSeparately", value);
            // The exception comes when the property is read, and its message names the setting.
            // Lowercase "allowed" and null both fail.
            var e = Assert.Throws<InvalidDataException>(() => kernel.Get<IWebSeatingSettings>().AllowPurchaseOfCompanionSeatWithoutWheelchairSeat);
            Assert.Contains("IT_PurchaseCompanionSeatsSeparately", e.Message);
        }

        [Theory]
        [InlineData("Default", "Manual")]
        [InlineData("Auto", "Auto")]
        public void SeatSelectionModeDefaultTakesConnectsMode(string value, string mode)
        {
            var kernel = TestSite.Start();
            TestSite.Setting("IT_SeatSelectionMode", value);
            // "Default" gives Manual, which the test name ties to Connect's own mode, and "Auto"
            // passes through unchanged.
            Assert.Equal(mode, kernel.Get<IWebSeatingSettings>().SeatSelectionMode);
        }

        [Theory]
        [InlineData("Per Ticket", PrintFormat.PerTicket)]
        [InlineData("per ticket", PrintFormat.PerPrintGroup)]
        [InlineData(null, PrintFormat.PerPrintGroup)]
        public void PrintFormatIsPerTicketOnlyForItsExactName(string value, PrintFormat format)
        {
            var kernel = TestSite.Start();
            TestSite.Setting("IT_PrintAtHomeFormat", value);
            // Only "Per Ticket" in exact case gives PerTicket; every other value, null included,
            // gives PerPrintGroup.
            Assert.Equal(format, kernel.Get<PrintAtHomeSettings>().BookingPrintFormat);
        }

        [Theory]
        [InlineData("Show Time", BasketSessionsSortOrder.ShowTime)]
        [InlineData("show time", BasketSessionsSortOrder.UserSelection)]
        [InlineData(null, BasketSessionsSortOrder.UserSelection)]
        public void BasketSortOrderIsShowTimeOnlyForItsExactName(string value, BasketSessionsSortOrder order)
        {
            var kernel = TestSite.Start();
            TestSite.Setting("IT_BasketSessionsSortOrder", value);
            // Same rule as the print format: only exact "Show Time" gives ShowTime, and anything
            // else gives UserSelection.
            Assert.Equal(order, kernel.Get<ICartDisplaySettings>().BasketSessionsSortOrder);
        }

        [Theory]
        [InlineData("FILM SEQUENCE NUMBER", PrintPreviewSortOrder.FilmSequenceNumber)]
        [InlineData("Alphabetical", PrintPreviewSortOrder.Alphabetical)]
        [InlineData("", PrintPreviewSortOrder.Alphabetical)]
        public void PrintPreviewSortOrderIgnoresCase(string value, PrintPreviewSortOrder order)
        {
            var kernel = TestSite.Start();
            TestSite.Setting("IT_PrintPreviewSortOrder", value);
            // Matching ignores case, so "FILM SEQUENCE NUMBER" is read, and an empty value gives
            // Alphabetical.
            Assert.Equal(order, kernel.Get<IPrinterFriendlyShowtimesSettings>().PrintPreviewSortOrder);
        }

        [Theory]
        [InlineData(false, "N", "N", true)]
        [InlineData(false, "Y", "Y", false)]
        [InlineData(true, "N", "N", false)]
        [InlineData(true, "Y", "Y", true)]
        public void CardCaptureNeedsItsOwnAllowanceOnceHostedPaymentsExist(bool hostedMethod, string disable, string allowWithHosted, bool allowed)
        {
            var kernel = TestSite.Start();
            if (hostedMethod)
            {
                VistaData.Current.HostedPaymentMethods.Add("PayPal");
            }

            TestSite.Setting("IT_DisableCardCapture", disable);
            TestSite.Setting("IT_AllowCardCaptureWhenExternallyHostedPaymentsExist", allowWithHosted);
            // With no hosted method, capture follows IT_DisableCardCapture ("N" allows it). With
            // one, the rows set both settings alike, so both "Y" allow capture and both "N" block
            // it.
            Assert.Equal(allowed, kernel.Get<CardCapturePaymentSettings>().AllowVistaCardCapture);
        }

        [Theory]
        [InlineData("Yes", "cinema", true)]
        [InlineData("yes", "Site", false)]
        public void DetailedErrorsNeedExactYesAndSalesByCinemaIgnoresCase(string detailedErrors, string salesByLocation, bool expected)
        {
            var kernel = TestSite.Start();
            TestSite.Setting("IT_DisplayDetailedErrorMessages", detailedErrors);
            TestSite.Setting("IT_SalesByLocation", salesByLocation);
            // Only exact "Yes" shows detailed errors and turns friendly errors off. "cinema" turns
            // on the operator site, while "Site" does not.
            Assert.Equal(!expected, kernel.Get<IErrorMessageDisplaySettings>().DisplayUserFriendlyErrors);
            Assert.Equal(expected, kernel.Get<CinemaDisplaySettings>().IncludeCinOperatorSite);
        }
    }
}
