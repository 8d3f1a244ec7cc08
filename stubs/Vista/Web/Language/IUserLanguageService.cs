// Stand-in: the maker's visitor language service.
namespace Vista.Web.Language
{
    public interface IUserLanguageService
    {
        bool IsAltLang();
    }
}
