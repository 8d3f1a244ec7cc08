// Stand-in: the maker's loyalty email links; src implements it, nothing calls it.
namespace Vista.Connect.Email
{
    public interface ILoyaltyActivationPurchaseEmailUrls
    {
    }
}
