[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace InternetTicketing.Domain.Tests
{
    using System;
    using System.IO;
    using System.Web;
    using System.Web.SessionState;
    using InternetTicketing.Domain.Cookies;
    using Ninject;
    using Vista.Common;
    using Vista.ServiceLocation;
    using Vista.StandIn;
    using Xunit;

    /// <summary>
    /// Joins the domain the way web/Global.asax does, over the site's own ini files and stand-in
    /// data in web/App_Data, with a fresh copy of the data and a request of its own for each call.
    /// </summary>
    public static class TestSite
    {
        public static readonly string Root = FindRoot();
        public static readonly string AppData = Path.Combine(Root, "web", "App_Data");

        static TestSite()
        {
            // What the ASP.NET host sets, so that the configuration of a request reads web/Web.config.
            AppDomain.CurrentDomain.SetData(".appPath", Path.Combine(Root, "web") + Path.DirectorySeparatorChar);
            AppDomain.CurrentDomain.SetData(".appVPath", "/");
        }

        public static IKernel Start(string url = "http://127.0.0.1:8080/", params HttpCookie[] cookies)
        {
            Config.IniFolder = AppData;
            VistaData.Current = VistaData.Load(Path.Combine(AppData, "VistaStandInData.json"));
            Request(url, cookies);
            var kernel = new StandardKernel(new InternetTicketingDomainDependencyModule(), new VistaStandInModule());
            ServiceLocator.SetKernel(kernel);
            kernel.Get<InternetTicketingAppStartup>().RegisterSiteUrls();
            return kernel;
        }

        /// <summary>
        /// Makes a new current request with a session, carrying the given cookies, and gives it a user
        /// session id as Global.asax does.
        /// </summary>
        public static HttpContext Request(string url, params HttpCookie[] cookies)
        {
            var uri = new Uri(url);
            var context = new HttpContext(new HttpRequest("", uri.GetLeftPart(UriPartial.Path), uri.Query.TrimStart('?')), new HttpResponse(new StringWriter()));
            foreach (var cookie in cookies)
            {
                context.Request.Cookies.Add(cookie);
            }

            SessionStateUtility.AddHttpSessionStateToContext(context, new HttpSessionStateContainer(
                "test", new SessionStateItemCollection(), new HttpStaticObjectsCollection(), 20, true,
                HttpCookieMode.UseCookies, SessionStateMode.InProc, false));
            HttpContext.Current = context;
            new UserSessionCookie(new HttpContextWrapper(context)).CreateUserSessionId();
            return context;
        }

        public static void Setting(string key, string value)
        {
            VistaData.Current.SystemSettings[key] = value;
        }

        private static string FindRoot()
        {
            var folder = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            while (!File.Exists(Path.Combine(folder.FullName, "InternetTicketing.sln")))
            {
                folder = folder.Parent;
            }

            return folder.FullName;
        }
    }
}
