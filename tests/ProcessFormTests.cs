/*
 * Exercises ProcessForm, on which a reception is recorded: adding and removing questions through
 * QuestionSearchForm, the response types each reception mode offers and the controls they enable,
 * the warnings that block saving, and the encrypted archive that saving writes. Saved requests are
 * read back by extracting each zip entry, decrypting it with the private key file beside the test
 * assembly and parsing the JSON, so the checks run against stored fields rather than the form.
 * Further tests check that a new client opens a second form with the same mode, user and bounds,
 * that StartForm returns only after the last form closes, and that the help links write their
 * embedded documents to the temp directory.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;

using Ionic.Zip;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Xunit;

using Bradatra.Reception.Offline.Domain;
using Bradatra.Reception.Offline.Infrastructure;
using Bradatra.Reception.Offline.Properties;

namespace Bradatra.Reception.Offline.Tests
{
	public class ProcessFormTests : ProgramTest
	{
		/// <summary>
		/// Returns the messages Answer collects during the save click; an empty list means every
		/// check passed.
		/// </summary>
		static List<string> Save(ProcessForm f) => Answer(() => Click(f, "cmdSave_Click"));

		/// <summary>
		/// IDs are returned in list order, so the assertions below check order as well as content.
		/// </summary>
		static long[] IDs(ListBox questions) => questions.Items.Cast<Question>().Select(q => q.ID).ToArray();

		/// <summary>
		/// Builds a dialog handler that searches, selects the given rows and adds them; rows index
		/// the search results, so 0 and 1 are the first two matches.
		/// </summary>
		static Action<QuestionSearchForm> Pick(string search, params int[] rows) => d =>
		{
			Set(d, "txtSearch", search);
			Click(d, "cmdSearch_Click");
			ListBox found = Get<ListBox>(d, "lstQuestions");
			foreach (int row in rows)
				found.SetSelected(row, true);
			Click(d, "cmdAdd_Click");
		};

		/// <summary>
		/// Each saved request, decrypted with the private half of the program's key, by entry name.
		/// </summary>
		Dictionary<string, JObject> ReadSaved()
		{
			// The entry name is the request's Guid, which is how the save test finds a given
			// form's request.
			string key = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "PrivateKey.xml"));
			using (ZipFile zip = ZipFile.Read(DataPath))
				return zip.Entries.ToDictionary(e => e.FileName, e =>
				{
					// Each entry holds encrypted bytes, extracted into memory and decrypted before
					// the UTF-8 JSON is parsed.
					MemoryStream data = new MemoryStream();
					e.Extract(data);
					return JObject.Parse(Encoding.UTF8.GetString(EncryptionHelper.Decrypt(data.ToArray(), key)));
				});
		}

		[Fact]
		public void Questions_AddedFromTheSearchDialog_NotOfferedTwice_Removed()
		{
			ProcessForm f = OpenForm(ReceptionMode.PersonalReception);
			ListBox questions = Get<ListBox>(f, "lstQuestions");
			// Picking the first two matches for "ремонт" adds questions 7 and 9, and the form must
			// be enabled again once the dialog closes.
			Answer(() => Click(f, "cmdAddQuestion_Click"), Pick("ремонт", 0, 1));
			Assert.Equal(new long[] { 7, 9 }, IDs(questions));
			Assert.True(f.Enabled);

			ListBox offered = null;
			Answer<QuestionSearchForm>(() => Click(f, "cmdAddQuestion_Click"), d =>
			{
				Set(d, "txtSearch", "0005");
				Click(d, "cmdSearch_Click");
				offered = Get<ListBox>(d, "lstQuestions");
				offered.SetSelected(0, true);
				Click(d, "cmdCancel_Click");
			});
			// Question 9, already on the form, is not offered again, and cancelling after a
			// selection adds nothing.
			Assert.Equal(new long[] { 12, 10 }, IDs(offered));
			Assert.Equal(new long[] { 7, 9 }, IDs(questions));

			// Removing the selected first entry leaves only question 9.
			questions.SetSelected(0, true);
			Click(f, "cmdRemoveQuestion_Click");
			Assert.Equal(new long[] { 9 }, IDs(questions));
		}

		[Theory]
		[InlineData(ReceptionMode.PersonalReception, "VerbalResponse WrittenResponse AuthorizedPersonReception ScheduledPersonReception AdditionalReceptionRefused")]
		[InlineData(ReceptionMode.VideoConferenceCall, "VerbalResponse WrittenResponse AdditionalReceptionRequired")]
		public void ResponseTypes_AreThoseOfTheMode_ShownByDescription(ReceptionMode mode, string types)
		{
			ComboBox cb = Get<ComboBox>(OpenForm(mode), "cbResponseType");
			// Items are ListItem<ResponseType>: Value gives the enum names joined here, while
			// ToString shows the description text.
			Assert.Equal(types, string.Join(" ", cb.Items.Cast<ListItem<ResponseType>>().Select(i => i.Value)));
			Assert.Equal("Дан устный ответ по существу", cb.Items[0].ToString());
		}

		[Theory]
		[InlineData(ReceptionMode.PersonalReception, ResponseType.VerbalResponse, false, false)]
		[InlineData(ReceptionMode.PersonalReception, ResponseType.AuthorizedPersonReception, true, false)]
		[InlineData(ReceptionMode.PersonalReception, ResponseType.ScheduledPersonReception, false, true)]
		[InlineData(ReceptionMode.PersonalReception, ResponseType.AdditionalReceptionRefused, false, true)]
		[InlineData(ReceptionMode.VideoConferenceCall, ResponseType.WrittenResponse, true, false)]
		[InlineData(ReceptionMode.VideoConferenceCall, ResponseType.AdditionalReceptionRequired, true, true)]
		public void ResponseType_EnablesAndSavesTheFieldsItNeeds(ReceptionMode mode, ResponseType type, bool callRequest, bool selectedDepartment)
		{
			ProcessForm f = FilledForm(mode, type);
			// The call-request group is enabled only for types needing a remote official, and the
			// department list only for types naming another body.
			Assert.Equal(callRequest, Get<GroupBox>(f, "grpCallRequest").Enabled);
			Assert.Equal(selectedDepartment, Get<ComboBox>(f, "cbSelectedDepartment").Enabled);

			Assert.Empty(Save(f));
			JToken response = ReadSaved().Values.Single()["Response"];
			// The response type is stored as its integer value.
			Assert.Equal((int)type, (int)response["Type"]);
			Assert.Equal("дорога будет отремонтирована", (string)response["Comment"]);
			// A disabled control's field is saved as JSON null; an enabled call request stores
			// department 1, the official and Mode 1.
			Assert.Equal(callRequest ? "{\"Department\":{\"ID\":1},\"UserName\":\"Кузнецов Игорь Павлович\",\"Position\":\"заместитель главы\",\"Mode\":1}" : "null",
				response["CallRequest"].ToString(Formatting.None));
			Assert.Equal(selectedDepartment ? "{\"ID\":7}" : "null", response["SelectedDepartment"].ToString(Formatting.None));
		}

		[Fact]
		public void Save_WarnsOfWhatThePrintoutsRead_AndSavesNothing()
		{
			ProcessForm f = OpenForm(ReceptionMode.PersonalReception);
			// Warnings arrive one at a time in order (surname, decision, then the department the
			// chosen type needs), and nothing is written until all pass, as the final DataPath
			// check shows.
			Assert.Equal(new[] { "Укажите фамилию заявителя" }, Save(f));
			Set(f, "txtLastName", "Петров");
			Assert.Equal(new[] { "Укажите решение, принятое по устному обращению" }, Save(f));
			SelectType(f, ResponseType.AuthorizedPersonReception);
			Assert.Equal(new[] { "Укажите орган уполномоченного лица" }, Save(f));
			SelectType(f, ResponseType.AdditionalReceptionRefused);
			Assert.Equal(new[] { "Укажите орган, в компетенцию которого входит решение вопроса" }, Save(f));

			// In remote mode even a verbal response asks for the authorized person's department.
			ProcessForm call = OpenForm(ReceptionMode.VideoConferenceCall);
			Set(call, "txtLastName", "Петров");
			SelectType(call, ResponseType.VerbalResponse);
			Assert.Equal(new[] { "Укажите орган уполномоченного лица" }, Save(call));
			Assert.False(File.Exists(DataPath));
		}

		[Fact]
		public void Save_WritesTheEncryptedRequest_NumberedOnce_ReplacedWhenSavedAgain()
		{
			// Saving the same form twice replaces its entry and keeps its number; a second form's
			// request gets the next number, 2.
			ProcessForm f = FilledForm(ReceptionMode.PersonalReception, ResponseType.WrittenResponse);
			Assert.Empty(Save(f));
			Set(f, "txtFirstName", "Павел");
			Assert.Empty(Save(f));
			Assert.Empty(Save(FilledForm(ReceptionMode.VideoConferenceCall, ResponseType.WrittenResponse)));

			Dictionary<string, JObject> saved = ReadSaved();
			Assert.Equal(2, saved.Count);
			JObject first = saved[Get<ClientRequest>(f, "request").Guid.ToString()];
			Assert.Equal(1, (int)first["Number"]);
			Assert.Equal("Павел", (string)first["FirstName"]);
			// A null here means FullName is not written to the stored JSON at all.
			Assert.Null(first["FullName"]);
			Assert.Equal("{\"Login\":\"ivanov\",\"Name\":\"Иванов Иван Иванович\",\"Position\":\"начальник отдела\",\"Department\":{\"ID\":5}}",
				first["User"].ToString(Formatting.None));
			Assert.Equal("[{\"ID\":7},{\"ID\":9}]", first["Questions"].ToString(Formatting.None));
			Assert.Equal("12", (string)first["Address"]["House"]);
			Assert.Equal(new[] { 1, 2 }, saved.Values.Select(r => (int)r["Number"]).OrderBy(n => n));

			// The key that protects each request's symmetric key is one that can't be factored today.
			using (RSACryptoServiceProvider key = new RSACryptoServiceProvider())
			{
				// KeySize is in bits; this is the public key the program encrypts with.
				key.FromXmlString(Resources.DataEncryptionKey);
				Assert.True(key.KeySize >= 2048);
			}
		}

		[Fact]
		public void NewClient_OpensTheNextFormInPlace_StartFormBackWhenTheLastCloses()
		{
			StartForm start = Program.CreateStartForm();
			ProcessForm f = OpenForm(ReceptionMode.VideoConferenceCall);
			// Distinct bounds let the check below show that the new form takes the same place.
			f.Bounds = new Rectangle(40, 50, 900, 820);
			Click(f, "cmdNewClient_Click");

			// The form at index 1 is the one the click opened; it copies mode and user but starts
			// a new request with its own Guid.
			ProcessForm next = Program.ProcessFormManager.Forms[1];
			Assert.True(next.Visible);
			Assert.Equal(f.Bounds, next.Bounds);
			Assert.Equal(ReceptionMode.VideoConferenceCall, Get<ReceptionMode>(next, "mode"));
			Assert.Equal("ivanov", Get<User>(next, "user").Login);
			Assert.NotEqual(Get<ClientRequest>(f, "request").Guid, Get<ClientRequest>(next, "request").Guid);

			// StartForm stays hidden while any ProcessForm remains open.
			f.Close();
			Assert.False(start.Visible);
			next.Close();
			Assert.True(start.Visible);
		}

		[Fact]
		public void Links_WriteReceptionHelpAndPhonesToOpenThem()
		{
			ProcessForm f = OpenForm(ReceptionMode.PersonalReception);
			// The handlers are called directly with null sender and arguments; each writes its
			// resource to the temp directory, compared below byte for byte.
			Answer(() => Call(f, "lnkReceptionHelp_LinkClicked", null, null));
			Answer(() => Call(f, "lnkReceptionPhones_LinkClicked", null, null));
			Assert.Equal(Resources.ReceptionHelp, File.ReadAllBytes(Temp("ReceptionHelp.doc")));
			Assert.Equal(Resources.ReceptionPhones, File.ReadAllBytes(Temp("ReceptionPhones.doc")));
		}
	}
}
