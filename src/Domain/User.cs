/*
 * Describes a staff user and builds a short form of the full Name.
 */
using System;
using System.Linq;

namespace Bradatra.Reception.Offline.Domain
{
	public class User
	{
		public string Login { get; set; }
		public string Name { get; set; }
		public string Position { get; set; }
		public Department Department { get; set; }

		internal string GetAbbreviatedFirstLastName()
		{
			// Treats the first word as the surname. For example, "Aaa Bbb Ccc" becomes "B.C.Aaa":
			// the initials shift left and the surname moves to the end. Name must not be null.
			string[] words = Name.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);

			if (words.Length > 0)
			{
				string last = words[0];

				for (int i = 1; i < words.Length; i++)
					words[i - 1] = words[i].Substring(0, 1).ToUpper() + ".";

				words[words.Length - 1] = last;

				return string.Join("", words);
			}

			return "";
		}
	}
}
