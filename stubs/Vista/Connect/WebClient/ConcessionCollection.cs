// Stand-in: the concessions of the legacy web client order.
namespace Vista.Connect.WebClient
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Linq;

    public class ConcessionCollection : Collection<ConcessionData>
    {
        public ConcessionCollection(IList<ConcessionData> concessions)
            : base(concessions)
        {
        }

        /// <summary>Removes every concession of that item; true when there was one.</summary>
        public bool RemoveByItemID(string itemId)
        {
            return RemoveAll(c => c.ItemId == itemId);
        }

        public void RemoveBySession(string sessionId)
        {
            RemoveAll(c => c.SessionId.ToString() == sessionId);
        }

        private bool RemoveAll(Func<ConcessionData, bool> match)
        {
            var matches = this.Where(match).ToList();
            foreach (var concession in matches)
            {
                Remove(concession);
            }

            return matches.Count > 0;
        }
    }
}
