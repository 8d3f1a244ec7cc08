<%@ Application Language="C#" %>
<%@ Import Namespace="Ninject" %>
<%@ Import Namespace="InternetTicketing.Domain" %>
<%@ Import Namespace="InternetTicketing.Domain.Caching" %>
<%@ Import Namespace="InternetTicketing.Domain.Cookies" %>
<%@ Import Namespace="InternetTicketing.Infrastructure.Security" %>
<script runat="server">
    private static IKernel _kernel;

    void Application_Start(object sender, EventArgs e)
    {
        _kernel = new StandardKernel(new InternetTicketingDomainDependencyModule(), new Vista.StandIn.VistaStandInModule());
        Vista.ServiceLocation.ServiceLocator.SetKernel(_kernel);
        _kernel.Get<InternetTicketingAppStartup>().RegisterSiteUrls();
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
