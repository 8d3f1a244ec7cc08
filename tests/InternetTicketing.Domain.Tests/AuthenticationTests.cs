/*
 * Tests sign-in, sign-out, credential checks, shared-session lookup and forms-ticket handling,
 * each against a kernel from TestSite.Start. SignedIn and NextRequest are the shared helpers, and
 * the other test classes reuse them. SignedIn validates alice through IAuthenticationService and
 * signs her in. NextRequest then builds the browser's following HttpContext by carrying over the
 * cookies and session values and rebuilding the user. Cookies written during a request only reach
 * the current user after NextRequest, so tests call it after each sign-in, sign-out or ticket
 * change before reading the user or the cached member.
 */
namespace InternetTicketing.Domain.Tests
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Security.Principal;
    using System.Web;
    using System.Web.Security;
    using InternetTicketing.Domain.Services;
    using InternetTicketing.Domain.Services.Requests.Authentication;
    using InternetTicketing.Infrastructure.Localisation;
    using InternetTicketing.Infrastructure.Security;
    using Ninject;
    using Vista.Connect.Services;
    using Vista.StandIn;
    using Xunit;

    public class AuthenticationTests
    {
        /// <summary>Signs alice in, a plain visitor's first request, through the service, as the sign-in page does.</summary>
        internal static IKernel SignedIn(string clubId = null)
        {
            // NextRequest reads HttpContext.Current and dereferences its Request and Session, so
            // this helper relies on Start leaving a current request in place.
            var kernel = TestSite.Start();
            var auth = kernel.Get<IAuthenticationService>();
            var validated = auth.ValidateCredentials(new ValidateCredentialsRequest { Username = "alice", Password = "alice123", ClubId = clubId });
            // The service's localised error becomes the assertion text, so a failed sign-in
            // reports its reason instead of a bare false.
            Assert.True(validated.ValidationSuccessful, validated.LocalisedErrorMessage);
            // SignIn only writes response cookies and session state; the user stays anonymous
            // until the next request is built from them.
            auth.SignIn(new SignInRequest { ValidatedMember = validated.ValidatedMember, SessionExpiryDate = validated.ValidatedMemberSessionExpiryDate });
            NextRequest(kernel);
            return kernel;
        }

        /// <summary>
        /// The browser's next request: the cookies it keeps (unexpired ones, the response's over the
        /// request's), the same session, and the principal that Global.asax makes after forms authentication.
        /// </summary>
        internal static HttpContext NextRequest(IKernel kernel)
        {
            var previous = HttpContext.Current;
            var cookies = new Dictionary<string, HttpCookie>();
            // The request jar is read before the response jar, so a response cookie overwrites a
            // request cookie of the same name. For example, the forms ticket just set by SignIn
            // replaces any older one the browser sent.
            foreach (var jar in new[] { previous.Request.Cookies, previous.Response.Cookies })
            {
                foreach (var name in jar.AllKeys)
                {
                    cookies[name] = jar[name];
                }
            }

            // DateTime.MinValue means no expiry was set, so that cookie is kept. A cookie written
            // with a past expiry is dropped, as a browser would drop it.
            var context = TestSite.Request(previous.Request.Url.ToString(), cookies.Values
                .Where(c => c.Expires == DateTime.MinValue || c.Expires > DateTime.Now).ToArray());
            // Session values are copied key by key so that anything cached in session, such as the
            // member read after sign-in, is still there in the new context.
            foreach (string key in previous.Session.Keys)
            {
                context.Session[key] = previous.Session[key];
            }

            var ticket = context.Request.Cookies[FormsAuthentication.FormsCookieName];
            // This principal comes straight from the decrypted forms cookie, or is a
            // GenericIdentity with an empty name (not authenticated) when there is no cookie. The
            // next step then replaces it with the principal IFormsAuthentication builds, which can
            // read the user set here.
            context.User = new GenericPrincipal(ticket == null ? new GenericIdentity("") : (IIdentity)new FormsIdentity(FormsAuthentication.Decrypt(ticket.Value)), new string[0]);
            context.User = kernel.Get<IFormsAuthentication>().CreatePrincipal();
            return context;
        }

        [Fact]
        public void SignsInAndOut()
        {
            var kernel = SignedIn();
            VistaData.Current.LoyaltyUserSessions.Clear(); // now only the session cache knows the member
            // Membership 1000001 is what validation returned for alice, now read back through the
            // session cache alone.
            Assert.Equal("1000001", kernel.Get<ILoyaltyMemberCacheService>().GetCurrentLoyaltyMember().CurrentMembershipId);
            Assert.Equal("alice@cinema.example", kernel.Get<IFormsAuthentication>().CurrentUser.Email);

            kernel.Get<IAuthenticationService>().SignOut(new SignOutRequest());
            NextRequest(kernel);
            // After sign-out and a fresh request, neither the forms user nor the cached member
            // survives.
            Assert.False(kernel.Get<IFormsAuthentication>().IsAuthenticated);
            Assert.Null(kernel.Get<ILoyaltyMemberCacheService>().GetCurrentLoyaltyMember());
        }

        /// <summary>
        /// Each row optionally overrides one setting, and message names the expected error, with
        /// null meaning success. Good credentials still fail with LoyaltyDisabled when
        /// HasLoyaltyIntegration is N. Bob fails with AccountRequiresActivation unless
        /// IT_LoyaltyRequiresActivation is N. The last row validates by member id with no password.
        /// </summary>
        [Theory]
        [InlineData("alice", "alice123", null, "HasLoyaltyIntegration", "N", "LoyaltyDisabled")]
        [InlineData("", "alice123", null, null, null, "InvalidUserPassword")]
        [InlineData("alice", " ", null, null, null, "InvalidUserPassword")]
        [InlineData(null, null, null, "LoyaltySignInUsingEmail", "Y", "InvalidEmailPassword")]
        [InlineData("alice", "wrong", null, null, null, "InvalidUserPassword")]
        [InlineData(null, null, "999", null, null, "InvalidUserPassword")]
        [InlineData("bob", "bob123", null, null, null, "AccountRequiresActivation")]
        [InlineData("bob", "bob123", null, "IT_LoyaltyRequiresActivation", "N", null)]
        [InlineData("alice", null, "1000001", null, null, null)]
        public void ChecksCredentials(string username, string password, string memberId, string setting, string value, string message)
        {
            var kernel = TestSite.Start();
            if (setting != null)
            {
                TestSite.Setting(setting, value);
            }

            var response = kernel.Get<IAuthenticationService>().ValidateCredentials(
                new ValidateCredentialsRequest { Username = username, Password = password, MemberId = memberId });
            // The message is a static property of LoyaltySignIn, read by reflection, so the
            // comparison is against the localised text rather than the key name.
            Assert.Equal(message == null ? null : typeof(LoyaltySignIn).GetProperty(message).GetValue(null), response.LocalisedErrorMessage);
            Assert.Equal(message == null, response.ValidationSuccessful);
        }

        /// <summary>
        /// A null message means the shared session resolves to member 1000001. The other rows check
        /// that disabled loyalty, an unknown session, and a member needing activation each give
        /// their own error.
        /// </summary>
        [Theory]
        [InlineData("SHARED-SESSION-1", null, null, null)]
        [InlineData("SHARED-SESSION-1", "HasLoyaltyIntegration", "N", "LoyaltyDisabled")]
        [InlineData("UNKNOWN", null, null, "GeneralSignInError")]
        [InlineData("BOB-SESSION", null, null, "AccountRequiresActivation")]
        public void FindsTheMemberOfASharedSession(string userSessionId, string setting, string value, string message)
        {
            var kernel = TestSite.Start();
            // This maps BOB-SESSION to member 1000002, whom the last row expects to be refused
            // with AccountRequiresActivation.
            VistaData.Current.LoyaltyUserSessions["BOB-SESSION"] = "1000002";
            if (setting != null)
            {
                TestSite.Setting(setting, value);
            }

            var response = kernel.Get<IAuthenticationService>().GetAuthenticatedMember(new GetAuthenticatedMemberRequest { UserSessionId = userSessionId });
            Assert.Equal(message == null ? null : typeof(LoyaltySignIn).GetProperty(message).GetValue(null), response.LocalisedErrorMessage);
            // ValidatedMember is null on every failing row; the null-conditional keeps the
            // assertion itself from throwing.
            Assert.Equal(message == null ? "1000001" : null, response.ValidatedMember?.MemberID);
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void SignOutResetsTheUserSessionOnlyWithTheOrder(bool cancelOrder)
        {
            var kernel = SignedIn();
            var userSessionId = kernel.Get<IUserSessionService>().GetUserSessionId();
            // Sign-in records the user session id in LoyaltyUserSessions, which is what the
            // sign-out below must undo.
            Assert.True(VistaData.Current.LoyaltyUserSessions.ContainsKey(userSessionId));
            kernel.Get<IAuthenticationService>().SignOut(new SignOutRequest { CancelAssociatedOrder = cancelOrder });
            // The loyalty session entry goes in both cases, whether or not the order is cancelled.
            Assert.False(VistaData.Current.LoyaltyUserSessions.ContainsKey(userSessionId));
            // The user session id changes only when the associated order is cancelled.
            Assert.Equal(cancelOrder, kernel.Get<IUserSessionService>().GetUserSessionId() != userSessionId);
        }

        /// <summary>
        /// With days of -1 the expiry given is already past and is not applied, yet the cookie
        /// still expires in the future. With days of 3 the cookie takes the expiry given exactly.
        /// </summary>
        [Theory]
        [InlineData(-1, false)]
        [InlineData(3, true)]
        public void RefreshKeepsTheTicketExpiryUnlessANewOneIsGiven(int days, bool used)
        {
            var kernel = SignedIn();
            var expiry = DateTime.Now.AddDays(days);
            kernel.Get<IAuthenticationService>().RefreshLocalUser(VistaData.Current.LoyaltyMembers[1], expiry);
            var cookie = HttpContext.Current.Response.Cookies[FormsAuthentication.FormsCookieName];
            Assert.Equal(used, cookie.Expires == expiry);
            Assert.True(cookie.Expires > DateTime.Now);
            NextRequest(kernel);
            Assert.Equal("2000001", kernel.Get<ILoyaltyMemberCacheService>().GetCurrentLoyaltyMember().CurrentMembershipId);
        }

        [Fact]
        public void FormsTicketCarriesEmailAndMembershipToTheNextRequest()
        {
            var kernel = TestSite.Start();
            // The ticket is written directly, with no sign-in service involved, to check that
            // name, email and membership id all travel in the cookie.
            kernel.Get<IFormsAuthentication>().SetAuthenticationTicket("Alice Archer", "alice@cinema.example", "1000001", DateTime.Now.AddHours(1));
            NextRequest(kernel);
            var user = kernel.Get<IFormsAuthentication>().CurrentUser;
            Assert.True(user.IsAuthenticated);
            Assert.Equal("Alice Archer", user.Name);
            Assert.Equal("alice@cinema.example", user.Email);
            Assert.Equal("1000001", user.LoyaltyMembershipId);

            var expiry = DateTime.Now.AddDays(2);
            // A new expiry is written onto the existing ticket's response cookie, which must also
            // be marked HttpOnly.
            kernel.Get<IFormsAuthentication>().ResetAuthenticationTicketExpiry(expiry);
            var cookie = HttpContext.Current.Response.Cookies[FormsAuthentication.FormsCookieName];
            Assert.Equal(expiry, cookie.Expires);
            Assert.True(cookie.HttpOnly);
        }
    }
}
