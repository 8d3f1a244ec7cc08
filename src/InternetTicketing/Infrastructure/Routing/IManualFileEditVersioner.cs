namespace InternetTicketing.Infrastructure.Routing
{
    /// <summary>
    /// Versions a file that is edited by hand, so its URL changes when it does.
    /// </summary>
    public interface IManualFileEditVersioner
    {
        string GetVersionNumber();
    }
}
