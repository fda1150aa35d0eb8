// Stand-in for the admin console's page data and connection, which the console hands to the pages
// and dialogs it loads. The real ones carry the console's state and its site connection; here they
// are plain objects that let the plug-in's pages be made.
namespace Microsoft.ConfigurationManagement.AdminConsole
{
    /// <summary>Data the console hands to each property page it shows.</summary>
    public class SmsPageData
    {
    }
}

namespace Microsoft.ConfigurationManagement.ManagementProvider
{
    /// <summary>The console's connection to its site.</summary>
    public class ConnectionManagerBase
    {
    }
}
