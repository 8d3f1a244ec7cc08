// Stand-in: the maker's message logger.
namespace Vista.Web
{
    public interface ILogger
    {
        void LogMessage(string message);
    }
}
