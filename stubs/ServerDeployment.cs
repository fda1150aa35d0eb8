// Stand-in for the integration kit's server deployment step page and its options page: the
// controls the vendor page fills, and the trace log it opens.
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using Microsoft.ConfigurationManagement.IntegrationDevelopmentKit;

namespace Microsoft.ConfigurationManagement.AdminConsole
{
    public class ServerDeploymentCustomAction : TaskStepPage
    {
        protected NumericUpDown numericUpDownTimeout;
        protected PictureBox pictureBoxOEMLogo;
        protected ImageList imageList1;

        public ServerDeploymentCustomAction()
        {
            pictureBoxOEMLogo = new PictureBox { Name = "pictureBoxOEMLogo", Dock = DockStyle.Top, Height = 60 };
            numericUpDownTimeout = new NumericUpDown { Name = "numericUpDownTimeout", Top = 70, Left = 8 };
            imageList1 = new ImageList();
            Controls.Add(numericUpDownTimeout);
            Controls.Add(pictureBoxOEMLogo);
            PersonalizeForm();
            SetupCustomProperties();
        }

        public ServerDeploymentCustomAction(SmsPageData pageData) : this()
        {
        }

        protected virtual void PersonalizeForm()
        {
        }

        /// <summary>
        /// Sends Trace output to logFileName in the folder that HKEY_LOCAL_MACHINE\registryKey names
        /// (its default value), or in the temp folder where the key names none.
        /// </summary>
        protected void InitializeTraceLog(string registryKey, string logFileName)
        {
            string folder = IntegrationKitUtilities.GetSafeRegistryStringValue("HKEY_LOCAL_MACHINE", registryKey, "");
            string path = Path.Combine(folder.Length > 0 ? folder : Path.GetTempPath(), logFileName);
            if (Trace.Listeners[path] == null)
            {
                Trace.Listeners.Add(new TextWriterTraceListener(new StreamWriter(path, true), path));
            }
            Trace.AutoFlush = true;
        }
    }

    public class ServerDeploymentCustomActionOptions : OptionsPage
    {
        public ServerDeploymentCustomActionOptions()
        {
        }

        public ServerDeploymentCustomActionOptions(SmsPageData pageData)
        {
        }
    }
}
