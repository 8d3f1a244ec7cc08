// Stand-in: the maker's repository of a single entity.
namespace Vista.Web.Repository
{
    public interface IGetSingleRepository<T>
    {
        T Get();
    }
}
