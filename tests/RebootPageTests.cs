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
                Assert.Equal(Resources.Registry_BaseVendorRegKey, page.BaseRegistryKey);
                Assert.Equal(Resources.Registry_BaseVendorRegKey64bit, page.BaseRegistryKey64);
                Assert.Equal(Resources.OEMName, page.OemName);
                Assert.Equal(Resources.OEMShortName, page.OemShortName);
                Assert.Equal(Resources.DefaultDisplay_DellCustomRebootAction_Extension, page.TaskStepName);
                Assert.NotEqual(Resources.DellCustomRebootAction_Extension, page.TaskStepName);
                Assert.Equal(Resources.DeploymentWmiClassName, page.DeploymentWmiClassName);
                Assert.Equal(Resources.RebootWmiClassName, page.RebootWmiClassName);

                Assert.Equal(1, UI.AboutBoxesOpenedBySupportLink(page));
            }
        }
    }
}
