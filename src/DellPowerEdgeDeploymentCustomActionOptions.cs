/*
 * Vendor options page for the server deployment custom action, which differs from its base only in
 * its title.
 */
using Microsoft.Win32;
using Microsoft.ConfigurationManagement.AdminConsole;
using System.Resources;

using Microsoft.ConfigurationManagement.OemDeployment.Torritix.PowerEdge.Properties;

namespace Microsoft.ConfigurationManagement.OemDeployment.Torritix.PowerEdge
{
    [System.ComponentModel.ToolboxItem(false)]
    public class DellPowerEdgeDeploymentCustomActionOptions : ServerDeploymentCustomActionOptions
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public DellPowerEdgeDeploymentCustomActionOptions()
		{
		}
        
        /// <summary>
        /// Constructor
        /// </summary>
        public DellPowerEdgeDeploymentCustomActionOptions(SmsPageData pageData) : base(pageData) 
        {
            // Only the pageData constructor sets the title, so the parameterless one keeps the
            // base default.
            Title = Resources.OptionPageTitle;
        }
    }
}
