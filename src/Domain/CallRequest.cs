/*
 * Carries a department, person and connection mode for a call. GetUser copies the first three into
 * a new User and leaves Login unset.
 */
namespace Bradatra.Reception.Offline.Domain
{
	class CallRequest
	{
		public Department Department { get; set; }
		public string UserName { get; set; }
		public string Position { get; set; }

		public ConnectionMode Mode { get; set; }

		public User GetUser()
		{
			return new User
			{
				Name = UserName,
				Department = Department,
				Position = Position
			};
		}
	}
}
