/*
 * Drives StartForm through its private handlers, reached by reflection. The tests check that the
 * last saved user is filled in, that the agency box filters as text is typed, and that login and
 * agency are checked before a reception starts. They also cover export and the manual link, and
 * read the modal boxes' messages from Answer.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;

using Xunit;

using Bradatra.Reception.Offline.Domain;
using Bradatra.Reception.Offline.Properties;

namespace Bradatra.Reception.Offline.Tests
{
	public class StartFormTests : ProgramTest
	{
		const string Education = "Министерство образования Новосибирской области";

		/// <summary>
		/// Goes through Program.CreateStartForm so the handler that shows this form again after the
		/// last reception closes is attached, as in Main.
		/// </summary>
		static StartForm ShowStartForm()
		{
			StartForm f = Program.CreateStartForm();
			f.Show();
			return f;
		}

		/// <summary>
		/// Assigning Text is not typing, so OnTextUpdate is raised by hand, and the agencies then
		/// bound as DataSource are returned.
		/// </summary>
		static string[] TypeDepartment(StartForm f, string text)
		{
			ComboBox cb = Get<ComboBox>(f, "cbDepartment");
			cb.Text = text;
			Call(cb, "OnTextUpdate", EventArgs.Empty);
			return ((List<Department>)cb.DataSource).ConvertAll(d => d.Name).ToArray();
		}

		static List<string> StartReception(StartForm f, string button) =>
			Answer(() => Call(f, "cmdStartReception_Click", Get<Button>(f, button), EventArgs.Empty));

		[Fact]
		public void Start_PrefillsTheUserSavedLast()
		{
			StartForm first = ShowStartForm();
			Assert.Equal("", Get<ComboBox>(first, "cbDepartment").Text + Get<TextBox>(first, "txtLogin").Text);

			Settings.Default.LastUser = TestUser();
			StartForm f = ShowStartForm();
			Assert.Equal(Education, Get<ComboBox>(f, "cbDepartment").Text);
			Assert.Equal("ivanov", Get<TextBox>(f, "txtLogin").Text);
			Assert.Equal("Иванов Иван Иванович", Get<TextBox>(f, "txtName").Text);
			Assert.Equal("начальник отдела", Get<TextBox>(f, "txtPosition").Text);
		}

		[Fact]
		public void DepartmentBox_DropsDownTheMatchingAgencies()
		{
			StartForm f = ShowStartForm();
			Assert.Equal(new[] { Education }, TypeDepartment(f, "мин обр"));
			// With no match, the box is expected to hold one entry with an empty name rather than
			// no entries.
			Assert.Equal(new[] { "" }, TypeDepartment(f, "щщщ"));
		}

		[Fact]
		public void StartReception_WithoutLoginOrKnownAgency_OnlyWarns()
		{
			StartForm f = ShowStartForm();
			Get<ComboBox>(f, "cbDepartment").Text = Education;
			Get<TextBox>(f, "txtLogin").Text = "  ";
			Assert.Equal(new[] { "Укажите уникальный идентификатор уполномоченного лица" }, StartReception(f, "cmdPersonalReception"));

			Get<TextBox>(f, "txtLogin").Text = "ivanov";
			// The start of an agency's name is not a known agency, just as DepartmentManager.Find
			// returns null for it.
			Get<ComboBox>(f, "cbDepartment").Text = "Министерство образования";
			Assert.Equal(new[] { "Укажите наименование органа" }, StartReception(f, "cmdCallReception"));

			// Warnings alone must leave the start form shown, open no reception and save no user.
			Assert.True(f.Visible);
			Assert.Empty(Program.ProcessFormManager.Forms);
			Assert.Null(Settings.Default.LastUser);
		}

		[Theory]
		[InlineData("cmdPersonalReception", ReceptionMode.PersonalReception)]
		[InlineData("cmdCallReception", ReceptionMode.VideoConferenceCall)]
		public void StartReception_SavesUserAndOpensReceptionInTheButtonsMode(string button, ReceptionMode mode)
		{
			StartForm f = ShowStartForm();
			Get<ComboBox>(f, "cbDepartment").Text = Education;
			// The spaces check that the login is trimmed before it is saved, and the button name
			// gives each case its own login.
			Get<TextBox>(f, "txtLogin").Text = " " + button + " ";
			Assert.Empty(StartReception(f, button));

			// Reload reads the settings back from storage, so the checks see what was saved and
			// not only the value in memory.
			Settings.Default.Reload();
			Assert.Equal(button, Settings.Default.LastUser.Login);
			Assert.Equal(5, Settings.Default.LastUser.Department.ID);
			Assert.False(f.Visible);
			ProcessForm reception = Assert.Single(Program.ProcessFormManager.Forms);
			Assert.True(reception.Visible);
			Assert.Equal(mode, Get<ReceptionMode>(reception, "mode"));

			// Closing the only reception empties the manager's list, and the handler then shows
			// the start form again.
			reception.Close();
			Assert.True(f.Visible);
		}

		[Fact]
		public void Export_InformsWithoutData_ThenCopiesDataZipToTheChosenFile()
		{
			StartForm f = ShowStartForm();
			Assert.Equal(new[] { "Данные для экспорта отсутствуют" }, Answer(() => Click(f, "cmdExportData_Click")));

			File.WriteAllBytes(DataPath, new byte[] { 1, 2, 3 });
			string target = Path.Combine(Root, "export.zip");
			Answer<Form>(() => Click(f, "cmdExportData_Click"), dialog =>
			{
				// The combo box that holds the .zip file name takes the target path, then Save is
				// clicked.
				dialog.Controls.OfType<ComboBox>().First(c => c.Text.EndsWith(".zip")).Text = target;
				dialog.Controls.OfType<Button>().First(b => b.Text == "Save").PerformClick();
			});
			Assert.Equal(new byte[] { 1, 2, 3 }, File.ReadAllBytes(target));
		}

		[Fact]
		public void ManualLink_WritesTheManualToTheTemporaryFolderToOpenIt()
		{
			StartForm f = ShowStartForm();
			Answer(() => Call(f, "lnkManual_LinkClicked", null, null));
			// The manual resource must be written byte for byte to Manual.doc in the temporary
			// folder.
			Assert.Equal(Resources.Manual, File.ReadAllBytes(Temp("Manual.doc")));
		}
	}
}
