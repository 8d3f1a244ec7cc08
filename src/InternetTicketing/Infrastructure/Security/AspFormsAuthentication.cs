namespace InternetTicketing.Infrastructure.Security
{
    using System;
    using System.Web;
    using System.Web.Security;

    using Vista.Connect.Loyalty;

    /// <summary>
    /// Forms authentication whose ticket user data holds "email|loyaltyMembershipId".
    /// </summary>
    public class AspFormsAuthentication : IFormsAuthentication
    {
        private const string UserDataDelimiter = "|";

        private readonly HttpContextBase _httpContextBase;

        public AspFormsAuthentication(HttpContextBase httpContext)
        {
            _httpContextBase = httpContext;
        }

        public void SetAuthenticationTicket(string userName, string email, string loyaltyMembershipId, DateTime? expiryDate)
        {
            // This next line is a bizarre mess of an API!
            // If "userName" is set to an existing cookie, then:
            // - the existing cookie is disposed and detached from any "request".
            // - the Value of the new cookie is set to the same Value as the existing cookie.
            // By accessing this Value property and decrypting it (", true"), 
            // we can then get at the original ticket information, from which we create a new ticket
            // (Hilariously, you can't extensibly edit the original ticket once it's decrypted!)
            // - and only after that do we request the new cookie from the Response.
            // See FormsAuthentication.GetAuthCookie for the details.
            var cookie = FormsAuthentication.GetAuthCookie(userName, true);
            // The ticket built by GetAuthCookie supplies the version, name, issue date and
            // persistence of the new ticket.
            var inputTicket = FormsAuthentication.Decrypt(cookie.Value);

            var userData = String.Join(UserDataDelimiter, email, loyaltyMembershipId);

            var ticket =
                new FormsAuthenticationTicket(
                    inputTicket.Version,
                    inputTicket.Name,
                    inputTicket.IssueDate,
                    expiryDate ?? inputTicket.Expiration,
                    inputTicket.IsPersistent,
                    userData);

            // now replace the cookie value and update the response. If a cookie with the same
            // name as inputTicket.Name exists in the Response, it will be changed.
            // If not, a new cookie will be added. This means it's safe for 
            // (null/empty) username.
            cookie.Value = FormsAuthentication.Encrypt(ticket);
            // The cookie expiry matches the ticket expiry, so the browser drops the cookie when
            // the ticket stops being valid.
            cookie.Expires = expiryDate ?? inputTicket.Expiration;

            _httpContextBase.Response.Cookies.Add(cookie);
        }

        public IInternetTicketingIdentity CurrentUser
        {
            get
            {
                // Returns null whenever the context user is not an IInternetTicketingPrincipal.
                var internetTicketingPrincipal = _httpContextBase.User as IInternetTicketingPrincipal;

                if (internetTicketingPrincipal == null)
                {
                    return null;
                }

                return internetTicketingPrincipal.InternetTicketingIdentity;
            }
        }

        public IInternetTicketingPrincipal CreatePrincipal()
        {
            // Reads the request cookie, so a ticket added to the response earlier in this request
            // is not seen.
            var authCookie = _httpContextBase.Request.Cookies[FormsAuthentication.FormsCookieName];

            string email = null;
            string loyaltyMembershipId = null;

            if (authCookie != null)
            {
                var ticket = FormsAuthentication.Decrypt(authCookie.Value);

                // userData[1] requires at least one delimiter, which the format written by
                // SetAuthenticationTicket always has.
                var userData = ticket.UserData.Split(Convert.ToChar(UserDataDelimiter));
                email = userData[0];
                loyaltyMembershipId = userData[1];
            }

            // Email and member ID stay null when the request carries no auth cookie.
            var identity = new InternetTicketingIdentity(_httpContextBase.User.Identity, email, loyaltyMembershipId);
            
            return new InternetTicketingPrincipal(identity);
        }

        public void SignOut()
        {
            FormsAuthentication.SignOut();
        }

        /// <summary>
        /// A null expiry leaves the cookie unchanged. Otherwise the request's ticket is reissued on
        /// the response with the same data and the new expiry.
        /// </summary>
        public void ResetAuthenticationTicketExpiry(DateTime? expiryDate)
        {
            if (expiryDate == null)
            {
                return;
            }

            var authCookie = _httpContextBase.Request.Cookies[FormsAuthentication.FormsCookieName];
            if (authCookie != null)
            {
                // remove authcookie from request and create a new cookie with updated expiry date on our response

                // decrypt existing authcookies authticket
                var authTicket = FormsAuthentication.Decrypt(authCookie.Value);

                // create a new authticket with the updated expiry date
                var ticket = new FormsAuthenticationTicket(
                    authTicket.Version,
                    authTicket.Name,
                    authTicket.IssueDate,
                    expiryDate.Value,
                    authTicket.IsPersistent,
                    authTicket.UserData);

                // update existing cookies expiry date and value, and give it the scope and flags
                // of a cookie made by FormsAuthentication, which a request's cookie does not carry
                authCookie.Value = FormsAuthentication.Encrypt(ticket);
                authCookie.Expires = expiryDate.Value;
                authCookie.HttpOnly = true;
                authCookie.Secure = FormsAuthentication.RequireSSL;
                authCookie.Path = FormsAuthentication.FormsCookiePath;
                if (!String.IsNullOrEmpty(FormsAuthentication.CookieDomain))
                {
                    authCookie.Domain = FormsAuthentication.CookieDomain;
                }

                // add our updated cookie to the header
                _httpContextBase.Response.Cookies.Add(authCookie);
            }
        }

        /// <summary>
        /// The member ID is copied whenever an identity exists. Being authenticated also needs that
        /// ID to be non-empty.
        /// </summary>
        public ILoyaltyMemberContext GetLoyaltyMemberContext(string userSessionId)
        {
            var loyaltyMemberContext = new LoyaltyMemberContext { UserSessionId = userSessionId };

            var memberIdentity = this.CurrentUser;

            if (memberIdentity != null)
            {
                loyaltyMemberContext.LoyaltyMembershipId = this.CurrentUser.LoyaltyMembershipId;
                loyaltyMemberContext.IsAuthenticated = !string.IsNullOrEmpty(memberIdentity.LoyaltyMembershipId) && memberIdentity.IsAuthenticated;
            }

            return loyaltyMemberContext;
        }

        public bool IsAuthenticated
        {
            get { return CurrentUser != null && CurrentUser.IsAuthenticated; }
        }
    }
}
