/*
 * Defines alphabetical or film-sequence ordering for the print preview, and a settings contract
 * that exposes which one applies.
 */
namespace InternetTicketing.Domain
{
	public enum PrintPreviewSortOrder
	{
		Alphabetical,
		FilmSequenceNumber
	}
}

namespace InternetTicketing.Domain.Configuration
{
	public interface IPrinterFriendlyShowtimesSettings
	{
		PrintPreviewSortOrder PrintPreviewSortOrder { get; }
	}
}
