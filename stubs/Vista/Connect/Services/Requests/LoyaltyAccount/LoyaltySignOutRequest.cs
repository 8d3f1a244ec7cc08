// Stand-in: the argument of the maker's loyalty sign-out call.
namespace Vista.Connect.Services.Requests.LoyaltyAccount
{
    public class LoyaltySignOutRequest
    {
        public string UserSessionId { get; set; }
        public bool CancelAssociatedOrder { get; set; }
    }
}
