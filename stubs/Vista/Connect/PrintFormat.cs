// Stand-in: the maker's print-at-home layouts.
namespace Vista.Connect
{
    public enum PrintFormat
    {
        PerTicket,
        PerPrintGroup
    }
}
