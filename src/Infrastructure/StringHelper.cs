/*
 * Joins strings with a separator, skipping null, empty and whitespace-only entries.
 */
using System.Collections.Generic;

namespace Bradatra.Reception.Offline.Infrastructure
{
	static class StringHelper
	{
		public static bool IsNullOrWhitespace(string s)
		{
			return s == null || s.Length == 0 || s.Trim().Length == 0;
		}

		public static string JoinStrings(IEnumerable<string> strs)
		{
			return JoinStrings(strs, " ");
		}

		public static string JoinStrings(IEnumerable<string> strs, string separator)
		{
			// For example, {"a", null, " ", "b"} joined with ", " gives "a, b". A null collection
			// throws.
			return string.Join(separator, new List<string>(strs).FindAll(s => !IsNullOrWhitespace(s)).ToArray());
		}
	}
}
