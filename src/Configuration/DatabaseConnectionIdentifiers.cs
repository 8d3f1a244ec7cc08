/*
 * Supplies the database application id by returning InternetTicketingApplication.DatabaseAppId.
 */
using Vista.Connect;

namespace InternetTicketing.Domain.Configuration
{
    public class DatabaseConnectionIdentifiers : IDatabaseConnectionIdentifiers
    {
        public string AppId
        {
            get { return InternetTicketingApplication.DatabaseAppId; }
        }
    }
}
