// Stand-in: a group of cinema sites.
namespace Vista.Connect
{
    public class SiteGroup
    {
        public string ID { get; set; }
    }
}
