<%@ Application Language="C#" %>
<%@ Import Namespace="Ninject" %>
<%@ Import Namespace="InternetTicketing.Domain" %>
<%@ Import Namespace="InternetTicketing.Domain.Caching" %>
<%@ Import Namespace="InternetTicketing.Domain.Cookies" %>
<%@ Import Namespace="InternetTicketing.Infrastructure.Security" %>
<%@ Import Namespace="TicketingService.StandIn" %>
<%@ Import Namespace="Vista.Connect.Services" %>
<script runat="server">
    private static IKernel _kernel;
    private static TicketingServiceHost _ticketingService;

    void Application_Start(object sender, EventArgs e)
    {
        _kernel = new StandardKernel(new InternetTicketingDomainDependencyModule(), new Vista.StandIn.VistaStandInModule());
        Vista.ServiceLocation.ServiceLocator.SetKernel(_kernel);
        _kernel.Get<InternetTicketingAppStartup>().RegisterSiteUrls();
        // The ticketing SOAP stand-in shares this process's stand-in Vista data.
        _ticketingService = TicketingServiceStandIn.Start(new Uri(_kernel.Get<IConfigurationService>().DefaultWebClientServiceUri).Port);
    }

    void Application_PostAuthenticateRequest(object sender, EventArgs e)
    {
        new UserSessionCookie(new HttpContextWrapper(Context)).CreateUserSessionId();
        Context.User = _kernel.Get<IFormsAuthentication>().CreatePrincipal();
    }

    public override string GetVaryByCustomString(HttpContext context, string custom)
    {
        return _kernel.Get<OutputCacheVaryStringBuilder>().GetVaryByCustomString(new HttpContextWrapper(context));
    }
</script>
