using System.Configuration;

namespace InternetTicketing.Domain.Configuration
{
	/// <summary>
	/// Settings for the application from web.config
	/// </summary>
	public class DebugSettings
	{
		public bool DisplayFriendyErrors
		{
			get
			{
				var displayErrorsFriendly = ConfigurationManager.AppSettings["DisplayFriendlyErrors"];
				// Only the exact text "False" turns friendly errors off; a missing key or "false"
				// leaves them on.
				if (displayErrorsFriendly == "False")
				{
					return false;
				}

				return true;
			}
		}
	}
}
