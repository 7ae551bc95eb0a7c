/*
 * Collects one visitor's request: identity, address, questions, response and the user handling it.
 * FullName and GetFullAddress build display strings through StringHelper, which skips blank parts.
 */
using System;
using System.Collections.Generic;

using Bradatra.Reception.Offline.Infrastructure;

namespace Bradatra.Reception.Offline.Domain
{
	class ClientRequest
	{
		public Guid Guid { get; set; }
		public User User { get; set; }
		public string LastName { get; set; }
		public string FirstName { get; set; }
		public string MiddleName { get; set; }
		public string SocialStatus { get; set; }
		public string Comment { get; set; }
		public int Number { get; set; }
		public Address Address { get; set; }
		public Response Response { get; set; }
		public List<Question> Questions { get; set; }
		public DateTime StartTime { get; set; }

		public string FullName
		{
			// Joined with spaces in last, first, middle order, so a null or blank MiddleName is
			// simply left out.
			get { return StringHelper.JoinStrings(new string[] { LastName, FirstName, MiddleName }); }
		}

		public string GetFullAddress()
		{
			// A missing Address yields an empty string rather than throwing.
			if (Address != null)
				return Address.GetFullAddress();
			return "";
		}
	}
}
