/*
 * Checks the vendor create task sequence dialog. Its driver-from-LC checkbox must show only when a
 * 64-bit machine registry value holds the LC reboot template, compared without regard to case. The
 * dialog must also carry the vendor banner, banner colour and vendor settings, and leave the
 * network admin control shown.
 */
using System.Drawing;
using System.Windows.Forms;
using Microsoft.ConfigurationManagement.ManagementProvider;
using Microsoft.ConfigurationManagement.OemDeployment.Torritix.PowerEdge;
using Microsoft.ConfigurationManagement.OemDeployment.Torritix.PowerEdge.Properties;
using Xunit;

namespace Tests
{
    public class CreateTaskSequenceDialogTests
    {
        [Theory]
        [InlineData("template", true)]
        [InlineData("TEMPLATE", true)]
        [InlineData("other", false)]
        [InlineData(null, false)]
        public void ShowsTheLCCheckBoxOnlyWhenTheStoredTemplateMatches(string stored, bool shown)
        {
            string template = Resources.Custom_Reboot_LC_Template;
            // Maps the case label to what is stored: "template" stores the resource text as is and
            // "TEMPLATE" its upper-case form, so both must match. "other" and null pass through
            // unchanged, and null removes the value.
            string value = stored == "template" ? template : stored == "TEMPLATE" ? template.ToUpperInvariant() : stored;
            UI.SetMachineValue(Resources.Registry_BaseVendorRegKey64bitforLC, Resources.Registry_RebootTaskSequenceFullTemplateWithLCSteps, value);
            try
            {
                using (DellCreateTaskSequenceDialog_Extension dialog = new DellCreateTaskSequenceDialog_Extension(new ConnectionManagerBase()))
                {
                    // Showing the form is needed, because a child control reports Visible as false
                    // while its form is hidden, whatever its own setting.
                    dialog.Show();
                    Assert.Equal(shown, UI.Field<CheckBox>(dialog, "dellLCChkBox").Visible);
                }
            }
            finally
            {
                // Removes the value, and any keys it leaves empty, so later tests see no stored
                // template.
                UI.SetMachineValue(Resources.Registry_BaseVendorRegKey64bitforLC, Resources.Registry_RebootTaskSequenceFullTemplateWithLCSteps, null);
            }
        }

        [Fact]
        public void CarriesTheBannerAndVendorSettings()
        {
            // Built without a connection, to show that the banner and settings do not depend on
            // one.
            using (DellCreateTaskSequenceDialog_Extension dialog = new DellCreateTaskSequenceDialog_Extension())
            {
                PictureBox banner = UI.Field<PictureBox>(dialog, "pictureBox1");
                Assert.Equal(Resources.wide_banner.Size, banner.Image.Size);
                Assert.Equal(Color.FromArgb(0, 125, 184), banner.BackColor);
                UI.AssertVendorSettings(dialog);
                Assert.False(dialog.HideNetworkAdminControl);
            }
        }
    }
}
