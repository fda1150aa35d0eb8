// Stand-in for what the integration kit's task sequence step pages share: the vendor settings the
// console reads off a step page, and the support link that the vendor page answers.
using System.Windows.Forms;

namespace Microsoft.ConfigurationManagement.IntegrationDevelopmentKit
{
    public class TaskStepPage : UserControl
    {
        protected LinkLabel linkSupport;

        public TaskStepPage()
        {
            linkSupport = new LinkLabel { Name = "linkSupport", Text = "Support", Dock = DockStyle.Bottom };
            linkSupport.LinkClicked += linkSupport_LinkClicked;
            Controls.Add(linkSupport);
        }

        public string BaseRegistryKey { get; set; }
        public string BaseRegistryKey64 { get; set; }
        public string OemName { get; set; }
        public string OemShortName { get; set; }
        public string TaskStepName { get; set; }
        public string DeploymentWmiClassName { get; set; }
        public string RebootWmiClassName { get; set; }

        /// <summary>Sets the vendor's settings; called when the page is made.</summary>
        protected virtual void SetupCustomProperties()
        {
        }

        protected virtual void linkSupport_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
        }
    }

    /// <summary>An options page beside a step page, shown under its Title.</summary>
    public class OptionsPage : UserControl
    {
        public string Title { get; set; } = "Options";
    }
}
