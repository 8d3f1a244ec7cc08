// Stand-in: the sessions of the legacy web client order.
namespace Vista.Connect.WebClient
{
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Linq;

    public class SessionCollection : Collection<Session>
    {
        public SessionCollection(IList<Session> sessions)
            : base(sessions)
        {
        }

        /// <summary>The session with that id, or null when the order has none.</summary>
        public Session Session(int sessionId)
        {
            return this.FirstOrDefault(s => s.Id == sessionId);
        }
    }
}
