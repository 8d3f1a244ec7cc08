/*
 * Declares one setting: the web client service URL as a string.
 */
namespace InternetTicketing.Domain.Configuration
{
    public interface IIniSettings
    {
        string WebServiceWebClientUrl { get; }
    }
}
