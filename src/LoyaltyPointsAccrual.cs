/*
 * Holds one parsed loyalty balance: its name, new total, points gained and whether it is the
 * default balance type.
 */
namespace InternetTicketing.Domain
{
    public class LoyaltyPointsAccrual
    {
        public bool IsDefaultBalanceType { get; set; }
        public string BalanceName { get; set; }
        public decimal PointsAccrued { get; set; }
        public decimal PointsTotal { get; set; }
    }
}
