// Stand-in: the maker's web cache settings; src implements it, nothing calls it.
namespace Vista.Web.Caching
{
    public interface ICacheSettings
    {
    }
}
