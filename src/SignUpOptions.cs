/*
 * Enumerates the sign-up choices, from unavailable through single club and single club with
 * membership programs to multiple clubs.
 */
namespace InternetTicketing.Domain
{
	public enum SignUpOptions
	{
		Unavailable = 0,

		SingleClub = 1,

		SingleClubWithMembershipPrograms = 2,
		
		MultipleClubs = 3
	}
}
