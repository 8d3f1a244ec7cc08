/*
 * Registers the domain's Ninject bindings, mapping each service and settings interface to a
 * concrete class. Three bindings build their "httpContext" constructor argument with a lambda that
 * wraps HttpContext.Current, so each resolution gets a wrapper around whatever context is current
 * at that moment. VistaWebInstance is not constructed directly but is obtained from
 * IVistaWebInstanceProvider. Several bindings map two interfaces to one class.
 * IBrowsingSiteUriProvider goes to the overridable provider, so a browsing URI stored in session
 * takes precedence over configuration.
 */
namespace InternetTicketing.Domain
{
    using InternetTicketing.Domain.Cookies;
    using InternetTicketing.Domain.Configuration;
    using InternetTicketing.Domain.Configuration.GiftStore;
    using InternetTicketing.Domain.Services;
    using InternetTicketing.Domain.Emails;
    using InternetTicketing.Domain.Routing;
    using InternetTicketing.Infrastructure.Mobile;
    using InternetTicketing.Infrastructure.Mobile.DeviceDetection;
    using InternetTicketing.Infrastructure.Mobile.LocalStorage;
    using InternetTicketing.Infrastructure.Routing;
    using InternetTicketing.Infrastructure.Routing.Configuration;
    using InternetTicketing.Infrastructure.Security;
    using Ninject;
    using Ninject.Modules;
    using Vista.Connect;
    using Vista.Connect.Configuration;
    using Vista.Connect.Configuration.Cinema;
    using Vista.Connect.Configuration.GiftStore;
    using Vista.Connect.Configuration.Ticketing;
    using Vista.Connect.Email;
    using Vista.Connect.Services;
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

            Bind<ILoyaltySignUpOptions>().To<LoyaltySignUpOptions>();

            Bind<IWebSeatingSettings>().To<WebSeatingSettings>();

            // The string must match the constructor parameter name; renaming that parameter in
            // LoyaltyMemberVersionCookie would make this argument no longer apply.
            Bind<ILoyaltyMemberVersion>().To<LoyaltyMemberVersionCookie>()
                .WithConstructorArgument("httpContext",
                    ninjectContext => new HttpContextWrapper(HttpContext.Current));

            // UserSessionCookie and AspFormsAuthentication both name the parameter httpContext, so
            // the same lambda pattern supplies each of them with a wrapper around the current
            // context.
            Bind<IUserSessionService>().To<UserSessionCookie>()
                .WithConstructorArgument("httpContext",
                    ninjectContext => new HttpContextWrapper(HttpContext.Current));

            Bind<IFormsAuthentication>().To<AspFormsAuthentication>()
                .WithConstructorArgument("httpContext",
                    ninjectContext => new HttpContextWrapper(HttpContext.Current));

            // The provider is called each time VistaWebInstance is requested, so the value comes
            // from the provider rather than a fixed default.
            Bind<VistaWebInstance>().ToMethod(ninjectContext => ninjectContext.Kernel.Get<IVistaWebInstanceProvider>().GetVistaWebInstance());

            Bind<IAuthenticationService>().To<AuthenticationService>();
            Bind<INavigationMenuService>().To<NavigationMenuService>();
            Bind<ISalesAvailabilityService>().To<SalesAvailabilityService>();
            Bind<ISalesAvailabilitySecurityOverrideService>().To<SalesAvailabilitySecurityOverrideService>();
            Bind<ILoyaltyMembershipClubService>().To<LoyaltyMembershipClubService>();
            Bind<ILoyaltyMemberCacheService>().To<SessionLoyaltyMemberCache>();
            Bind<IUserSessionStateService>().To<UserSessionStateService>();
            Bind<ILoyaltyAccountCreationRulesService>().To<LoyaltyAccountCreationRulesService>();
            // One class serves both configuration interfaces.
            Bind<IInternetTicketingConfigurationService, IClientApplicationConfigurationService>().To<InternetTicketingConfigurationService>();
            // The overridable provider is bound rather than DefaultBrowsingSiteUriProvider, so the
            // session override set by the external integration is honoured.
            Bind<IBrowsingSiteUriProvider>().To<OverridableBrowsingSiteUriProvider>();
            Bind<IBrowsingPagesPathConfiguration>().To<BrowsingPagesPathConfiguration>();
            Bind<ITicketingPagesPathConfiguration>().To<TicketingPagesPathConfiguration>();
            Bind<IMobileDeviceDetector>().To<UserAgentMobileDeviceDetector>();
            Bind<ISelectedInstanceLocalStorageProvider>().To<CookieSelectedInstanceLocalStorageProvider>();

            // settings
            Bind<ICartDisplaySettings>().To<CartDisplaySettings>();
            Bind<IErrorMessageDisplaySettings>().To<ErrorMessageDisplaySettings>();
            Bind<IPrinterFriendlyShowtimesSettings>().To<PrinterFriendlyShowtimesSettings>();
            // The Vista.Web.Caching interface is written out in full because its simple name
            // clashes with the local ICacheSettings; both resolve to CacheSettings.
            Bind<ICacheSettings, Vista.Web.Caching.ICacheSettings>().To<CacheSettings>();
            Bind<ICardCapturePaymentSettings>().To<CardCapturePaymentSettings>();
            Bind<IConcessionSaleSettings>().To<ConcessionSaleSettings>();
            Bind<IPrintAtHomeSettings>().To<PrintAtHomeSettings>();
            Bind<IThirdPartyMemberTicketsClientSettings>().To<ThirdPartyMemberTicketsSettings>();
            Bind<ICinemaDisplaySettings>().To<CinemaDisplaySettings>();
            Bind<ITicketOrderLimitClientSettings>().To<TicketOrderLimitClientSettings>();
            Bind<ITicketValidationClientSettings>().To<TicketValidationClientSettings>();
            // Billing display and required-field settings come from one class; the delivery line
            // below follows the same pattern.
            Bind<IBillingAddressDisplayFieldSettings, IBillingAddressRequiredFieldSettings>().To<BillingAddressFieldSettings>();
            Bind<IDeliveryAddressDisplayFieldSettings, IDeliveryAddressRequiredFieldSettings>().To<DeliveryAddressFieldSettings>();
            Bind<IDatabaseConnectionIdentifiers>().To<DatabaseConnectionIdentifiers>();
            Bind<ILoyaltyActivationPurchaseEmailUrls>().To<LoyaltyActivationPurchaseEmailUrls>();
            Bind<IManualFileEditVersioner>().To<CssThemeManualFileEditVersioner>();
        }
    }
}
