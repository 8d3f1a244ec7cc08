/*
 * Declares a basket session sort setting with two choices: user selection or show time.
 */
namespace InternetTicketing.Domain.Configuration
{
    public enum BasketSessionsSortOrder
    {
        UserSelection,
        ShowTime,
    }

    public interface ICartDisplaySettings
    {
        BasketSessionsSortOrder BasketSessionsSortOrder { get; }
    }
}
