// Stand-in: the maker's loyalty member context.
namespace Vista.Connect.Loyalty
{
    public interface ILoyaltyMemberContext
    {
        bool IsAuthenticated { get; }
    }
}
