/*
 * Checks the vary-by-custom string that OutputCacheVaryStringBuilder builds from request cookies
 * and the device the user agent shows. Expected strings join bracketed segments in a fixed order:
 * member version, site group, user language, then display mode. Rows with no usable values expect
 * null rather than an empty string.
 */
namespace InternetTicketing.Domain.Tests
{
    using System.Web;
    using InternetTicketing.Domain.Caching;
    using Ninject;
    using Xunit;

    public class OutputCacheVaryStringTests
    {
        [Fact]
        public void JoinsMemberVersionSiteGroupLanguageAndMobileDisplay()
        {
            var cookies = new[] { new HttpCookie("visLoyaltyMemberVersion", "v7"), new HttpCookie("visSelectedSiteGroup", "SG1"), new HttpCookie("UserLanguage", "fr") };
            // The same cookies go to the test site and to the fake context, so the builder finds
            // them wherever it looks.
            var builder = TestSite.Start("http://127.0.0.1:8080/", cookies).Get<OutputCacheVaryStringBuilder>();
            Assert.Equal(
                "[Member:v7][SiteGroup:SG1][UserLang:fr][DisplayMode:Mobile]",
                builder.GetVaryByCustomString(new FakeHttpContext(DisplayModeTests.Phone, true, cookies)));
        }

        [Theory]
        [InlineData(DisplayModeTests.Pc, null, null, null, null)]
        [InlineData(DisplayModeTests.Pc, "", "", null, null)]
        [InlineData(DisplayModeTests.Pc, "SG2", null, null, "[SiteGroup:SG2]")]
        [InlineData(DisplayModeTests.Phone, null, "en", "Ticketing", "[UserLang:en]")]
        [InlineData(DisplayModeTests.Phone, null, null, "Desktop", "[DisplayMode:Mobile]")]
        public void AddsASegmentOnlyForEachValueSet(string userAgent, string siteGroup, string language, string chosenInstance, string expected)
        {
            // Each row starts with only the chosen-instance cookie and adds the others only when
            // the row gives them.
            var context = new FakeHttpContext(userAgent, false, new HttpCookie("visSelectedInstance", chosenInstance));
            if (siteGroup != null)
            {
                context.Request.Cookies.Add(new HttpCookie("visSelectedSiteGroup", siteGroup));
            }

            if (language != null)
            {
                context.Request.Cookies.Add(new HttpCookie("UserLanguage", language));
            }

            // Empty site-group and language cookies add no segment, as the second row shows. A
            // phone whose chosen instance is Ticketing gets no display-mode segment, while Desktop
            // still yields Mobile.
            Assert.Equal(expected, TestSite.Start().Get<OutputCacheVaryStringBuilder>().GetVaryByCustomString(context));
        }
    }
}
