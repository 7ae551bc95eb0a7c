/*
 * Holds the parts of a postal address and renders them as one comma-separated line.
 */
using Bradatra.Reception.Offline.Infrastructure;

namespace Bradatra.Reception.Offline.Domain
{
	class Address
	{
		public string Region { get; set; }
		public string Rayon { get; set; }
		public string Locality { get; set; }
		public string Street { get; set; }
		public string House { get; set; }
		public string Building { get; set; }
		public string Apartment { get; set; }
		public string Zip { get; set; }

		public string GetFullAddress()
		{
			// House, building and apartment first collapse into one hyphenated token. For example,
			// "5", null and "12" give "5-12". Blank parts are dropped before the comma join.
			string[] strings = new string[]
			{
				Region,
				Rayon,
				Locality,
				Street,
				StringHelper.JoinStrings(new string[] { House, Building, Apartment }, "-"),
				Zip
			};
			return StringHelper.JoinStrings(strings, ", ");
		}
	}
}
