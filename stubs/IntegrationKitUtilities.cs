// Stand-in for the integration kit's utility class: only the registry read that the plug-in calls.
using System;
using Microsoft.Win32;

namespace Microsoft.ConfigurationManagement.IntegrationDevelopmentKit
{
    public static class IntegrationKitUtilities
    {
        /// <summary>
        /// Reads a string value from hive\key (hive as in "HKEY_LOCAL_MACHINE"); an empty string
        /// where the key or the value is not there.
        /// </summary>
        public static string GetSafeRegistryStringValue(string hive, string key, string valueName)
        {
            return Convert.ToString(Registry.GetValue(hive + "\\" + key, valueName, null));
        }
    }
}
