/*
 * Registry helpers for install and uninstall. They add an entry to the machine's list of installed
 * programs, remove those entries again by display name, and add or remove a per-user logon Run
 * value that starts the executable. The uninstall methods open a key under HKEY_LOCAL_MACHINE for
 * writing, so they need rights to write there.
 */
namespace SearchAssistant.Utils
{
    using System;
    using System.IO;
    using System.Linq;
    using System.Reflection;
    using System.Security.Principal;
    using Microsoft.Win32;
    using System.Diagnostics;
    using log4net;

    internal class InstallUtils
    {
        /// <summary>
        /// Relative to HKEY_LOCAL_MACHINE; each child key under it is one installed-program entry.
        /// </summary>
        private static readonly string UninstallRegKeyPath = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall";

        internal static string Company
        { 
            get { return "Melraria"; }
        }

        internal static string Product
        {
            get { return "Ad-Aware Search Companion"; }
        }

        internal static string WcProcessName
        {
            get { return "AASearchCompanion.exe"; }
        }

        internal static string WcInstaller
        {
            get { return "AASearchCompanion.exe"; }
        }

        /// <summary>
        /// Each call adds a new entry under a fresh GUID and returns the product version it
        /// recorded. RemoveUnInstallInfo later deletes every entry that carries the same
        /// DisplayName.
        /// </summary>
        internal static string CreateUninstallInfo()
        {
            string productVersion;

            using (var key = Registry.LocalMachine.OpenSubKey(UninstallRegKeyPath, true))
            {
                if (key == null)
                {
                    // Thrown outside the inner try, so this error is not rewrapped.
                    throw new Exception("Uninstall registry key not found.");
                }

                try
                {
                    RegistryKey subkey = null;

                    try
                    {
                        // The "B" format gives the GUID in braces, the usual form for these key
                        // names.
                        var guidText = Guid.NewGuid().ToString("B");

                        subkey = key.OpenSubKey(guidText, true) ??
                                 key.CreateSubKey(guidText);

                        if (subkey == null)
                        {
                            throw new Exception(string.Format("Unable to create uninstaller '{0}\\{1}'", UninstallRegKeyPath, guidText));
                        }

                        // The version comes from the file version resource of the executing
                        // assembly.
                        var myFileVersionInfo = FileVersionInfo.GetVersionInfo(Assembly.GetExecutingAssembly().Location);

                        subkey.SetValue("DisplayName", Product);
                        subkey.SetValue("ApplicationVersion", myFileVersionInfo.ProductVersion);
                        subkey.SetValue("Publisher", Company);
                        subkey.SetValue("DisplayVersion", myFileVersionInfo.ProductVersion);
                        subkey.SetValue("URLInfoAbout", "http://www.vendor.example");
                        subkey.SetValue("Contact", "support@vendor.example");
                        // Eight digits, year then month then day.
                        subkey.SetValue("InstallDate", DateTime.Now.ToString("yyyyMMdd"));
                        // Quoted so the command still works when the install path contains spaces.
                        subkey.SetValue("UninstallString", "\"" + Assembly.GetExecutingAssembly().Location + "\" uninstall");
                        productVersion = myFileVersionInfo.ProductVersion;
                    }
                    finally
                    {
                        // Closes the subkey even when a SetValue call throws partway through.
                        if (subkey != null)
                        {
                            subkey.Close();
                        }
                    }
                }
                catch (Exception ex)
                {

                    // Every failure in the block is rewrapped with this message, including the
                    // failure to create the subkey.
                    throw new Exception("An error occurred writing uninstall information to the registry.  The service is fully installed but can only be uninstalled manually through the command line.", ex);
                }
            }

            return productVersion;
        }
        
        internal static void RemoveUnInstallInfo()
        {
            using (var key = Registry.LocalMachine.OpenSubKey(UninstallRegKeyPath, true))
            {
                if (key == null)
                {
                    throw new Exception("Uninstall registry key not found.");
                }

                try
                {
                    // The names are copied into an array first, so deleting keys inside the loop
                    // does not disturb the iteration.
                    var subkeyNames = key.GetSubKeyNames();

                    foreach (var subkeyName in subkeyNames)
                    {
                        var found = false;
                        // Opened read-only, and the using block closes it before any delete.
                        using (var subkey = key.OpenSubKey(subkeyName))
                        {
                            if (subkey != null)
                            {
                                // A missing DisplayName gives null and no match. A value that is
                                // not a string throws, and the catch below then stops the loop.
                                found = ((string)subkey.GetValue("DisplayName")) == Product;
                            }
                        }

                        if (found)
                        {
                            key.DeleteSubKey(subkeyName);
                        }
                    }
                }
                catch (Exception ex)
                {
                    throw new Exception("An error occurred deleting uninstall information from the registry.", ex);
                }
            }
        }

        /// <summary>
        /// When installation is true, writes a Run value named after Product so the executable
        /// starts at user logon. When false, removes that value.
        /// </summary>
        internal static void SearchCompanionOnStartup(bool installation)
        {
            const string subkey = "SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Run";
            // The executable is expected in the same folder as this assembly. Quoted, as that
            // folder's path may hold spaces.
            var valueData = "\"" + Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) +
                            @"\" + WcProcessName + "\"";

            // Uses the current user's hive, so no machine-wide rights are needed.
            using (var key = Registry.CurrentUser.OpenSubKey(subkey, true))
            {
                try
                {
                    if (installation)
                    {
                        key.SetValue(Product, valueData);
                    }
                    else
                    {
                        // Passing false means a value that is already missing raises no error, so
                        // removal can be repeated.
                        key.DeleteValue(Product, false);
                    }
                }
                catch (Exception ex)
                {
                    throw new Exception("An error occurred deleting start up key.", ex);
                }
            }
        }
    }
}
