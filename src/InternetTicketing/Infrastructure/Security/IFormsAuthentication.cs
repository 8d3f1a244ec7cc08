/*
 * Contract over the forms-authentication ticket of a signed-in loyalty member. It covers setting
 * and clearing the ticket, moving its expiry, and exposing the current identity and principal.
 */
namespace InternetTicketing.Infrastructure.Security
{
    using System;

    using Vista.Connect.Loyalty;

    /// <summary>
    /// The forms-authentication ticket of the signed-in loyalty member.
    /// </summary>
    public interface IFormsAuthentication
    {
        IInternetTicketingIdentity CurrentUser { get; }

        bool IsAuthenticated { get; }

        void SetAuthenticationTicket(string userName, string email, string loyaltyMembershipId, DateTime? expiryDate);

        IInternetTicketingPrincipal CreatePrincipal();

        void SignOut();

        void ResetAuthenticationTicketExpiry(DateTime? expiryDate);

        ILoyaltyMemberContext GetLoyaltyMemberContext(string userSessionId);
    }
}
