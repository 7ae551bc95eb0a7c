/*
 * Checks the agency list and question classifier that ProgramTest's static constructor loads
 * through ResourceLoader.LoadResources, and the word searches of both managers. The tests only
 * read these shared managers.
 */
using System.Collections.Generic;

using Xunit;

using Bradatra.Reception.Offline.Domain;
using Bradatra.Reception.Offline.Infrastructure;

namespace Bradatra.Reception.Offline.Tests
{
	public class ClassifierTests : ProgramTest
	{
		/// <summary>
		/// Results become plain arrays so that Assert.Equal compares them item by item and in
		/// order.
		/// </summary>
		static string[] Names(List<Department> departments) => departments.ConvertAll(d => d.Name).ToArray();

		static long[] IDs(List<Question> questions) => questions.ConvertAll(q => q.ID).ToArray();

		[Fact]
		public void LoadResources_ReadsTheAgenciesAndTheClassifierFromData()
		{
			Assert.Equal(12, Program.DepartmentManager.Departments.Count);
			Assert.Equal("Министерство образования Новосибирской области", Program.DepartmentManager.Departments.Find(d => d.ID == 5).Name);
			Assert.Equal(13, Program.QuestionManager.Questions.Count);
			Question q = Program.QuestionManager.Questions.Find(x => x.ID == 7);
			Assert.Equal("0003.0009.0099.0591 Ремонт автомобильных дорог", q.ToString());
		}

		[Fact]
		public void DepartmentSearch_MatchesEveryWordOfThreeLettersOrMore_SortedByName()
		{
			DepartmentManager m = Program.DepartmentManager;
			// Both words are shorter than three letters, and the search is expected to return
			// nothing.
			Assert.Empty(m.Search("ми об"));
			// Matching ignores case, so "АДМ" finds both district administrations, and they come
			// back ordered by name.
			Assert.Equal(new[] { "Администрация Искитимского района", "Администрация Новосибирского района" }, Names(m.Search("АДМ района")));
			Assert.Equal(new[] { "Министерство образования Новосибирской области" }, Names(m.Search("мин об образ")));
			// Find does not accept a partial name, so the start of a full agency name gives null.
			Assert.Null(m.Find("Министерство образования"));
		}

		[Fact]
		public void QuestionSearch_MatchesEveryWordInCodeOrName()
		{
			QuestionManager m = Program.QuestionManager;
			// A query of only a space holds no words to match, and all 13 questions are expected.
			Assert.Equal(13, m.FindQuestions(" ").Count);
			Assert.Equal(new long[] { 7, 9 }, IDs(m.FindQuestions("РЕМОНТ")));
			// Adding the code fragment 0005 narrows the two repair questions down to ID 9.
			Assert.Equal(new long[] { 9 }, IDs(m.FindQuestions("ремонт 0005")));
		}
	}
}
