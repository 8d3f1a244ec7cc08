// Stand-in: the maker's formatting service.
namespace Vista.StandIn
{
    using Vista.Connect.Services;

    public class StandInFormattingService : IFormattingService
    {
        public string FormatLtyPoints(decimal points, int decimalPlaces, bool useGrouping)
        {
            return points.ToString((useGrouping ? "N" : "F") + decimalPlaces);
        }
    }
}
