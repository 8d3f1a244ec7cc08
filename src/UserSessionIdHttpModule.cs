namespace InternetTicketing.Domain
{
    using System;
    using System.Web;

    /// <summary>
    /// Http Module to verify and set up user session
    /// </summary>
    public class UserSessionIdHttpModule : IHttpModule
    {
        public void Init(HttpApplication application)
        {
            // Session state is available from PostAcquireRequestState onward, which the
            // session-backed services used by these handlers need.
            application.PostAcquireRequestState += OnPostAcquireRequestState;
        }

        public void Dispose()
        {
        }

        /// <summary>
        /// Called when [post acquire request state].
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private static void OnPostAcquireRequestState(object sender, EventArgs e)
        {
            var application = (HttpApplication)sender;
            // Shared loyalty sign-in runs before the external user session integration on every
            // request.
            SharedLoyaltySessionLogin.Configure(application);
            ExternalUserSessionIntegration.Configure();
        }
    }
}
