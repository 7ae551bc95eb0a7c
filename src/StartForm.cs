/*
 * Start window that collects the operator's department, login, name and position, prefilled from
 * the last saved user. Either reception button validates the input, saves it as LastUser, hides
 * this form and opens a reception form whose mode depends on the button. Export copies the working
 * directory's Data.zip to a file the user chooses, and the link opens the bundled manual.
 */
using System;
using System.Windows.Forms;
using Bradatra.Reception.Offline.Domain;
using Bradatra.Reception.Offline.Infrastructure;
using Bradatra.Reception.Offline.Properties;
using System.Security.Principal;
using System.IO;

namespace Bradatra.Reception.Offline
{
    public partial class StartForm : BaseForm
    {
        public StartForm()
        {
            InitializeComponent();
        }

        private void StartForm_Load(object sender, EventArgs e)
        {
            User userInfo = Settings.Default.LastUser;
            // On first run there is no saved user, so an empty one with a non-null Department
            // keeps the field assignments below from throwing.
            if (userInfo == null)
            {
                userInfo = new User
                               {
                                   Name = "",
                                   Login = "",
                                   Department = new Department{Name = ""},
                                   Position = ""
                               };
            }
            cbDepartment.Text = userInfo.Department.Name;
            txtLogin.Text = userInfo.Login;
            txtName.Text = userInfo.Name;
            txtPosition.Text = userInfo.Position;
            
            AlignCenter(panButtons);
            // Autocomplete is bound after the combo text is set, so the saved department name is
            // shown first.
            AutocompleteHelper.BindDepartmentComboBox(cbDepartment);
        }

        private void cmdStartReception_Click(object sender, EventArgs e)
        {
            // GetDepartment returns null when the combo text does not resolve to a department,
            // which the check below relies on.
            var user = new User{
                Department = GetDepartment(cbDepartment),
                Login = txtLogin.Text.Trim(),
                Name = txtName.Text.Trim(),
                Position = txtPosition.Text.Trim()
            };
            // Login is checked before department, so with both missing only the login warning
            // appears.
            if (user.Login.Length == 0)
            {
                ShowWarning("Укажите уникальный идентификатор уполномоченного лица");
                return;
            }
            if (user.Department == null)
            {
                ShowWarning("Укажите наименование органа");
                return;
            }
            // The form is hidden rather than closed, so it stays alive while the reception form is
            // open.
            Hide();

            Settings.Default.LastUser = user;
            Settings.Default.Save();

            // Both reception buttons share this handler; only cmdPersonalReception gives
            // PersonalReception, and any other sender gives VideoConferenceCall.
            var receptionForm = Program.ProcessFormManager.CreateForm(user, sender == cmdPersonalReception ? ReceptionMode.PersonalReception : ReceptionMode.VideoConferenceCall, null);
            receptionForm.Show();
            receptionForm.Activate();
        }

        private void cmdExportData_Click(object sender, EventArgs e)
        {
            // The suggested name is the Windows account name with characters invalid in file names
            // replaced, plus ".zip".
            dlgExportData.FileName = FileHelper.ReplaceInvalidCharacters(WindowsIdentity.GetCurrent().Name) + ".zip";
            string dataPath = Path.Combine(Program.WorkingDirectory, "Data.zip");
            if (!File.Exists(dataPath))
            {
                MessageBox.Show(this, "Данные для экспорта отсутствуют", "Экспорт данных", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (dlgExportData.ShowDialog(this) == DialogResult.OK)
            {
                // Overwrite is true, so choosing an existing file replaces it without another
                // prompt.
                File.Copy(dataPath, dlgExportData.FileName, true);
            }
        }

        private void lnkManual_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            OpenFileFromResources("Manual.doc", Resources.Manual);
        }
    }
}
