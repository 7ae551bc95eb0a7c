using System;
using System.IO;
using System.Text;
using System.Windows.Forms;

using Ionic.Zip;
using Newtonsoft.Json;

using Bradatra.Reception.Offline.Domain;
using Bradatra.Reception.Offline.Infrastructure;
using Bradatra.Reception.Offline.Properties;
using Bradatra.Reception.Offline.Reports;

namespace Bradatra.Reception.Offline
{
	/// <summary>
	/// Records one citizen's request: the citizen, the questions and the response, saved
	/// encrypted into Data.zip and printed as the reception card and the reply letter.
	/// </summary>
	public partial class ProcessForm : BaseForm
	{
		static readonly ResponseType[] PersonalResponseTypes =
		{
			ResponseType.VerbalResponse,
			ResponseType.WrittenResponse,
			ResponseType.AuthorizedPersonReception,
			ResponseType.ScheduledPersonReception,
			ResponseType.AdditionalReceptionRefused
		};

		static readonly ResponseType[] CallResponseTypes =
		{
			ResponseType.VerbalResponse,
			ResponseType.WrittenResponse,
			ResponseType.AdditionalReceptionRequired
		};

		readonly User user;
		readonly ReceptionMode mode;
		readonly FormPosition position;
		readonly ClientRequest request;
		readonly QuestionSearchForm questionSearchForm = new QuestionSearchForm();

		public ProcessForm(User u, ReceptionMode mode, Form prevForm)
		{
			InitializeComponent();
			user = u;
			this.mode = mode;
			// The next citizen's form takes the place of the one it was opened from.
			if (prevForm != null)
			{
				position = new FormPosition { Bounds = prevForm.Bounds, WindowState = prevForm.WindowState };
				StartPosition = FormStartPosition.Manual;
			}
			request = new ClientRequest
			{
				Guid = Guid.NewGuid(),
				User = u,
				StartTime = DateTime.Now,
				Address = new Address(),
				Response = new Response()
			};
		}

		void ProcessForm_Load(object sender, EventArgs e)
		{
			if (position != null)
			{
				Bounds = position.Bounds;
				WindowState = position.WindowState;
			}
			bool call = mode == ReceptionMode.VideoConferenceCall;
			Text = (call ? "Прием в режиме связи" : "Личный прием") + " — " + user.Department.Name;
			grpCallRequest.Text = call ? "Уполномоченное лицо, осуществляющее приём" : "Уполномоченное лицо, с которым обеспечен приём";
			cbResponseType.Items.AddRange(ListBoxHelper.GetListItems(call ? CallResponseTypes : PersonalResponseTypes).ToArray());
			cbConnectionMode.Items.AddRange(ListBoxHelper.GetListItems((ConnectionMode[])Enum.GetValues(typeof(ConnectionMode))).ToArray());
			cbConnectionMode.SelectedIndex = 0;
			AutocompleteHelper.BindDepartmentComboBox(cbSelectedDepartment);
			AutocompleteHelper.BindDepartmentComboBox(cbCallDepartment);
			AlignCenter(panButtons);
			UpdateResponseFields();
		}

		ResponseType? GetResponseType()
		{
			ListItem<ResponseType> item = (ListItem<ResponseType>)cbResponseType.SelectedItem;
			return item == null ? (ResponseType?)null : item.Value;
		}

		/// <summary>
		/// A call reception's printouts name the person who held it; in a personal reception only
		/// an AuthorizedPersonReception names the person with whom it was arranged.
		/// </summary>
		bool NeedsCallRequest(ResponseType? t)
		{
			return mode == ReceptionMode.VideoConferenceCall || t == ResponseType.AuthorizedPersonReception;
		}

		static bool NeedsSelectedDepartment(ResponseType? t)
		{
			return t == ResponseType.ScheduledPersonReception
				|| t == ResponseType.AdditionalReceptionRefused
				|| t == ResponseType.AdditionalReceptionRequired;
		}

		void UpdateResponseFields()
		{
			ResponseType? t = GetResponseType();
			grpCallRequest.Enabled = NeedsCallRequest(t);
			cbSelectedDepartment.Enabled = NeedsSelectedDepartment(t);
		}

		void cbResponseType_SelectedIndexChanged(object sender, EventArgs e)
		{
			UpdateResponseFields();
		}

		void cmdAddQuestion_Click(object sender, EventArgs e)
		{
			questionSearchForm.ExcludedIDs = ListBoxHelper.GetItems<Question>(lstQuestions).ConvertAll(q => q.ID);
			questionSearchForm.ShowDialog(this);
			lstQuestions.Items.AddRange(questionSearchForm.SelectedQuestions.ToArray());
		}

		void cmdRemoveQuestion_Click(object sender, EventArgs e)
		{
			foreach (Question q in lstQuestions.GetSelectedItems<Question>())
				lstQuestions.Items.Remove(q);
		}

		void FillRequest()
		{
			request.LastName = txtLastName.Text.Trim();
			request.FirstName = txtFirstName.Text.Trim();
			request.MiddleName = txtMiddleName.Text.Trim();
			request.SocialStatus = txtSocialStatus.Text.Trim();
			request.Comment = txtComment.Text.Trim();
			request.Questions = ListBoxHelper.GetItems<Question>(lstQuestions);

			Address a = request.Address;
			a.Region = txtRegion.Text.Trim();
			a.Rayon = txtRayon.Text.Trim();
			a.Locality = txtLocality.Text.Trim();
			a.Street = txtStreet.Text.Trim();
			a.House = txtHouse.Text.Trim();
			a.Building = txtBuilding.Text.Trim();
			a.Apartment = txtApartment.Text.Trim();
			a.Zip = txtZip.Text.Trim();

			FillResponse(request.Response);
		}

		/// <summary>
		/// Takes only the fields that the chosen type needs; the others are left empty.
		/// </summary>
		void FillResponse(Response r)
		{
			ResponseType? t = GetResponseType();
			r.Type = t.GetValueOrDefault();
			r.Comment = txtResponseComment.Text.Trim();
			r.SelectedDepartment = NeedsSelectedDepartment(t) ? GetDepartment(cbSelectedDepartment) : null;
			r.CallRequest = NeedsCallRequest(t) ? ReadCallRequest() : null;
		}

		CallRequest ReadCallRequest()
		{
			return new CallRequest
			{
				Department = GetDepartment(cbCallDepartment),
				UserName = txtCallUserName.Text.Trim(),
				Position = txtCallPosition.Text.Trim(),
				Mode = ((ListItem<ConnectionMode>)cbConnectionMode.SelectedItem).Value
			};
		}

		/// <summary>
		/// The warning for the first field that the printouts of the chosen type read and that is
		/// left empty, or null when the request can be saved.
		/// </summary>
		string GetMissingField()
		{
			ResponseType? t = GetResponseType();
			if (request.LastName.Length == 0)
				return "Укажите фамилию заявителя";
			if (t == null)
				return "Укажите решение, принятое по устному обращению";
			if (request.Response.CallRequest != null && request.Response.CallRequest.Department == null)
				return "Укажите орган уполномоченного лица";
			if (NeedsSelectedDepartment(t) && request.Response.SelectedDepartment == null)
				return "Укажите орган, в компетенцию которого входит решение вопроса";
			return null;
		}

		/// <summary>
		/// Saves the request into Data.zip; with a field missing it warns and saves nothing.
		/// </summary>
		bool SaveRequest()
		{
			FillRequest();
			string warning = GetMissingField();
			if (warning != null)
			{
				ShowWarning(warning);
				return false;
			}
			WriteRequest(Path.Combine(Program.WorkingDirectory, "Data.zip"));
			return true;
		}

		/// <summary>
		/// One entry a request, named by its Guid: saving it again replaces the entry.
		/// </summary>
		void WriteRequest(string dataPath)
		{
			using (ZipFile zip = File.Exists(dataPath) ? ZipFile.Read(dataPath) : new ZipFile())
			{
				// The number is given on the first save: one more than the requests saved before.
				if (request.Number == 0)
					request.Number = zip.Count + 1;
				zip.UpdateEntry(request.Guid.ToString(), EncryptRequest());
				zip.Save(dataPath);
			}
		}

		byte[] EncryptRequest()
		{
			JsonSerializerSettings settings = new JsonSerializerSettings { ContractResolver = new ClientRequestContractResolver() };
			byte[] json = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(request, settings));
			return EncryptionHelper.Encrypt(json, Resources.DataEncryptionKey);
		}

		void cmdSave_Click(object sender, EventArgs e)
		{
			SaveRequest();
		}

		ReceptionReport GetReceptionReport()
		{
			if (mode == ReceptionMode.PersonalReception)
				return new PersonalReceptionReport();
			return new CallReceptionReport();
		}

		/// <summary>
		/// The reply letter for the mode and the response type; a verbal response has none.
		/// </summary>
		ResponseReport GetResponseReport()
		{
			switch (request.Response.Type)
			{
				case ResponseType.WrittenResponse:
					if (mode == ReceptionMode.PersonalReception)
						return new WrittenResponseReport();
					return new CallReceptionWrittenResponseReport();
				case ResponseType.AuthorizedPersonReception:
					return new ReceptionResponseReport();
				case ResponseType.ScheduledPersonReception:
					return new ScheduledResponseReport();
				case ResponseType.AdditionalReceptionRefused:
					return new AdditionalReceptionRefusedReport();
				case ResponseType.AdditionalReceptionRequired:
					return new CallReceptionAdditionalReceptionReport();
				default:
					return null;
			}
		}

		void cmdPrintCard_Click(object sender, EventArgs e)
		{
			if (SaveRequest())
				OpenReport("Карточка приёма " + request.Number + ".rtf", file => GetReceptionReport().Render(request, file));
		}

		void cmdPrintResponse_Click(object sender, EventArgs e)
		{
			if (!SaveRequest())
				return;
			ResponseReport report = GetResponseReport();
			if (report == null)
			{
				ShowWarning("При устном ответе письменный ответ не печатается");
				return;
			}
			ReportType? type = SelectReportType();
			if (type != null)
				OpenReport("Ответ " + request.Number + ".rtf", file => report.Render(request, type.Value, file));
		}

		ReportType? SelectReportType()
		{
			using (ReportTypeSelectorForm f = new ReportTypeSelectorForm())
			{
				f.ShowDialog(this);
				return f.SelectedReportType;
			}
		}

		/// <summary>
		/// Renders a report and opens it as the documents from the resources are opened, so that a
		/// copy still open in an editor does not stop the next one.
		/// </summary>
		void OpenReport(string fileName, Action<string> render)
		{
			string rendered = Path.Combine(Program.TempDirectory, request.Guid + ".rtf");
			render(rendered);
			byte[] content = File.ReadAllBytes(rendered);
			File.Delete(rendered);
			OpenFileFromResources(fileName, content);
		}

		void cmdNewClient_Click(object sender, EventArgs e)
		{
			ProcessForm f = Program.ProcessFormManager.CreateForm(user, mode, this);
			f.Show();
			f.Activate();
		}

		void lnkReceptionHelp_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			OpenFileFromResources("ReceptionHelp.doc", Resources.ReceptionHelp);
		}

		void lnkReceptionPhones_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			OpenFileFromResources("ReceptionPhones.doc", Resources.ReceptionPhones);
		}
	}
}
