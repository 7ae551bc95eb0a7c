/*
 * Tracks open ProcessForm windows. CreateForm registers each new form and subscribes to its
 * closing. Closing removes the form from Forms and raises FormClosed so listeners can react to the
 * changed set.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using Bradatra.Reception.Offline.Domain;

namespace Bradatra.Reception.Offline.Infrastructure
{
	class ProcessFormManager
	{
		public List<ProcessForm> Forms { get; private set; }

		public ProcessFormManager()
		{
			Forms = new List<ProcessForm>();
		}

		public ProcessForm CreateForm(User u, ReceptionMode mode, Form prevForm)
		{
			ProcessForm f = new ProcessForm(u, mode, prevForm);
			f.FormClosed += ProcessForm_FormClosed;

			Forms.Add(f);

			return f;
		}

		public void CloseForm(ProcessForm f)
		{
			// Called both directly and from the form's FormClosed handler. Remove ignores a form
			// that is already gone, but the event fires on every call.
			Forms.Remove(f);

			OnFormClosed();
		}

		private void ProcessForm_FormClosed(object sender, FormClosedEventArgs e)
		{
			CloseForm((ProcessForm)sender);
		}

		public event EventHandler FormClosed;

		void OnFormClosed()
		{
			if (FormClosed != null)
				FormClosed(this, EventArgs.Empty);
		}
	}
}
