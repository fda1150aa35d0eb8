/*
 * Adapts the base task-sequence creation dialog for this vendor. The SetupCustomProperties
 * override restyles the banner and passes the vendor's registry keys, names and WMI class names to
 * the base class. It then shows the Apply Driver from LC checkbox only when a registry value names
 * the LC custom reboot template. Disposal releases the component container before the base dialog.
 */
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;
using Microsoft.ConfigurationManagement.AdminConsole;

using Microsoft.ConfigurationManagement.OemDeployment.Torritix.PowerEdge.Properties;
using Microsoft.ConfigurationManagement.IntegrationDevelopmentKit.CustomReboot;
using Microsoft.ConfigurationManagement.IntegrationDevelopmentKit;
using Microsoft.ConfigurationManagement.ManagementProvider;
using System.Resources;


namespace Microsoft.ConfigurationManagement.OemDeployment.Torritix.PowerEdge
{
    public class DellCreateTaskSequenceDialog_Extension : CreateTaskSequenceDialog
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// New Task Sequence Constructor
        /// </summary>
        public DellCreateTaskSequenceDialog_Extension() : base() 
		{
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public DellCreateTaskSequenceDialog_Extension(ConnectionManagerBase connectionManager) : base () 
		{
		}

        /// <summary>
        /// Setup the custom properties for this OEM
        /// </summary>
        protected override void SetupCustomProperties()
        {
            // Normal size mode draws the banner unscaled from the top-left corner. The background
            // colour is the same one InitializeComponent assigns, and it fills any part of the box
            // the image does not cover.
            this.pictureBox1.SizeMode = PictureBoxSizeMode.Normal;
            this.pictureBox1.BackColor = Color.FromArgb(0, 125, 184);
            this.pictureBox1.Image = Resources.wide_banner;

            // These six vendor strings go into base-class properties. The other extension pages in
            // this package assign the same resources, so all of them point at the same registry
            // keys and WMI classes.
            this.BaseRegistryKey = Resources.Registry_BaseVendorRegKey;
            this.BaseRegistryKey64 = Resources.Registry_BaseVendorRegKey64bit;
            this.OemName = Resources.OEMName;
            this.OemShortName = Resources.OEMShortName;
            this.DeploymentWmiClassName = Resources.DeploymentWmiClassName;
            this.RebootWmiClassName = Resources.RebootWmiClassName;

            ShowApplyDriverFromLCChkBox();
            HideNetworkAdminControl = false;
        }
        //Show the Apply Driver from LC checkbox if the Custom Reboot LC Template is present.
        private void ShowApplyDriverFromLCChkBox()
        {
            string RegVal = IntegrationKitUtilities.GetSafeRegistryStringValue(
                                     "HKEY_LOCAL_MACHINE",
                                     Resources.Registry_BaseVendorRegKey64bitforLC,
                                     Resources.Registry_RebootTaskSequenceFullTemplateWithLCSteps);
            // The comparison ignores case. Any other value leaves the checkbox as it was, because
            // this method only ever shows the box and never hides it.
            if (string.Compare(RegVal, Resources.Custom_Reboot_LC_Template, ignoreCase: true) == 0)
            {
                this.dellLCChkBox.Visible = true;
            }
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DellCreateTaskSequenceDialog_Extension));
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.FromArgb(0, 125, 184);
            this.pictureBox1.Image = Resources.wide_banner;
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "DellCreateTaskSequenceDialog_Extension";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
