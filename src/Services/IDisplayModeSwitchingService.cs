/*
 * Declares one call that takes the HTTP context and returns a display mode switch response.
 */
using System.Web;
using InternetTicketing.Domain.Services.Responses;

namespace InternetTicketing.Domain.Services
{
	public interface IDisplayModeSwitchingService
	{
		DisplayModeSwitchResponse AutomateDisplayModeSwitch(HttpContextBase ctx);
	}
}
