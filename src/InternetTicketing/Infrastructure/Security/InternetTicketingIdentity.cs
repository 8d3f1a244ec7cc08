/*
 * Decorates an existing IIdentity. Name, AuthenticationType and IsAuthenticated are read from the
 * wrapped identity on each access, while Email and LoyaltyMembershipId are fixed at construction.
 */
namespace InternetTicketing.Infrastructure.Security
{
    using System.Security.Principal;

    /// <summary>
    /// Adds the member's email and loyalty membership id to the wrapped identity.
    /// </summary>
    public class InternetTicketingIdentity : IInternetTicketingIdentity
    {
        private readonly IIdentity _identity;

        public InternetTicketingIdentity(IIdentity identity, string email, string loyaltyMembershipId)
        {
            // A null identity is kept as given, and the forwarded members then throw when read.
            _identity = identity;
            Email = email;
            LoyaltyMembershipId = loyaltyMembershipId;
        }

        public string Email { get; }

        public string LoyaltyMembershipId { get; }

        public string Name => _identity.Name;

        public string AuthenticationType => _identity.AuthenticationType;

        public bool IsAuthenticated => _identity.IsAuthenticated;
    }
}
