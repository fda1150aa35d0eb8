// Example host: does the admin console's part. It makes the console's page data and connection,
// shows each step page beside its options page as the task sequence editor would, and opens the
// create task sequence dialog from a button.
using System;
using System.Windows.Forms;
using Microsoft.ConfigurationManagement.AdminConsole;
using Microsoft.ConfigurationManagement.ManagementProvider;
using Microsoft.ConfigurationManagement.OemDeployment.Torritix.PowerEdge;

namespace Example
{
    public class HostForm : Form
    {
        public HostForm()
        {
            // All four pages share one SmsPageData, as pages the console loads together would; the
            // connection is only used by the dialog the create button opens.
            SmsPageData pageData = new SmsPageData();
            ConnectionManagerBase connection = new ConnectionManagerBase();
            DellPowerEdgeDeploymentCustomAction deployment = new DellPowerEdgeDeploymentCustomAction(pageData);
            DellPowerEdgeDeploymentCustomActionOptions deploymentOptions = new DellPowerEdgeDeploymentCustomActionOptions(pageData);
            DellCustomRebootAction_Extension reboot = new DellCustomRebootAction_Extension(pageData);
            DellCustomRebootActionOptions rebootOptions = new DellCustomRebootActionOptions(pageData);

            // Cells fill row by row in the order controls are added below, so each step page sits
            // left of its options page: deployment on the top row, reboot on the bottom.
            TableLayoutPanel grid = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, RowCount = 2 };
            grid.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50));
            grid.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50));
            grid.RowStyles.Add(new RowStyle(SizeType.Percent, 50));
            grid.RowStyles.Add(new RowStyle(SizeType.Percent, 50));
            // The captions are read after construction, because the pages set TaskStepName and
            // Title while they are being built.
            grid.Controls.Add(Captioned(deployment, deployment.TaskStepName));
            grid.Controls.Add(Captioned(deploymentOptions, deploymentOptions.Title));
            grid.Controls.Add(Captioned(reboot, reboot.TaskStepName));
            grid.Controls.Add(Captioned(rebootOptions, rebootOptions.Title));

            Button create = new Button { Text = "Create Task Sequence...", Dock = DockStyle.Bottom, Height = 30 };
            // Each click makes a new dialog and shows it modally, owned by this form, so the
            // editor waits until the dialog closes.
            create.Click += (sender, e) => new DellCreateTaskSequenceDialog_Extension(connection).ShowDialog(this);

            Text = "Task Sequence Editor";
            Width = 1000;
            Height = 600;
            // Docking is laid out from the last-added control back to the first. The button
            // therefore takes the bottom strip before the filling grid gets the rest; swapping
            // these two lines would let the grid run under the button.
            Controls.Add(grid);
            Controls.Add(create);
        }

        /// <summary>
        /// Wraps a page in a filling group box under the given caption. The page fills the box, and
        /// the box is what occupies a grid cell.
        /// </summary>
        private static GroupBox Captioned(Control page, string caption)
        {
            GroupBox box = new GroupBox { Text = caption, Dock = DockStyle.Fill };
            page.Dock = DockStyle.Fill;
            box.Controls.Add(page);
            return box;
        }

        /// <summary>
        /// Windows Forms needs its UI thread in a single-threaded apartment for dialogs and the
        /// clipboard.
        /// </summary>
        [STAThread]
        public static void Main()
        {
            Application.EnableVisualStyles();
            Application.Run(new HostForm());
        }
    }
}
