// Stand-in: the maker's read-only repository.
namespace Vista.Web.Repository
{
    public interface IReadOnlyRepository<T>
    {
        /// <summary>The entity with that id, or null.</summary>
        T GetById(string id);
    }
}
