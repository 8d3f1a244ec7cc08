// Stand-in: binds the maker's Vista interfaces to the stand-ins over VistaData.
namespace Vista.StandIn
{
    using Ninject.Modules;
    using Vista.Connect;
    using Vista.Connect.Configuration;
    using Vista.Connect.Loyalty;
    using Vista.Connect.Loyalty.Services;
    using Vista.Connect.Repositories;
    using Vista.Connect.Services;
    using Vista.Web;
    using Vista.Web.Contexts;
    using Vista.Web.Language;
    using Vista.Web.Repository;

    public class VistaStandInModule : NinjectModule
    {
        public override void Load()
        {
            Bind<IConfigurationRepository>().To<StandInConfigurationRepository>();
            Bind<IIdentifiableRepository<Client>>().To<StandInClientRepository>();
            Bind<IReadOnlyRepository<Cinema>>().To<StandInCinemaRepository>();
            Bind<IScheduledFilmRepository>().To<StandInScheduledFilmRepository>();
            Bind<IWebPaymentConfigRepository>().To<StandInWebPaymentConfigRepository>();
            Bind<IGetSingleRepository<LoyaltySettings>>().To<StandInLoyaltySettingsRepository>();
            Bind<IConfigurationService>().To<StandInConfigurationService>();
            Bind<ICinemaService>().To<StandInCinemaService>();
            Bind<ICinemaEventService>().To<StandInCinemaEventService>();
            Bind<IAttributeService>().To<StandInAttributeService>();
            Bind<ILoyaltyClubDataService>().To<StandInLoyaltyClubDataService>();
            Bind<ILoyaltyMemberClubService>().To<StandInLoyaltyMemberClubService>();
            Bind<IRestLoyaltyService, ILoyaltyAccountService>().To<StandInLoyaltySignInService>();
            Bind<IFormattingService>().To<StandInFormattingService>();
            Bind<IUserLanguageService>().To<StandInUserLanguageService>();
            Bind<IHttpContextBaseProvider>().To<StandInHttpContextBaseProvider>();
            Bind<IWebRequestParameterRepository>().To<StandInWebRequestParameterRepository>();
            Bind<ILogger>().To<StandInLogger>();
            Bind<ILoyaltyAccountSettings, ILoyaltySignInSettings>().To<StandInLoyaltyAccountSettings>();

            Bind<IOrderRepository, IOrderTicketRepository>().To<StandInOrderRepository>();
            Bind<IOrderService>().To<StandInOrderService>();
        }
    }
}
