/*
 * Holds the department list and looks departments up by keywords or by exact name.
 */
using System;
using System.Collections.Generic;

using Bradatra.Reception.Offline.Domain;

namespace Bradatra.Reception.Offline.Infrastructure
{
	class DepartmentManager
	{
		public List<Department> Departments { get; set; }

		public List<Department> Search(string name)
		{
			name = name.ToLowerInvariant();

			// Words shorter than three characters are discarded. If none remain, nothing matches;
			// for example, "of x" returns an empty list.
			List<string> words = new List<string>(name.Split(new string[] { " " }, StringSplitOptions.RemoveEmptyEntries)).FindAll(w => w.Length >= 3);

			if (words.Count == 0)
				return new List<Department>();

			// A department matches only if every word appears in its lowercased name. Results are
			// sorted by ordinal Name.
			List<Department> result = Departments.FindAll(d => words.TrueForAll(w => d.Name.ToLowerInvariant().Contains(w)));

			result.Sort((a, b) => string.CompareOrdinal(a.Name, b.Name));

			return result;
		}

		public Department Find(string name)
		{
			// Exact, case-sensitive match. Returns null when no department has that name.
			return Departments.Find(d => d.Name == name);
		}
	}
}
