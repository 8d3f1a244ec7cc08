// Stand-in: the maker's gift-store field settings; src implements it, nothing calls it.
namespace Vista.Connect.Configuration.GiftStore
{
    public interface IBillingAddressRequiredFieldSettings
    {
    }
}
