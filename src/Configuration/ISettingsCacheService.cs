/*
 * Generic contract that returns settings of type T through LookupSettings.
 */
namespace InternetTicketing.Domain.Configuration
{
    public interface ISettingsCacheService<T>
    {
        T LookupSettings();
    }
}
