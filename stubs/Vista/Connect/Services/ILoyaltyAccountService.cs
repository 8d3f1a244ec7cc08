// Stand-in: the maker's loyalty account service.
namespace Vista.Connect.Services
{
    using Vista.Connect.Services.Requests.LoyaltyAccount;

    public interface ILoyaltyAccountService
    {
        /// <summary>Unlinks the user session from its member, and cancels the session's order when asked.</summary>
        void SignOut(LoyaltySignOutRequest request);
    }
}
