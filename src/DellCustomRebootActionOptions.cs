using Microsoft.Win32;
using Microsoft.ConfigurationManagement.AdminConsole;
using System.Resources;

using Microsoft.ConfigurationManagement.IntegrationDevelopmentKit.CustomReboot;
using Microsoft.ConfigurationManagement.OemDeployment.Torritix.PowerEdge.Properties;

namespace Microsoft.ConfigurationManagement.OemDeployment.Torritix.PowerEdge
{
    /// <summary>
    /// Options page for the custom reboot step, kept out of the designer toolbox.
    /// </summary>
    [System.ComponentModel.ToolboxItem(false)]
    public class DellCustomRebootActionOptions : CustomRebootOptions
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public DellCustomRebootActionOptions()
		{
		}
        
        /// <summary>
        /// Constructor
        /// </summary>
        public DellCustomRebootActionOptions(SmsPageData pageData) : base(pageData) 
        {
            // Only this constructor sets the vendor title; the parameterless one keeps the base
            // title.
            Title = Resources.OptionPageTitle;
        }
    }
}
