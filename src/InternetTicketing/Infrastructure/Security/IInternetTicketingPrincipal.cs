/*
 * An IPrincipal that exposes its identity under the richer IInternetTicketingIdentity type.
 */
namespace InternetTicketing.Infrastructure.Security
{
    using System.Security.Principal;

    public interface IInternetTicketingPrincipal : IPrincipal
    {
        IInternetTicketingIdentity InternetTicketingIdentity { get; }
    }
}
