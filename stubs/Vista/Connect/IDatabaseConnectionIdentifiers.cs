// Stand-in: the maker's database identifiers; src implements it, nothing calls it.
namespace Vista.Connect
{
    public interface IDatabaseConnectionIdentifiers
    {
    }
}
