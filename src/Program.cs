using System;
using System.IO;
using System.Windows.Forms;

using Bradatra.Reception.Offline.Infrastructure;

namespace Bradatra.Reception.Offline
{
    static class Program
    {
        public static QuestionManager QuestionManager { get; set; }
        public static DepartmentManager DepartmentManager { get; set; }
        public static ProcessFormManager ProcessFormManager { get; set; }

        /// <summary>
        /// Documents opened from the resources and the printed reports are written here.
        /// </summary>
        public static string TempDirectory { get; set; }

        /// <summary>
        /// Holds Data.zip with the saved requests.
        /// </summary>
        public static string WorkingDirectory { get; set; }

        [STAThread]
        static void Main()
        {
            WorkingDirectory = CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData));
            TempDirectory = CreateDirectory(Path.GetTempPath());
            ResourceLoader.LoadResources();

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            ProcessFormManager = new ProcessFormManager();
            Application.Run(CreateStartForm());
        }

        /// <summary>
        /// The start form is hidden while a reception runs and comes back with the last one closed.
        /// </summary>
        internal static StartForm CreateStartForm()
        {
            StartForm startForm = new StartForm();
            ProcessFormManager.FormClosed += delegate
            {
                if (ProcessFormManager.Forms.Count == 0)
                    startForm.Show();
            };
            return startForm;
        }

        static string CreateDirectory(string parent)
        {
            return Directory.CreateDirectory(Path.Combine(parent, "Bradatra.Reception.Offline")).FullName;
        }
    }
}
