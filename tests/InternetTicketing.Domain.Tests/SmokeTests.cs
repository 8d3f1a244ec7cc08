namespace InternetTicketing.Domain.Tests
{
    using InternetTicketing.Domain.Services;
    using InternetTicketing.Domain.Services.Requests.Authentication;
    using InternetTicketing.Infrastructure.Routing;
    using Ninject;
    using Xunit;

    public class SmokeTests
    {
        [Fact]
        public void SignsIn()
        {
            var kernel = TestSite.Start();
            var auth = kernel.Get<IAuthenticationService>();
            var r = auth.ValidateCredentials(new ValidateCredentialsRequest { Username = "alice", Password = "alice123" });
            Assert.True(r.ValidationSuccessful, r.LocalisedErrorMessage);
            auth.SignIn(new SignInRequest { ValidatedMember = r.ValidatedMember });
            Assert.Equal("http://127.0.0.1:8080/movies/now-showing", BrowsingUrls.GetNowShowingUrl());
        }
    }
}
