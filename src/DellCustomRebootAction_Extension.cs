using System.Drawing;
using System.Windows.Forms;
using System.Resources;

using Microsoft.ConfigurationManagement.OemDeployment.Torritix.PowerEdge.Properties;
using Microsoft.ConfigurationManagement.IntegrationDevelopmentKit.CustomReboot;
using Microsoft.ConfigurationManagement.AdminConsole;

namespace Microsoft.ConfigurationManagement.OemDeployment.Torritix.PowerEdge
{
    /// <summary>
    /// Custom reboot task step page configured with this vendor's registry roots, names and WMI
    /// class names.
    /// </summary>
    public class DellCustomRebootAction_Extension : CustomRebootAction
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Constructor
        /// </summary>
        public DellCustomRebootAction_Extension()
		{
		}

        /// <summary>
        /// Constructor
        /// </summary>
        public DellCustomRebootAction_Extension(SmsPageData pageData) : base(pageData){ }

        /// <summary>
        /// Setup the custom properties for this OEM
        /// </summary>
        protected override void SetupCustomProperties()
        {
            BaseRegistryKey = Resources.Registry_BaseVendorRegKey;
            BaseRegistryKey64 = Resources.Registry_BaseVendorRegKey64bit;
            OemName = Resources.OEMName;
            OemShortName = Resources.OEMShortName;
            // The step name comes from the DefaultDisplay resource, not from the short
            // DellCustomRebootAction_Extension string.
            TaskStepName = Resources.DefaultDisplay_DellCustomRebootAction_Extension;
            DeploymentWmiClassName = Resources.DeploymentWmiClassName;
            RebootWmiClassName = Resources.RebootWmiClassName;
        }

        /// <summary>
        /// This replaces the base support link action with the vendor About box. Show is modeless,
        /// so the page stays usable and each click opens another window. A form shown this way is
        /// disposed when it closes.
        /// </summary>
        protected override void linkSupport_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            new DellAbout().Show();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DellCustomRebootAction_Extension));
            this.SuspendLayout();
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "DellCustomRebootAction_Extension";
            this.ResumeLayout(false);
        }

        #endregion
    }
}
