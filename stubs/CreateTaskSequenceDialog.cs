// Stand-in for the integration kit's dialog that creates a vendor task sequence: the banner, the
// driver-from-LC checkbox and the vendor settings that the vendor dialog fills.
using System.Windows.Forms;

namespace Microsoft.ConfigurationManagement.IntegrationDevelopmentKit
{
    public class CreateTaskSequenceDialog : Form
    {
        protected PictureBox pictureBox1;
        protected CheckBox dellLCChkBox;

        public CreateTaskSequenceDialog()
        {
            Text = "Create Task Sequence";
            ClientSize = new System.Drawing.Size(460, 200);
            pictureBox1 = new PictureBox { Name = "pictureBox1", Dock = DockStyle.Top, Height = 60 };
            dellLCChkBox = new CheckBox { Name = "dellLCChkBox", Text = "Apply drivers from LC", Top = 80, Left = 12, Width = 240, Visible = false };
            Controls.Add(dellLCChkBox);
            Controls.Add(pictureBox1);
            SetupCustomProperties();
        }

        public string BaseRegistryKey { get; set; }
        public string BaseRegistryKey64 { get; set; }
        public string OemName { get; set; }
        public string OemShortName { get; set; }
        public string DeploymentWmiClassName { get; set; }
        public string RebootWmiClassName { get; set; }
        public bool HideNetworkAdminControl { get; set; }

        protected virtual void SetupCustomProperties()
        {
        }
    }
}
