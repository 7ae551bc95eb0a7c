/*
 * Turns a ComboBox into a search-as-you-type box. Each text edit asks a supplied delegate for
 * matching items, shows them in the opened dropdown, and then puts the typed text and caret back.
 * The department binding feeds it from Program.DepartmentManager.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using Bradatra.Reception.Offline.Domain;

namespace Bradatra.Reception.Offline.Infrastructure
{
	class AutocompleteHelper
	{
		public delegate object AutocompleteDataDelegate(string text);

		public static void BindComboBox(ComboBox comboBox, AutocompleteDataDelegate data)
		{
			comboBox.TextUpdate += delegate(object sender, EventArgs e)
			{
				ComboBox senderCombo = (ComboBox)sender;
				string text = senderCombo.Text;
				// Text and selection are captured before DataSource is replaced, because rebinding
				// can change them. Restoring them afterwards lets typing continue where it was.
				int selectionStart = senderCombo.SelectionStart;
				int selectionLength = senderCombo.SelectionLength;

				senderCombo.DataSource = data(text.Trim());
				senderCombo.DroppedDown = true;
				Cursor.Current = Cursors.Default;

				senderCombo.Text = text;
				senderCombo.SelectionStart = selectionStart;
				senderCombo.SelectionLength = selectionLength;
			};
		}

		public static void BindDepartmentComboBox(ComboBox comboBox)
		{
			BindComboBox(comboBox, SearchDepartments);
		}

		private static List<Department> SearchDepartments(string text)
		{
			List<Department> result = Program.DepartmentManager.Search(text.Trim());
			// An empty result gets one blank placeholder, so the bound list is never empty. This
			// also happens when every typed word is shorter than three characters.
			if (result.Count == 0)
				result.Add(new Department { Name = "" });
			return result;
		}
	}
}
