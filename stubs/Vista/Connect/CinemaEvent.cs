// Stand-in: a cinema event (festival or season) shown at the sites of its site groups.
namespace Vista.Connect
{
    using System.Collections.Generic;

    public class CinemaEvent
    {
        public string ID { get; set; }
        public string Name { get; set; }
        public string NameAlt { get; set; }
        public List<string> SiteGroupIds { get; set; } = new List<string>();

        public TranslatableText GetDisplayName()
        {
            return new TranslatableText { Text = Name, TextAlt = NameAlt };
        }
    }
}
