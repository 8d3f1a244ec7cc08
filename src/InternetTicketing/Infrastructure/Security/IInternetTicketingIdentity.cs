/*
 * An IIdentity that also carries the member's email and loyalty membership id.
 */
namespace InternetTicketing.Infrastructure.Security
{
    using System.Security.Principal;

    public interface IInternetTicketingIdentity : IIdentity
    {
        string Email { get; }

        string LoyaltyMembershipId { get; }
    }
}
