/*
 * Reads loyalty point balances from a loyalty member and formats them for display. The default
 * balance is the first one flagged IsDefault, or else the first in the list. Formatting uses a
 * decimal-places count taken from the LoyaltyPointsDecimals app setting, which falls back to 0.
 * GetPointsBalances builds one view model per balance, in list order, with the name chosen by the
 * user's language.
 */
namespace InternetTicketing.Domain.Services
{
    using System;
    using System.Collections.Generic;
    using System.Configuration;
    using System.Linq;
    using InternetTicketing.Domain.ViewModels;
    using Vista.Connect.Services;
    using Vista.Loyalty.Interpreter;
    using Vista.Web.Language;

    public class LoyaltyPointsService
    {
        private readonly IUserLanguageService _userLanguageService;
        private readonly IFormattingService _formattingService;

        public LoyaltyPointsService(IUserLanguageService userLanguageService, IFormattingService formattingService)
        {
            _userLanguageService = userLanguageService;
            _formattingService = formattingService;
        }

        /// <summary>
        /// Returns null for a missing or empty list. Otherwise it returns the first IsDefault
        /// entry, or else the first entry.
        /// </summary>
        public BalanceType GetDefaultBalanceType(LoyaltyMember loyaltyMember)
        {
            if (loyaltyMember.BalanceList == null)
            {
                return null;
            }

            // Cast throws InvalidCastException if any item is not a BalanceType.
            var balances = loyaltyMember.BalanceList.Cast<BalanceType>().ToList();

            if (balances.Count == 0)
            {
                return null;
            }

            foreach (BalanceType balance in loyaltyMember.BalanceList)
            {
                if (balance.IsDefault)
                {
                    return balance;
                }
            }

            return balances[0];
        }

        /// <summary>
        /// Without a balance the result is 0, so callers never get null.
        /// </summary>
        public decimal GetDefaultPointsBalance(LoyaltyMember loyaltyMember)
        {
            var defaultBalanceType = GetDefaultBalanceType(loyaltyMember);
            return defaultBalanceType == null ? 0m : defaultBalanceType.PointsRemaining;
        }

        /// <summary>
        /// Re-reads the setting on every call. A missing key converts to 0, and a non-numeric value
        /// throws and is caught, also giving 0.
        /// </summary>
        private int GetDefaultBalanceTypeDecimalPlaces()
        {
            var decimalPlaces = 0;

            try
            {
                decimalPlaces = Convert.ToInt32(ConfigurationManager.AppSettings["LoyaltyPointsDecimals"]);
            }
            catch (Exception)
            {
                decimalPlaces = 0;
            }

            return decimalPlaces;
        }

        public string GetDefaultPointsBalanceFormatted(LoyaltyMember loyaltyMember)
        {
            var defaultPointsBalance = GetDefaultPointsBalance(loyaltyMember);

            return _formattingService.FormatLtyPoints(defaultPointsBalance, GetDefaultBalanceTypeDecimalPlaces(), false);
        }

        /// <summary>
        /// Returns an empty list when BalanceList is null; otherwise one entry per balance, in list
        /// order.
        /// </summary>
        public List<LoyaltyPointsBalanceViewModel> GetPointsBalances(LoyaltyMember loyaltyMember)
        {
            var balances = new List<LoyaltyPointsBalanceViewModel>();
            if (loyaltyMember.BalanceList == null)
            {
                return balances;
            }

            bool altLanguage = _userLanguageService.IsAltLang();

            var balanceTypes = loyaltyMember.BalanceList.Cast<BalanceType>().ToList();
            foreach (var balanceType in balanceTypes)
            {
                var balance = new LoyaltyPointsBalanceViewModel();
                balance.IsDefaultBalanceType = balanceType.IsDefault;

                // Passes the alt-language flag with both name selectors, Name and NameAlt.
                balance.BalanceTypeName = balanceType.GetPropertyInCorrectLang(
                    altLanguage,
                    bt => bt.Name,
                    bt => bt.NameAlt);

                balance.Balance = balanceType.PointsRemaining;
                // The decimal places are read again for each balance.
                balance.BalanceFormatted = _formattingService.FormatLtyPoints(balance.Balance, GetDefaultBalanceTypeDecimalPlaces(), false);
                balances.Add(balance);
            }

            return balances;
        }
    }
}
