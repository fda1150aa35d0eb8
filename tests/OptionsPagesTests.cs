/*
 * Checks that both vendor options pages take the vendor title only when built with page data.
 * Without page data they keep the kit page's default title.
 */
using Microsoft.ConfigurationManagement.AdminConsole;
using Microsoft.ConfigurationManagement.IntegrationDevelopmentKit.CustomReboot;
using Microsoft.ConfigurationManagement.OemDeployment.Torritix.PowerEdge;
using Microsoft.ConfigurationManagement.OemDeployment.Torritix.PowerEdge.Properties;
using Xunit;

namespace Tests
{
    public class OptionsPagesTests
    {
        [Fact]
        public void OptionsPagesTakeTheVendorTitleOnlyWithPageData()
        {
            Assert.NotNull(Resources.OptionPageTitle);
            Assert.Equal(Resources.OptionPageTitle, new DellPowerEdgeDeploymentCustomActionOptions(new SmsPageData()).Title);
            Assert.Equal(Resources.OptionPageTitle, new DellCustomRebootActionOptions(new SmsPageData()).Title);
            Assert.Equal(new ServerDeploymentCustomActionOptions().Title, new DellPowerEdgeDeploymentCustomActionOptions().Title);
            Assert.Equal(new CustomRebootOptions().Title, new DellCustomRebootActionOptions().Title);
            // Proves the default differs from the vendor title, so the checks above cannot pass by
            // every page showing the vendor title.
            Assert.NotEqual(Resources.OptionPageTitle, new DellCustomRebootActionOptions().Title);
        }
    }
}
