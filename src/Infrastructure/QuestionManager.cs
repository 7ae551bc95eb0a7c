/*
 * Filters the question list by search words.
 */
using System.Collections.Generic;
using Bradatra.Reception.Offline.Domain;

namespace Bradatra.Reception.Offline.Infrastructure
{
	class QuestionManager
	{
		public List<Question> Questions { get; set; }

		public List<Question> FindQuestions(string term)
		{
			List<string> words = new List<string>(term.Split(new char[] { ' ' }, System.StringSplitOptions.RemoveEmptyEntries));

			if (words.Count == 0)
				return new List<Question>(Questions);

			// Every word must occur, ignoring case, in the code-and-name text. For example, "hous
			// a1" matches "A1 Housing".
			return Questions.FindAll(q => words.TrueForAll(w => q.ToString().IndexOf(w, System.StringComparison.OrdinalIgnoreCase) >= 0));
		}
	}
}
