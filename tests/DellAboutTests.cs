using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Microsoft.ConfigurationManagement.OemDeployment.Torritix.PowerEdge;
using Microsoft.ConfigurationManagement.OemDeployment.Torritix.PowerEdge.Properties;
using Xunit;

namespace Tests
{
    public class DellAboutTests
    {
        [Fact]
        public void ShowsItsTextsAndBannerAndEachLinkStartsItsTarget()
        {
            // Mono can't hand a link to a browser here; it runs the link as a program under the
            // working folder instead, so a script there tells which link was started.
            string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            string[] links = { Resources.About_CopyrightLink, Resources.About_SupportLink, Resources.About_LogoLink, Resources.About_ProductLink };
            foreach (string link in links)
            {
                // Doubled slashes are collapsed so each link's text maps onto nested folders under
                // the temporary folder.
                string program = Path.Combine(folder, link.Replace("//", "/"));
                Directory.CreateDirectory(Path.GetDirectoryName(program));
                // The script creates a marker named after itself plus ".started"; finding that
                // file proves the link was started.
                File.WriteAllText(program, "#!/bin/sh\ntouch '" + program + ".started'\n");
                // Waits for chmod to finish so every script is executable before any click.
                Process.Start("chmod", "+x '" + program + "'").WaitForExit();
            }

            string workingFolder = Environment.CurrentDirectory;
            // The working folder is process-wide, so it is switched only for the clicks and
            // restored in finally for the other tests.
            Environment.CurrentDirectory = folder;
            try
            {
                using (DellAbout about = new DellAbout())
                {
                    Assert.Equal(Resources.About_Title, about.Text);
                    Assert.Equal(Resources.About_CopyrightLinkText, UI.Field<LinkLabel>(about, "linkCopyright").Text);
                    Assert.Equal(Resources.wide_banner.Size, UI.Field<PictureBox>(about, "pictureBoxLogo").Image.Size);

                    UI.ClickLink(about, "linkCopyright");
                    UI.ClickLink(about, "linkSupport");
                    // A picture box has no public way to raise a click, so its protected OnClick
                    // is invoked by reflection.
                    UI.Raise(UI.Field<PictureBox>(about, "pictureBoxLogo"), "OnClick", EventArgs.Empty);
                    UI.Field<TextBox>(about, "textBoxFormHeader").Text = "header";
                }
            }
            finally
            {
                Environment.CurrentDirectory = workingFolder;
            }

            foreach (string link in links)
            {
                string started = Path.Combine(folder, link.Replace("//", "/")) + ".started";
                // Starting runs apart from the test, so each marker is polled up to 100 times at
                // 100 ms, about ten seconds per link. A failure names the link that never started.
                for (int wait = 0; wait < 100 && !File.Exists(started); wait++)
                {
                    Thread.Sleep(100);
                }
                Assert.True(File.Exists(started), link);
            }
            Directory.Delete(folder, true);
        }
    }
}
