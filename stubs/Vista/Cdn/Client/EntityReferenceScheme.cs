// Stand-in: the maker's CDN film identifier kinds.
namespace Vista.Cdn.Client
{
    public enum EntityReferenceScheme
    {
        FilmHOPK,
        FHOCode,
        FLCode
    }
}
