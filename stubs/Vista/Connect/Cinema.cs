// Stand-in: a cinema site.
namespace Vista.Connect
{
    public class Cinema
    {
        public string ID { get; set; }
        public string Name { get; set; }
        public bool IsGiftStore { get; set; }
        public bool IsClosedForSales { get; set; }
    }
}
