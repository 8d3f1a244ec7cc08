// Stand-in: the maker's Connect-level seating defaults.
namespace Vista.Connect.Configuration
{
    public interface IConnectSeatingSettings
    {
        string DefaultSeatSelectionMode { get; }
    }
}
