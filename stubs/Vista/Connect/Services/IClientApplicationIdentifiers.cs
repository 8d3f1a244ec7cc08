// Stand-in: the maker's client application identifiers; src implements it, nothing calls it.
namespace Vista.Connect.Services
{
    public interface IClientApplicationIdentifiers
    {
    }
}
