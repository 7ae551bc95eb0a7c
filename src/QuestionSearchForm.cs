/*
 * Lets the user search questions through Program.QuestionManager, hides those whose ID is in
 * ExcludedIDs, and returns the ones picked in a multi-select list through SelectedQuestions. Each
 * show resets the selection and refills the list, and Add replaces the selection with the
 * highlighted items before closing.
 */
using System;
using System.Windows.Forms;
using Bradatra.Reception.Offline.Domain;
using System.Collections.Generic;
using Bradatra.Reception.Offline.Infrastructure;

namespace Bradatra.Reception.Offline {
	public partial class QuestionSearchForm : BaseForm {

		/// <summary>
		/// Must be set before the form is shown, because Search calls Contains on it for every
		/// found question.
		/// </summary>
		public List<long> ExcludedIDs { get; set; }
		public List<Question> SelectedQuestions { get; set; }

		public QuestionSearchForm() {
			InitializeComponent();
		}

		void cmdCancel_Click(object sender, EventArgs e) {
			Close();
		}
		
		void Search() {
			lstQuestions.Items.Clear();
			var found = Program.QuestionManager.FindQuestions(txtSearch.Text)
								  .FindAll(q => !ExcludedIDs.Contains(q.ID));
			// The ordinal comparison of display text gives a culture-independent order by
			// character code.
			found.Sort((a, b) => string.CompareOrdinal(a.ToString(), b.ToString()  ));
			lstQuestions.Items.AddRange(found.ToArray());
		}

		/// <summary>
		/// Runs on every show because closing the dialog only hides it. A cancelled dialog leaves
		/// an empty selection.
		/// </summary>
		void QuestionSearchForm_Shown(object sender, EventArgs e) {
			SelectedQuestions = new List<Question>();
			Search();
		}

		void cmdSearch_Click(object sender, EventArgs e) {
			Search();
		}

		void cmdAdd_Click(object sender, EventArgs e) 
		{
            SelectedQuestions = lstQuestions.GetSelectedItems<Question>();
			Close();
		}

		void QuestionSearchForm_Load(object sender, EventArgs e)
		{
			AlignCenter(panButtons);
		}
	}
}
