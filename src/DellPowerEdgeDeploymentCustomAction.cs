/*
 * Vendor version of the server deployment custom-action page. Both constructors set up the form's
 * image list and logo, and SetupCustomProperties passes the base class the vendor's registry keys,
 * trace log file, names and WMI class names. The support link opens the About form.
 */
using System.Windows.Forms;
using System.Resources;

using Microsoft.ConfigurationManagement.AdminConsole;
using Microsoft.ConfigurationManagement.OemDeployment.Torritix.PowerEdge.Properties;

namespace Microsoft.ConfigurationManagement.OemDeployment.Torritix.PowerEdge
{
    [System.ComponentModel.ToolboxItem(false)]
    public class DellPowerEdgeDeploymentCustomAction : ServerDeploymentCustomAction
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Constructor
        /// </summary>
        public DellPowerEdgeDeploymentCustomAction()
		{
			InitializeComponent();
		}

        /// <summary>
        /// Constructor
        /// </summary>
        public DellPowerEdgeDeploymentCustomAction(SmsPageData pageData) : base(pageData) 
        {
			// Runs after base(pageData) has finished, so the base page already exists when the
			// logo and image list are set.
			InitializeComponent();
		}
        
        /// <summary>
        /// Empty override, so no extra form personalisation happens at this level.
        /// </summary>
        protected override void PersonalizeForm()
		{
			// Nothing to do as nothing to customize yet
		}

        /// <summary>
        /// Setup the custom properties for this OEM
        /// </summary>
        protected override void SetupCustomProperties()
        {
            this.BaseRegistryKey = Resources.Registry_BaseVendorRegKey;
            this.BaseRegistryKey64 = Resources.Registry_BaseVendorRegKey64bit;
            // Must follow the assignment of BaseRegistryKey64 above, because moved earlier it
            // would receive the property's previous value.
            this.InitializeTraceLog(this.BaseRegistryKey64, Resources.LogFileName);

            this.OemName = Resources.OEMName;
            this.OemShortName = Resources.OEMShortName;
            this.TaskStepName = Resources.DellPowerEdgeDeploymentCustomAction;
            this.DeploymentWmiClassName = Resources.DeploymentWmiClassName;
            this.RebootWmiClassName = Resources.RebootWmiClassName;
        }

        protected override void linkSupport_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Each click creates and shows a new modeless About form.
            new DellAbout().Show();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The container is disposed only on an explicit Dispose, when disposing is true, while
            // base disposal runs in every case.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DellPowerEdgeDeploymentCustomAction));
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTimeout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxOEMLogo)).BeginInit();
            this.SuspendLayout();

            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.Images.SetKeyName(0, "Control_ErrorProvider1.ico");

            this.pictureBoxOEMLogo.Image = Resources.wide_banner;

            // 
            // DellPowerEdgeDeploymentCustomAction
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;

            this.Name = "DellPowerEdgeDeploymentCustomAction";
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTimeout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxOEMLogo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
