// Stand-in: the maker's cinema service.
namespace Vista.Connect.Services
{
    public interface ICinemaService
    {
        bool IsCinemaClosedForSales(Cinema cinema);
        /// <summary>The gift store site, or null when there is none.</summary>
        Cinema GetGiftStore();
    }
}
