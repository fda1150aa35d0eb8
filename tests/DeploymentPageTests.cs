/*
 * Checks the vendor deployment step page: its step name, vendor settings, banner and first icon
 * key. It also checks that the page opens one about box from its support link. Trace output must
 * go to the log in the folder named by the 64-bit vendor key's default value, or to the temp
 * folder when that value is absent.
 */
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using Microsoft.ConfigurationManagement.AdminConsole;
using Microsoft.ConfigurationManagement.OemDeployment.Torritix.PowerEdge;
using Microsoft.ConfigurationManagement.OemDeployment.Torritix.PowerEdge.Properties;
using Xunit;

namespace Tests
{
    public class DeploymentPageTests
    {
        [Fact]
        public void CarriesVendorSettingsLogsWhereTheRegistryPointsAndOpensAbout()
        {
            string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(folder);
            string log = Path.Combine(folder, Resources.LogFileName);
            // An empty name sets the key's default value, which the page reads for its log folder
            // while it is being built.
            UI.SetMachineValue(Resources.Registry_BaseVendorRegKey64bit, "", folder);
            try
            {
                using (DellPowerEdgeDeploymentCustomAction page = new DellPowerEdgeDeploymentCustomAction(new SmsPageData()))
                {
                    Assert.Equal(Resources.DellPowerEdgeDeploymentCustomAction, page.TaskStepName);
                    UI.AssertVendorSettings(page);
                    Assert.Equal(Resources.wide_banner.Size, UI.Field<PictureBox>(page, "pictureBoxOEMLogo").Image.Size);
                    Assert.Equal("Control_ErrorProvider1.ico", UI.Field<ImageList>(page, "imageList1").Images.Keys[0]);

                    // Written while the page is alive, so the listener it added during
                    // construction receives the line.
                    Trace.WriteLine("deployment page trace");
                    Assert.Equal(1, UI.AboutBoxesOpenedBySupportLink(page));
                }
            }
            finally
            {
                UI.SetMachineValue(Resources.Registry_BaseVendorRegKey64bit, "", null);
                // Closing the listener releases the file so it can be read and the folder deleted.
                // It also lets a later page add a fresh listener under the same path.
                UI.CloseTraceLog(log);
            }
            Assert.Contains("deployment page trace", File.ReadAllText(log));
            Directory.Delete(folder, true);
        }

        [Fact]
        public void LogsInTheTempFolderWhereTheRegistryPointsNowhere()
        {
            string log = Path.Combine(Path.GetTempPath(), Resources.LogFileName);
            // A listener left under this path would make the page skip opening a new one, and the
            // deleted file would not come back.
            UI.CloseTraceLog(log);
            File.Delete(log);
            // With no registry value set, the parameterless page falls back to the temp folder and
            // creates the log while being built.
            new DellPowerEdgeDeploymentCustomAction().Dispose();
            UI.CloseTraceLog(log);
            Assert.True(File.Exists(log));
        }
    }
}
