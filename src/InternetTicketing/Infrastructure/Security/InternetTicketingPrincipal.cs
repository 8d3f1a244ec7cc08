namespace InternetTicketing.Infrastructure.Security
{
    using System.Security.Principal;

    /// <summary>
    /// The principal of a site visitor; visitors have no roles.
    /// </summary>
    public class InternetTicketingPrincipal : IInternetTicketingPrincipal
    {
        public InternetTicketingPrincipal(IInternetTicketingIdentity identity)
        {
            InternetTicketingIdentity = identity;
        }

        public IInternetTicketingIdentity InternetTicketingIdentity { get; }

        public IIdentity Identity => InternetTicketingIdentity;

        public bool IsInRole(string role) => false;
    }
}
