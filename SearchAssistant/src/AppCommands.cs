using Microsoft.Win32;
using SearchAssistant.Utils;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Windows;

namespace SearchAssistant
{
    /// <summary>
    /// This class holds all application commands to be accessed from an entry point of the app
    /// (app start, stop, install and uninstall)
    /// </summary>
    internal static class AppCommands
    {
        private delegate bool Command(string[] commandLineArgs);

        /// <summary>
        /// Keys are lower-case switch names; ProcessCommands lower-cases and strips leading dashes
        /// before lookup, so "-Start" and "--start" both reach the "start" entry.
        /// </summary>
        private static readonly Dictionary<string, Command> _cmd = new Dictionary<string, Command>
        {
            {
                "start", new Command(args =>
                    {
                        var procs = Process.GetProcessesByName(System.IO.Path.GetFileNameWithoutExtension(Assembly.GetExecutingAssembly().Location));

                        // Returns true when another copy of this executable is already running, so
                        // the caller can treat this launch as handled. The current process is
                        // excluded because it always matches its own name.
                        return procs.Any(proc => proc.Id != Process.GetCurrentProcess().Id); // do not bew caught by self :)
                    })
            },
            {
                "stop", new Command(args =>
                    {
                        var procs = Process.GetProcessesByName(System.IO.Path.GetFileNameWithoutExtension(Assembly.GetExecutingAssembly().Location));

                        // Kills every other process with the same executable name, never this one.
                        // Kill throws if a process has already exited or access is denied, which
                        // stops the loop.
                        foreach (var proc in procs.Where(proc => proc.Id != Process.GetCurrentProcess().Id)) // do not bew caught by self :)
                        {
                            proc.Kill();
                        }

                        return true;
                    })
            },
            {
                "install", new Command(args =>
                    {
                        InstallUtils.SearchCompanionOnStartup(true);
                        // The Add/Remove Programs entry runs the "uninstall" command.
                        InstallUtils.CreateUninstallInfo();

                        return true;
                    })
            },
            {
                "uninstall", new Command(args =>
                    {
                        // Uninstall data is removed before the startup entry is cleared.
                        InstallUtils.RemoveUnInstallInfo();
                        InstallUtils.SearchCompanionOnStartup(false);

                        return true;
                    })
            }
        };

        /// <summary>
        /// Entry point for command line args processing
        /// </summary>
        /// <param name="commandLineArgs">the arguments passed to the app</param>
        /// <returns>True if something was processed</returns>
        internal static bool ProcessCommands(string[] commandLineArgs)
        {
            // Only the first recognised switch runs; later switches are ignored because the loop
            // returns on the first match. An empty argument list returns false.
            foreach (var s in commandLineArgs)
            {
                // remove leading '-' characters from the arg name, if there are any
                // i.e.: -start -> start
                var arg = s.ToLower().TrimStart(new[] { '-' });
                if (_cmd.ContainsKey(arg))
                {
                    // The whole argument array is passed, not just the matched switch, so a
                    // command can read other arguments.
                    return _cmd[arg](commandLineArgs);
                }
            }

            return false;
        }
    }
}
