/*
 * Tests the loyalty points code: BookingConfirmationService parses accrual data, and
 * LoyaltyPointsService picks and formats balances. Show renders each accrual as name, a star for
 * the default balance, then accrued/total. The parser cases use no balance list, so no entry is
 * starred.
 */
namespace InternetTicketing.Domain.Tests
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Web;
    using InternetTicketing.Domain.Services;
    using Ninject;
    using Vista.Loyalty.Interpreter;
    using Vista.StandIn;
    using Xunit;

    public class LoyaltyPointsTests
    {
        private static string Show(IEnumerable<LoyaltyPointsAccrual> accruals) =>
            string.Join(" ", accruals.Select(a => $"{a.BalanceName}{(a.IsDefaultBalanceType ? "*" : "")}:{a.PointsAccrued}/{a.PointsTotal}"));

        [Fact]
        public void ParsesThePointsEarnedOnEachBalance()
        {
            TestSite.Start();
            // Data comes in groups of name, previous total and new total, and accrued is new minus
            // previous: 1250 - 1200 = 50 and 7 - 6 = 1. Points is starred because alice's balance
            // list marks it as the default.
            var accruals = BookingConfirmationService.ParseLoyaltyPointsAccrual("Points|1200|1250|Visits|6|7", VistaData.Current.LoyaltyMembers[0].BalanceList);
            Assert.Equal("Points*:50/1250 Visits:1/7", Show(accruals));
        }

        /// <summary>
        /// A trailing group with fewer than three fields is skipped. Numbers use invariant culture
        /// with comma grouping, so 1,000.25 - 1.5 = 998.75. A total that drops gives a negative
        /// accrual, for example 100 - 150 = -50.
        /// </summary>
        [Theory]
        [InlineData("Points|100|150|Extra", "Points:50/150")]
        [InlineData("Points|100|150|Visits|2", "Points:50/150")]
        [InlineData("Points|1.5|1,000.25", "Points:998.75/1000.25")]
        [InlineData("Points|150|100", "Points:-50/100")]
        public void SkipsATrailingShortGroupAndReadsInvariantNumbers(string data, string expected)
        {
            Assert.Equal(expected, Show(BookingConfirmationService.ParseLoyaltyPointsAccrual(data, null)));
        }

        [Theory]
        [InlineData(null, typeof(ArgumentNullException))]
        [InlineData("", typeof(ArgumentNullException))]
        [InlineData("Points|100|lots", typeof(FormatException))]
        [InlineData("Points|100|150|Visits|x|7", typeof(FormatException))]
        public void RejectsDataItCannotRead(string data, Type error)
        {
            // ToList forces the whole enumeration inside the lambda, so an error raised while
            // reading the data is caught by Assert.Throws.
            Assert.Throws(error, () => BookingConfirmationService.ParseLoyaltyPointsAccrual(data, null).ToList());
        }

        [Fact]
        public void ShowsTheMembersBalances()
        {
            var service = TestSite.Start().Get<LoyaltyPointsService>();
            var alice = VistaData.Current.LoyaltyMembers[0];
            Assert.Equal("1250", service.GetDefaultPointsBalanceFormatted(alice));
            var balances = service.GetPointsBalances(alice);
            Assert.Equal("Points*1250 Visits7", string.Join(" ", balances.Select(b => b.BalanceTypeName + (b.IsDefaultBalanceType ? "*" : "") + b.BalanceFormatted)));
        }

        [Fact]
        public void NamesBalancesInTheVisitorsLanguage()
        {
            // The UserLanguage cookie selects the Alt language, which renames Visits as Visites
            // but leaves Points unchanged.
            var service = TestSite.Start("http://127.0.0.1:8080/", new HttpCookie("UserLanguage", "Alt")).Get<LoyaltyPointsService>();
            Assert.Equal(new[] { "Points", "Visites" }, service.GetPointsBalances(VistaData.Current.LoyaltyMembers[0]).Select(b => b.BalanceTypeName));
        }

        [Theory]
        [InlineData("A B* C", "B", 2)]
        [InlineData("A B C", "A", 1)]
        [InlineData("", null, 0)]
        [InlineData(null, null, 0)]
        public void DefaultBalanceIsTheMarkedOneElseTheFirst(string balances, string expected, decimal points)
        {
            var service = TestSite.Start().Get<LoyaltyPointsService>();
            var member = new LoyaltyMember
            {
                BalanceList = balances?.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries).Select((b, i) =>
                    new BalanceType { Name = b.TrimEnd('*'), IsDefault = b.EndsWith("*"), PointsRemaining = i + 1 }).ToList(),
            };
            Assert.Equal(expected, service.GetDefaultBalanceType(member)?.Name);
            Assert.Equal(points, service.GetDefaultPointsBalance(member));
            // A null balance list yields an empty list of balances, not an exception.
            Assert.Equal(member.BalanceList?.Count ?? 0, service.GetPointsBalances(member).Count);
        }
    }
}
