/*
 * Lets the user pick the corner or line blank layout before printing: Print stores the choice in
 * SelectedReportType and closes, while Cancel closes without touching it, so a caller reads the
 * property after the form closes and treats null as cancelled.
 */
using System;
using System.Windows.Forms;
using Bradatra.Reception.Offline.Infrastructure;
using Bradatra.Reception.Offline.Reports;

namespace Bradatra.Reception.Offline
{
    public partial class ReportTypeSelectorForm : BaseForm
    {
        public ReportType? SelectedReportType { get; set; }

        public ReportTypeSelectorForm()
        {
            InitializeComponent();
        }

        private void cmdCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void cmdPrint_Click(object sender, EventArgs e)
        {
            // rbCorner starts checked, so Corner is the result unless the user switches to rbLine.
            SelectedReportType = rbCorner.Checked ? ReportType.Corner : ReportType.Line;
            Close();
        }

        private void ReportTypeSelectorForm_Load(object sender, EventArgs e)
        {
            AlignCenter(panButtons);
        }
    }
}
