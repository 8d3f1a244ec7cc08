// Stand-in: the maker's system settings repository.
namespace Vista.Connect.Repositories
{
    public interface IConfigurationRepository
    {
        /// <summary>The system setting converted to <typeparamref name="T"/>; default(T) when it is missing.</summary>
        T GetSystemSetting<T>(string settingName);
    }
}
