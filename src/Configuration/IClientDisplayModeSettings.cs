/*
 * Declares two flags for whether links to the full site or the mobile site are shown.
 */
namespace InternetTicketing.Domain.Configuration
{
	public interface IClientDisplayModeSettings
	{
		bool ShowSwitchToFullSiteLink { get; }
		bool ShowSwitchToMobileSiteLink { get; }
	}
}
