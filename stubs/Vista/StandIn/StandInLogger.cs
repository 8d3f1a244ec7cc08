// Stand-in: the maker's logger: writes to System.Diagnostics.Trace.
namespace Vista.StandIn
{
    using System.Diagnostics;
    using Vista.Web;

    public class StandInLogger : ILogger
    {
        public void LogMessage(string message)
        {
            Trace.WriteLine(message);
        }
    }
}
