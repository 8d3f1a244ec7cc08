/*
 * Declares a single flag for showing user-friendly error messages.
 */
namespace InternetTicketing.Domain.Configuration
{
    public interface IErrorMessageDisplaySettings
    {
        bool DisplayUserFriendlyErrors { get; }
    }
}
