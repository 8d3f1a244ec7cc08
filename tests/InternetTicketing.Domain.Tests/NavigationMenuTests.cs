/*
 * Tests INavigationMenuService: the menu entries and footer flags for visitors and signed-in
 * members, the entries dropped when nothing is behind them, and the loyalty sub-items built from
 * the clubs. Tests change settings or VistaData.Current before getting the service, and signed-in
 * cases start from AuthenticationTests.SignedIn.
 */
namespace InternetTicketing.Domain.Tests
{
    using System.Collections.Generic;
    using System.Linq;
    using InternetTicketing.Domain.Services;
    using InternetTicketing.Infrastructure;
    using Ninject;
    using Vista.Connect;
    using Vista.Connect.Services;
    using Vista.StandIn;
    using Xunit;
    using static InternetTicketing.Infrastructure.NavigationMenuOption;

    public class NavigationMenuTests
    {
        private const string Site = "http://127.0.0.1:8080/";

        [Fact]
        public void BuildsTheMenuAndFooterForAVisitor()
        {
            var service = TestSite.Start().Get<INavigationMenuService>();
            var menu = service.GetNavigationMenu(Home);
            // With the default data a visitor sees seven entries, in this order.
            Assert.Equal(new[] { Home, Movies, Cinemas, EventsAndExperiences, Loyalty, OnlineShop, CorporateVouchers }, menu.MenuItems.Select(i => i.NavigationMenuOption).ToArray());
            var loyalty = menu.MenuItems.Single(i => i.NavigationMenuOption == Loyalty);
            // A visitor's loyalty entry points at the club list and has no sub-items when the menu
            // is built for Home.
            Assert.Equal(Site + "loyalty/clubs", loyalty.Url);
            Assert.Empty(loyalty.SubItems);

            var footer = service.GetFooter(null);
            Assert.True(footer.ShowLoyalty && footer.ShowShop && footer.ShowEventsAndExperiences);
            Assert.False(footer.IsLoyaltyMemberLoggedIn);
            Assert.Equal(Site + "vouchers/", footer.CorporateVouchersUri);
        }

        /// <summary>
        /// Turning loyalty off, blanking the corporate vouchers URI, or removing every gift-store
        /// cinema each drop exactly one entry, leaving six.
        /// </summary>
        [Theory]
        [InlineData("HasLoyaltyIntegration", "N", Loyalty)]
        [InlineData("CorporateVouchersSiteUri", "", CorporateVouchers)]
        [InlineData(null, null, OnlineShop)]
        public void LeavesOutEntriesWithNothingBehindThem(string setting, string value, NavigationMenuOption left)
        {
            var kernel = TestSite.Start();
            if (setting == null)
            {
                VistaData.Current.Cinemas.RemoveAll(c => c.IsGiftStore);
            }
            else
            {
                TestSite.Setting(setting, value);
            }

            var service = kernel.Get<INavigationMenuService>();
            var options = service.GetNavigationMenu(Loyalty).MenuItems.Select(i => i.NavigationMenuOption).ToList();
            Assert.DoesNotContain(left, options);
            Assert.Equal(6, options.Count);
            var footer = service.GetFooter(null);
            // The dropped option is mapped to its footer counterpart (loyalty flag, shop flag, or
            // a non-empty vouchers URI), which must be off too.
            Assert.False(left == Loyalty ? footer.ShowLoyalty : left == OnlineShop ? footer.ShowShop : !string.IsNullOrEmpty(footer.CorporateVouchersUri));
        }

        [Fact]
        public void EventServiceWithNoSequenceLeavesOnlyExperiences()
        {
            var kernel = TestSite.Start();
            // The event service returns null rather than a list. The Events and Experiences entry
            // then survives with experience sub-items only, and the footer still shows it.
            kernel.Rebind<ICinemaEventService>().ToConstant(new NoEventService());
            var service = kernel.Get<INavigationMenuService>();
            var events = service.GetNavigationMenu(Home).MenuItems.Single(i => i.NavigationMenuOption == EventsAndExperiences);
            Assert.All(events.SubItems, i => Assert.Equal(SubNavMenuType.Experience, i.SubNavMenuType));
            Assert.True(service.GetFooter(null).ShowEventsAndExperiences);
        }

        [Fact]
        public void SignedInMembersGoToTheLoyaltyHomePage()
        {
            var service = AuthenticationTests.SignedIn().Get<INavigationMenuService>();
            var loyalty = service.GetNavigationMenu(Home).MenuItems.Single(i => i.NavigationMenuOption == Loyalty);
            // A signed-in member's loyalty entry uses the relative URL /loyalty and carries the
            // logged-in CSS tag.
            Assert.Equal("/loyalty", loyalty.Url);
            Assert.Contains("logged-in", loyalty.CssTags);
            Assert.True(service.GetFooter(null).IsLoyaltyMemberLoggedIn);
        }

        /// <summary>
        /// A visitor sees the club list, card activation, then one link per club, but with a single
        /// club only card activation remains. A signed-in member sees a switch-club link for club 2
        /// when multiple memberships are allowed, and that club's page otherwise.
        /// </summary>
        [Theory]
        [InlineData(false, 2, true, "/loyalty/clubs /loyalty/activate-card /loyalty/clubs/1 /loyalty/clubs/2")]
        [InlineData(false, 1, true, "/loyalty/activate-card")]
        [InlineData(true, 2, true, "/loyalty/clubs /loyalty /loyalty/switch-club/2")]
        [InlineData(true, 2, false, "/loyalty/clubs /loyalty /loyalty/clubs/2")]
        public void LoyaltyPageListsTheClubs(bool signedIn, int clubs, bool multipleMemberships, string expected)
        {
            var kernel = signedIn ? AuthenticationTests.SignedIn() : TestSite.Start();
            VistaData.Current.Clubs.RemoveRange(clubs, VistaData.Current.Clubs.Count - clubs);
            VistaData.Current.LoyaltySettings.AllowSignInToMultipleMemberships = multipleMemberships;
            var loyalty = kernel.Get<INavigationMenuService>().GetNavigationMenu(Loyalty).MenuItems.Single(i => i.NavigationMenuOption == Loyalty);
            // Replacing the site root with a slash lets absolute and relative sub-item URLs be
            // compared the same way.
            Assert.Equal(expected, string.Join(" ", loyalty.SubItems.Select(i => i.Url.Replace(Site, "/"))));
        }

        private class NoEventService : ICinemaEventService
        {
            /// <summary>
            /// Null, not an empty sequence, is what the menu must tolerate here.
            /// </summary>
            public IEnumerable<CinemaEvent> GetActiveEvents(string siteGroupId) => null;
        }
    }
}
