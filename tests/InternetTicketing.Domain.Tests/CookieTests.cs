/*
 * Checks the visSessionID and visLoyaltyMemberVersion cookies. A non-blank browser value is
 * reused, a blank or missing one is replaced by a new 32-hex-digit id, and a reset always issues a
 * new id. Start sends the named cookie only when a value is given.
 */
namespace InternetTicketing.Domain.Tests
{
    using System.Linq;
    using System.Web;
    using InternetTicketing.Domain.Cookies;
    using Ninject;
    using Vista.Connect.Services;
    using Xunit;

    public class CookieTests
    {
        /// <summary>
        /// This is the pattern every newly generated id must match: exactly 32 lowercase hex
        /// digits.
        /// </summary>
        private const string NewId = "^[0-9a-f]{32}$";

        private static IKernel Start(string name, string value) =>
            value == null ? TestSite.Start() : TestSite.Start("http://127.0.0.1:8080/", new HttpCookie(name, value));

        [Theory]
        [InlineData("abc", null, "abc")]
        [InlineData(" ", null, NewId)]
        [InlineData(null, null, NewId)]
        [InlineData("abc", "given", "given")]
        public void UserSessionKeepsTheBrowsersIdUntilGivenOneOrReset(string cookie, string given, string expected)
        {
            var sessions = Start("visSessionID", cookie).Get<IUserSessionService>();
            sessions.SetUserSessionId(given);
            var id = sessions.GetUserSessionId();
            // Expected is either a literal or NewId. Trimming any leading caret and adding one
            // anchors both, for example "abc" becomes "^abc".
            Assert.Matches("^" + expected.TrimStart('^'), id);
            // The id in use, whether reused or new, is written back to the response cookie.
            Assert.Equal(id, HttpContext.Current.Response.Cookies["visSessionID"].Value);

            sessions.ResetUserSession();
            Assert.NotEqual(id, sessions.GetUserSessionId());
            Assert.Matches(NewId, sessions.GetUserSessionId());
        }

        [Theory]
        [InlineData("v1", "v1")]
        [InlineData(" ", NewId)]
        [InlineData(null, NewId)]
        public void MemberVersionIsReusedUntilReset(string cookie, string expected)
        {
            var version = Start("visLoyaltyMemberVersion", cookie).Get<ILoyaltyMemberVersion>();
            var first = version.GetCachedVersion();
            Assert.Matches("^" + expected.TrimStart('^'), first);
            Assert.Equal(first, version.GetCachedVersion());

            version.ResetCachedVersion();
            var reset = version.GetCachedVersion();
            Assert.NotEqual(first, reset);
            Assert.Matches(NewId, reset);
            // HttpCookieCollection can hold duplicate names, so this checks that exactly one
            // version cookie was written and that it carries the reset value.
            Assert.Equal(new[] { reset }, HttpContext.Current.Response.Cookies.AllKeys
                .Where(k => k == "visLoyaltyMemberVersion").Select(k => HttpContext.Current.Response.Cookies[k].Value));
        }
    }
}
