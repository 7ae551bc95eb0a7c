using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;

using Xunit;

using Bradatra.Reception.Offline.Domain;
using Bradatra.Reception.Offline.Infrastructure;
using Bradatra.Reception.Offline.Properties;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Bradatra.Reception.Offline.Tests
{
	/// <summary>
	/// Sets the program up as Main does, with its folders and settings in a fresh temporary folder,
	/// and drives its forms through their own handlers.
	/// </summary>
	public abstract class ProgramTest : IDisposable
	{
		protected readonly string Root = Path.Combine(Path.GetTempPath(), "reception-tests", Guid.NewGuid().ToString());

		static ProgramTest()
		{
			// Mono keeps the user settings under XDG_DATA_HOME: a folder of this run's own.
			Environment.SetEnvironmentVariable("XDG_DATA_HOME", Path.Combine(Path.GetTempPath(), "reception-tests", "home-" + Guid.NewGuid()));
			ResourceLoader.LoadResources();
		}

		protected ProgramTest()
		{
			Program.WorkingDirectory = Directory.CreateDirectory(Path.Combine(Root, "data")).FullName;
			Program.TempDirectory = Directory.CreateDirectory(Path.Combine(Root, "temp")).FullName;
			Program.ProcessFormManager = new ProcessFormManager();
			Settings.Default.LastUser = null;
		}

		public void Dispose()
		{
			foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
				f.Dispose();
			Directory.Delete(Root, true);
		}

		protected string DataPath => Path.Combine(Program.WorkingDirectory, "Data.zip");

		protected static string Temp(string fileName) => Path.Combine(Program.TempDirectory, fileName);

		protected static User TestUser() => new User
		{
			Login = "ivanov",
			Name = "Иванов Иван Иванович",
			Position = "начальник отдела",
			Department = Program.DepartmentManager.Departments.Find(d => d.ID == 5)
		};

		protected static T Get<T>(object o, string field) =>
			(T)o.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);

		protected static object Call(object o, string method, params object[] args) =>
			o.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, args);

		protected static void Click(object form, string handler) => Call(form, handler, null, EventArgs.Empty);

		protected static void Set(Form f, string control, string text) => Get<Control>(f, control).Text = text;

		/// <summary>
		/// Runs action while answering the modal forms that it opens: a T is handed to answer, and
		/// whatever is still open is closed. Gives the message of each box, or the form's title.
		/// </summary>
		protected static List<string> Answer<T>(Action action, Action<T> answer) where T : Form
		{
			List<string> shown = new List<string>();
			bool busy = false;
			using (Timer timer = new Timer { Interval = 100 })
			{
				timer.Tick += delegate
				{
					if (busy)
						return;
					busy = true;
					foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible).ToList())
					{
						FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
						shown.Add(text != null ? (string)text.GetValue(f) : f.Text);
						if (f is T t)
							answer(t);
						if (f.Visible)
							f.Close();
					}
					busy = false;
				};
				timer.Start();
				action();
			}
			return shown;
		}

		protected static List<string> Answer(Action action) => Answer<Form>(action, f => { });

		protected static ProcessForm OpenForm(ReceptionMode mode)
		{
			ProcessForm f = Program.ProcessFormManager.CreateForm(TestUser(), mode, null);
			f.Show();
			return f;
		}

		protected static void SelectType(ProcessForm f, ResponseType type)
		{
			ComboBox cb = Get<ComboBox>(f, "cbResponseType");
			cb.SelectedItem = cb.Items.Cast<ListItem<ResponseType>>().First(i => i.Value == type);
		}

		/// <summary>
		/// A form with every field filled, two questions and the response of the given type.
		/// </summary>
		protected static ProcessForm FilledForm(ReceptionMode mode, ResponseType type)
		{
			ProcessForm f = OpenForm(mode);
			string[] fields = { "txtLastName", "txtFirstName", "txtMiddleName", "txtSocialStatus", "txtRegion", "txtRayon", "txtLocality",
				"txtStreet", "txtHouse", "txtBuilding", "txtApartment", "txtZip", "txtComment", "txtResponseComment",
				"cbSelectedDepartment", "cbCallDepartment", "txtCallUserName", "txtCallPosition" };
			string[] values = { "Петров", "Пётр", "Сергеевич", "пенсионер", "Новосибирская область", "Искитимский район", "село Лебедевка",
				"улица Садовая", "12", "2", "5", "633200", "Просит отремонтировать дорогу", "дорога будет отремонтирована",
				"Министерство транспорта и дорожного хозяйства Новосибирской области", "Администрация города Бердска",
				"Кузнецов Игорь Павлович", "заместитель главы" };
			for (int i = 0; i < fields.Length; i++)
				Set(f, fields[i], values[i]);
			Get<ComboBox>(f, "cbConnectionMode").SelectedIndex = 1;
			Get<ListBox>(f, "lstQuestions").Items.AddRange(Program.QuestionManager.FindQuestions("ремонт").ToArray());
			SelectType(f, type);
			return f;
		}

		/// <summary>
		/// The text of an RTF file, with its Cyrillic escapes decoded and its control words dropped.
		/// </summary>
		protected static string RtfText(string path)
		{
			string rtf = Regex.Replace(File.ReadAllText(path), @"\\u(-?\d+)\??", m => ((char)int.Parse(m.Groups[1].Value)).ToString());
			return Regex.Replace(rtf, @"\\[a-z]+-?\d* ?|[{}]", "");
		}
	}
}
