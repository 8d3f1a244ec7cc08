/*
 * Turns a pipe-delimited loyalty string of name, previous balance and current balance triples into
 * accrual records, and marks the record whose name matches the default balance type.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Vista.Loyalty.Interpreter;

namespace InternetTicketing.Domain.Services
{
    public class BookingConfirmationService
    {
        /// <summary>
        /// Throws ArgumentNullException for a null or empty string, and FormatException if any
        /// complete triple has a non-numeric balance.
        /// </summary>
        public static IEnumerable<LoyaltyPointsAccrual> ParseLoyaltyPointsAccrual(string loyaltyInfoData, IEnumerable<BalanceType> balanceTypes)
        {
            // A null balance-type list, or one with no default, leaves every record non-default.
            var defaultBalanceType = balanceTypes != null ? balanceTypes.FirstOrDefault(b => b.IsDefault) : null;

            if (String.IsNullOrEmpty(loyaltyInfoData))
            {
                throw new ArgumentNullException("loyaltyInfoData");
            }

            var accruals = loyaltyInfoData.Split('|');

            var points = new List<LoyaltyPointsAccrual>();

            // Walks the fields three at a time; a trailing group of one or two fields is skipped,
            // so "A|1|2|B" yields one record.
            for (var i = 0; i <= accruals.Length - 1; i = i + 3)
            {                
                if (accruals.Length >= (i + 3))
                {
                    var balanceName = accruals[i];
                    var previousBalanceValue = accruals[i + 1];
                    var currentBalanceValue = accruals[i + 2];

                    decimal previousBalance;
                    decimal currentBalance;
                    // Parsing uses the invariant culture with NumberStyles.Any, so "1,250.5" reads
                    // as 1250.5.
                    if (!decimal.TryParse(previousBalanceValue, NumberStyles.Any, CultureInfo.InvariantCulture, out previousBalance) ||
                        !decimal.TryParse(currentBalanceValue, NumberStyles.Any, CultureInfo.InvariantCulture, out currentBalance))
                    {
                        throw new FormatException(string.Format("loyaltyInfoData ({0}) not formatted correctly. Must be in format: BALANCE NAME|PREVIOUS POINTS BALANCE|CURRENT POINTS BALANCE", loyaltyInfoData));
                    }

                    var pointsAccrual = new LoyaltyPointsAccrual
                        {
                            IsDefaultBalanceType = defaultBalanceType != null && defaultBalanceType.Name == balanceName,
                            BalanceName = balanceName,
                            PointsTotal = currentBalance,
                            PointsAccrued = (currentBalance - previousBalance)
                        };

                    points.Add(pointsAccrual);
                }
            }
            return points;
        }
    }
}
