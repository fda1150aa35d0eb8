using System;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.ConfigurationManagement.OemDeployment.Torritix.PowerEdge;
using Microsoft.ConfigurationManagement.OemDeployment.Torritix.PowerEdge.Properties;
using Microsoft.Win32;
using Xunit;

// The tests share the registry, the trace listeners, the working folder and the open forms.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    internal static class UI
    {
        /// <summary>A control or component that a page keeps in a protected field.</summary>
        public static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
        }

        /// <summary>The vendor's registry keys, names and WMI class names, as a page or dialog carries them.</summary>
        public static void AssertVendorSettings(object page)
        {
            string[,] expected =
            {
                { "BaseRegistryKey", Resources.Registry_BaseVendorRegKey },
                { "BaseRegistryKey64", Resources.Registry_BaseVendorRegKey64bit },
                { "OemName", Resources.OEMName },
                { "OemShortName", Resources.OEMShortName },
                { "DeploymentWmiClassName", Resources.DeploymentWmiClassName },
                { "RebootWmiClassName", Resources.RebootWmiClassName },
            };
            for (int i = 0; i < expected.GetLength(0); i++)
            {
                Assert.Equal(expected[i, 1], page.GetType().GetProperty(expected[i, 0]).GetValue(page));
            }
        }

        /// <summary>Raises a control's event the way a user's click does.</summary>
        public static void Raise(Control control, string onEvent, EventArgs e)
        {
            control.GetType().GetMethod(onEvent, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { e });
        }

        public static void ClickLink(object owner, string name)
        {
            Raise(Field<LinkLabel>(owner, name), "OnLinkClicked", new LinkLabelLinkClickedEventArgs(null));
        }

        /// <summary>Clicks the page's support link and counts the about boxes it opened, then closes them.</summary>
        public static int AboutBoxesOpenedBySupportLink(Control page)
        {
            ClickLink(page, "linkSupport");
            DellAbout[] opened = Application.OpenForms.OfType<DellAbout>().ToArray();
            foreach (DellAbout about in opened)
            {
                about.Close();
            }
            return opened.Length;
        }

        /// <summary>
        /// Stores value under HKEY_LOCAL_MACHINE\key; where value is null, removes it again, and the
        /// keys that it leaves empty.
        /// </summary>
        public static void SetMachineValue(string key, string name, string value)
        {
            using (RegistryKey k = Registry.LocalMachine.CreateSubKey(key))
            {
                if (value != null)
                {
                    k.SetValue(name, value);
                    return;
                }
                k.DeleteValue(name, false);
            }
            for (; key.Contains("\\"); key = key.Substring(0, key.LastIndexOf('\\')))
            {
                using (RegistryKey k = Registry.LocalMachine.OpenSubKey(key))
                {
                    if (k.ValueCount > 0 || k.SubKeyCount > 0)
                    {
                        return;
                    }
                }
                Registry.LocalMachine.DeleteSubKey(key);
            }
        }

        /// <summary>Closes the trace log that a page opened at path, if one is open.</summary>
        public static void CloseTraceLog(string path)
        {
            TraceListener listener = Trace.Listeners[path];
            if (listener != null)
            {
                Trace.Listeners.Remove(listener);
                listener.Dispose();
            }
        }
    }
}
