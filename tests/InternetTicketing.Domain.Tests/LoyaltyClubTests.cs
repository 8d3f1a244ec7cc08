/*
 * Tests loyalty club behaviour through the kernel and the data in VistaData.Current: switching the
 * signed-in member's club, refusing switches that cannot be made, choosing sign-up options from
 * the clubs and membership programs, and deciding when an account needs an email. Tests change
 * VistaData.Current or settings before calling the service under test.
 */
namespace InternetTicketing.Domain.Tests
{
    using System;
    using InternetTicketing.Domain.Services;
    using InternetTicketing.Infrastructure.Security;
    using Ninject;
    using Vista.Connect.Services;
    using Vista.Loyalty.Interpreter;
    using Vista.StandIn;
    using Xunit;

    public class LoyaltyClubTests
    {
        [Fact]
        public void SwitchesTheSignedInMemberToAnotherOfTheirClubs()
        {
            var kernel = AuthenticationTests.SignedIn();
            // Switching alice to club 2 rewrites her forms ticket, so the next request shows
            // membership 2000001 and current club 2.
            kernel.Get<ILoyaltyMembershipClubService>().SwitchLoggedInClub(VistaData.Current.LoyaltyMembers[0], "2");
            AuthenticationTests.NextRequest(kernel);
            Assert.Equal("2000001", kernel.Get<IFormsAuthentication>().CurrentUser.LoyaltyMembershipId);
            Assert.Equal(2, kernel.Get<ILoyaltyMemberCacheService>().GetCurrentLoyaltyMember().CurrentClubId);
        }

        /// <summary>
        /// The rows cover three failures: club switching disabled, a club alice has no membership
        /// in, and a membership in club 9 that the loyalty service cannot validate.
        /// </summary>
        [Theory]
        [InlineData(false, "2", "doesn't allow members to switch clubs")]
        [InlineData(true, "3", "doesn't belong to club")]
        [InlineData(true, "9", "Unable to validate member credentials")]
        public void RefusesASwitchItCannotMake(bool allowed, string clubId, string message)
        {
            var kernel = TestSite.Start();
            VistaData.Current.LoyaltySettings.AllowSignInToMultipleMemberships = allowed;
            var alice = VistaData.Current.LoyaltyMembers[0];
            alice.Memberships.Add(new Membership { Id = "9000001", ClubId = "9" }); // unknown to the loyalty service
            // Only the message text is checked, so the exception type is left open.
            var e = Assert.ThrowsAny<Exception>(() => kernel.Get<ILoyaltyMembershipClubService>().SwitchLoggedInClub(alice, clubId));
            Assert.Contains(message, e.Message);
        }

        [Fact]
        public void SignUpStartsAtTheClubListWhenThereAreSeveralClubs()
        {
            // The default data has several clubs, so sign-up starts at the club list.
            var options = TestSite.Start().Get<SignInUserInterfaceService>().GetSignUpOptions();
            Assert.Equal(SignUpOptions.MultipleClubs, options.Options);
            Assert.Equal("http://127.0.0.1:8080/loyalty/clubs", options.DefaultSignUpUrl);
        }

        [Theory]
        [InlineData(0, 2, SignUpOptions.Unavailable, null)]
        [InlineData(1, 1, SignUpOptions.SingleClubWithMembershipPrograms, "http://127.0.0.1:8080/loyalty/clubs/1/membership-programs")]
        [InlineData(1, 0, SignUpOptions.SingleClub, "http://127.0.0.1:8080/loyalty/clubs/1/sign-up")]
        public void SignUpOptionsFollowTheClubsAndPrograms(int clubs, int programs, SignUpOptions expected, string url)
        {
            var kernel = TestSite.Start();
            // RemoveRange keeps only the first clubs and programs. No clubs makes sign-up
            // unavailable. One club with a program leads to that club's membership programs, and
            // one club without programs leads straight to its sign-up page.
            VistaData.Current.Clubs.RemoveRange(clubs, VistaData.Current.Clubs.Count - clubs);
            VistaData.Current.MembershipPrograms.RemoveRange(programs, VistaData.Current.MembershipPrograms.Count - programs);
            var options = kernel.Get<SignInUserInterfaceService>().GetSignUpOptions();
            Assert.Equal(expected, options.Options);
            Assert.Equal(url, options.DefaultSignUpUrl);
        }

        [Fact]
        public void AccountsWithAPinAndUsernameNeedNoEmail()
        {
            var kernel = TestSite.Start();
            // Under the default settings an account needs no email, and sign-up without a username
            // is off.
            Assert.False(kernel.Get<ILoyaltyAccountCreationRulesService>().IsEmailRequiredForAccount);
            Assert.False(Assert.IsType<LoyaltySignUpOptions>(kernel.Get<ILoyaltySignUpOptions>()).AllowSignUpWithNoUsername);
        }

        /// <summary>
        /// Any one of these settings on its own makes an email required.
        /// </summary>
        [Theory]
        [InlineData("LoyaltySignInUsingEmail", "Y")]
        [InlineData("LoyaltyEmailValidationRequired", "Y")]
        [InlineData("LoyaltyPinNumberRequired", "N")]
        public void EmailIsRequiredForEmailSignInEmailValidationOrNoPin(string setting, string value)
        {
            var kernel = TestSite.Start();
            TestSite.Setting(setting, value);
            Assert.True(kernel.Get<ILoyaltyAccountCreationRulesService>().IsEmailRequiredForAccount);
        }
    }
}
