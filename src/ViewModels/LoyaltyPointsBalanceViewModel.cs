/*
 * Display data for one loyalty balance, filled by LoyaltyPointsService.GetPointsBalances.
 */
namespace InternetTicketing.Domain.ViewModels
{
    public class LoyaltyPointsBalanceViewModel
    {
        public string BalanceTypeName { get; set; }
        public bool IsDefaultBalanceType { get; set; }
        public decimal Balance { get; set; }
        public string BalanceFormatted { get; set; }
    }
}
