// Stand-in: a loyalty club.
namespace Vista.Connect.Loyalty
{
    public class Club
    {
        public string ID { get; set; }
        public string Name { get; set; }
        public string NameAlt { get; set; }
    }
}
