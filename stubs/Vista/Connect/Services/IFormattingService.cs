// Stand-in: the maker's formatting service.
namespace Vista.Connect.Services
{
    public interface IFormattingService
    {
        /// <summary>The points with <paramref name="decimalPlaces"/> decimals, with thousands separators when <paramref name="useGrouping"/>.</summary>
        string FormatLtyPoints(decimal points, int decimalPlaces, bool useGrouping);
    }
}
