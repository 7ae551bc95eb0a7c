/*
 * Fixes the thread culture to ru-RU on construction and gives derived forms helpers for horizontal
 * centering, warning dialogs, resolving a Department from a combo box, and writing byte content to
 * the temp directory before opening it.
 */
using System;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;

using Bradatra.Reception.Offline.Domain;

namespace Bradatra.Reception.Offline.Infrastructure
{
	public class BaseForm : Form
	{
		public BaseForm()
		{
			CultureInfo cultureInfo = CultureInfo.GetCultureInfo("ru-RU");
			Thread.CurrentThread.CurrentCulture = cultureInfo;
			Thread.CurrentThread.CurrentUICulture = cultureInfo;
		}

		/// <summary>
		/// Requires ctl.Parent to be set; a 300-wide parent and a 100-wide control give Left 100.
		/// </summary>
		protected void AlignCenter(Control ctl)
		{
			ctl.Left = (ctl.Parent.Width - ctl.Width) / 2;
		}

		protected void AlignCenters(Control ctl, Control alignTo)
		{
			ctl.Left = (alignTo.Width - ctl.Width) / 2 + alignTo.Left;
		}

		protected void ShowWarning(string message)
		{
			MessageBox.Show(this, message, "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Warning);
		}

		/// <summary>
		/// A selected item counts only with a nonzero ID; otherwise the typed text is looked up
		/// through the department manager.
		/// </summary>
		protected Department GetDepartment(ComboBox cb)
		{
			Department d = (Department)cb.SelectedItem;
			if (d != null && d.ID != 0)
				return d;
			return Program.DepartmentManager.Find(cb.Text);
		}

		protected string OpenFileFromResources(string fileName, byte[] content)
		{
			string baseName = System.IO.Path.GetFileNameWithoutExtension(fileName);
			string ext = System.IO.Path.GetExtension(fileName);
			int i = 0;

			while (true)
				try
				{
					// The first attempt uses the plain name, and later ones append the counter:
					// report.pdf, then report1.pdf, then report2.pdf.
					string filePath = System.IO.Path.Combine(Program.TempDirectory, baseName + (i == 0 ? "" : i.ToString()) + ext);

					System.IO.File.WriteAllBytes(filePath, content);
					System.Diagnostics.Process.Start(filePath);

					return filePath;
				}
				catch (Exception ex)
				{
					// Only the low 16 bits of the HRESULT are compared; codes 32 and 33 retry with
					// the next suffix, and any other failure shows the message and returns null.
					int hr = Marshal.GetHRForException(ex) & 0xFFFF;

					if (hr != 32 && hr != 33)
					{
						MessageBox.Show(this, "Не удается открыть файл: " + ex.Message, "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
						return null;
					}

					// file in use
					i++;
				}
		}
	}
}
