// Stand-in: the maker's repository of entities with ids.
namespace Vista.Web.Repository
{
    public interface IIdentifiableRepository<T>
    {
        /// <summary>The entity with that id, or null.</summary>
        T GetById(string id);
    }
}
