// Stand-in for the integration kit's custom reboot step page and its options page.
using Microsoft.ConfigurationManagement.AdminConsole;

namespace Microsoft.ConfigurationManagement.IntegrationDevelopmentKit.CustomReboot
{
    public class CustomRebootAction : TaskStepPage
    {
        public CustomRebootAction()
        {
            SetupCustomProperties();
        }

        public CustomRebootAction(SmsPageData pageData) : this()
        {
        }
    }

    public class CustomRebootOptions : OptionsPage
    {
        public CustomRebootOptions()
        {
        }

        public CustomRebootOptions(SmsPageData pageData)
        {
        }
    }
}
