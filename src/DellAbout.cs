using System;
using System.Resources;
using System.Windows.Forms;

using Microsoft.ConfigurationManagement.OemDeployment.Torritix.PowerEdge.Properties;

namespace Microsoft.ConfigurationManagement.OemDeployment.Torritix.PowerEdge
{
    /// <summary>
    /// About box for this vendor. The controls it sets, such as linkCopyright and pictureBoxLogo,
    /// come from the base About form. This class only supplies texts, images, link targets and
    /// click handlers.
    /// </summary>
    public class DellAbout : Microsoft.ConfigurationManagement.IntegrationDevelopmentKit.About
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Constructor
        /// </summary>
        public DellAbout() : base()
        {
            // This runs before InitializeComponent. If the form's resources hold a Text entry for
            // linkCopyright, ApplyResources there replaces the text set here.
            SetupCustomProperties();
            InitializeComponent();
        }

        /// <summary>
        /// Setup the custom properties for this OEM
        /// </summary>
        private void SetupCustomProperties()
        {
            this.linkCopyright.Text = Resources.About_CopyrightLinkText;
        }

        /// <summary>
        /// Event to launch the copyright web site
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void linkCopyright_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // On .NET Framework, Process.Start uses the shell by default, so a link string opens
            // in the registered handler, usually the browser.
            System.Diagnostics.Process.Start(Resources.About_CopyrightLink);
        }

        /// <summary>
        /// Event to launch that support web site
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void linkSupport_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            System.Diagnostics.Process.Start(Resources.About_SupportLink);
        }

        /// <summary>
        /// Event to launch the logo web site
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pictureBoxLogo_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start(Resources.About_LogoLink);
        }

        /// <summary>
        /// Event to launch the product web site
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void textBoxFormHeader_TextChanged(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start(Resources.About_ProductLink);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit Dispose, not from the finalizer.
            // The base call always runs so that the inherited controls are freed too.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DellAbout));
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLogo)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBoxLogo
            // 

            this.pictureBoxLogo.Image = Resources.wide_banner;
            resources.ApplyResources(this.pictureBoxLogo, "pictureBoxLogo");
            this.pictureBoxLogo.InitialImage = Resources.wide_banner;
            this.pictureBoxLogo.Click += new System.EventHandler(this.pictureBoxLogo_Click);
            // 
            // textBoxFormHeader
            // 
            this.textBoxFormHeader.TextChanged += new System.EventHandler(this.textBoxFormHeader_TextChanged);
            // 
            // textBoxBuildVersion
            // 
            resources.ApplyResources(this.textBoxBuildVersion, "textBoxBuildVersion");
            // 
            // labelReleased
            // 
            resources.ApplyResources(this.labelReleased, "labelReleased");
            // 
            // textBoxReleaseDate
            // 
            resources.ApplyResources(this.textBoxReleaseDate, "textBoxReleaseDate");
            // 
            // buttonOK
            // 
            this.buttonOK.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.buttonOK.UseVisualStyleBackColor = false;
            // 
            // richTextBoxCenterContent
            // 
            resources.ApplyResources(this.richTextBoxCenterContent, "richTextBoxCenterContent");
            // 
            // linkCopyright
            // 
            resources.ApplyResources(this.linkCopyright, "linkCopyright");
            this.linkCopyright.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkCopyright_LinkClicked);
            // 
            // linkSupport
            // 

            resources.ApplyResources(this.linkSupport, "linkSupport");
            this.linkSupport.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkSupport_LinkClicked);
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "DellAbout";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLogo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
