// Stand-in: a loyalty points balance.
namespace Vista.Loyalty.Interpreter
{
    public class BalanceType
    {
        public string Name { get; set; }
        public string NameAlt { get; set; }
        public bool IsDefault { get; set; }
        public decimal PointsRemaining { get; set; }
    }
}
