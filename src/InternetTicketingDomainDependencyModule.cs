namespace InternetTicketing.Domain
{
    using InternetTicketing.Domain.Cookies;
    using InternetTicketing.Domain.Configuration;
    using InternetTicketing.Domain.Services;
    using InternetTicketing.Infrastructure.Mobile;
    using Ninject;
    using Ninject.Modules;
    using Vista.Connect.Configuration;
    using System.Web;

    public class InternetTicketingDomainDependencyModule : NinjectModule
    {
        public override void Load()
        {
            // services

            Bind<IDisplayModeSwitchingService>().To<DisplayModeSwitchingService>();

            Bind<IClientDisplayModeSettings>().To<ClientDisplayModeSettings>();

            Bind<ISiteUriSettings>().To<SiteUriSettings>();

            Bind<ICurrentSessionQueryService>().To<CurrentSessionQueryService>();

            Bind<IVistaWebInstanceProvider>().To<WebConfigVistaWebInstanceProvider>();

            Bind<IConnectSeatingSettings>().To<ConnectSeatingSettings>();

            Bind<ILoyaltySignUpSettings>().To<LoyaltySignUpSettings>();

            Bind<IWebSeatingSettings>().To<WebSeatingSettings>();

            Bind<ILoyaltyMemberVersion>().To<LoyaltyMemberVersionCookie>()
                .WithConstructorArgument("httpContext",
                    ninjectContext => new HttpContextWrapper(HttpContext.Current));
        }
    }
}
