// Stand-in: the maker's booking fee exemption modes for loyalty members.
namespace Vista.Connect
{
    public enum LoyaltyBkFeeMode
    {
        Yes,
        CardholderOnly,
        No
    }
}
