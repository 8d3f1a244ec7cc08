// Stand-in: a concept attribute (an experience) of the sites of its site groups.
namespace Vista.Connect
{
    using System.Collections.Generic;

    public class Attribute
    {
        public string ID { get; set; }
        public string ShortName { get; set; }
        public string Description { get; set; }
        public string DescriptionAlt { get; set; }
        public List<string> SiteGroupIds { get; set; } = new List<string>();

        public TranslatableText GetDisplayDescription()
        {
            return new TranslatableText { Text = Description, TextAlt = DescriptionAlt };
        }
    }
}
