/*
 * Checks that the vendor reboot step page shows the default-display name resource, not the plain
 * name resource, as its step name. It must also carry the vendor settings and open exactly one
 * about box from its support link.
 */
using Microsoft.ConfigurationManagement.AdminConsole;
using Microsoft.ConfigurationManagement.OemDeployment.Torritix.PowerEdge;
using Microsoft.ConfigurationManagement.OemDeployment.Torritix.PowerEdge.Properties;
using Xunit;

namespace Tests
{
    public class RebootPageTests
    {
        [Fact]
        public void CarriesVendorSettingsAndItsSupportLinkOpensAbout()
        {
            using (DellCustomRebootAction_Extension page = new DellCustomRebootAction_Extension(new SmsPageData()))
            {
                Assert.Equal(Resources.DefaultDisplay_DellCustomRebootAction_Extension, page.TaskStepName);
                Assert.NotEqual(Resources.DellCustomRebootAction_Extension, page.TaskStepName);
                UI.AssertVendorSettings(page);

                // The helper closes the boxes it counts, so none stay open for later tests.
                Assert.Equal(1, UI.AboutBoxesOpenedBySupportLink(page));
            }
        }
    }
}
