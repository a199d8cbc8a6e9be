/*
 * Runs AppCommands.ProcessCommands against the real registry and real processes. Install and
 * uninstall are checked by reading back the current user's Run value and the machine's Uninstall
 * entries. Start and stop are checked against a running process that has the program's file name.
 * Keys are reopened after every command, and each test removes what it created.
 */
using System.Diagnostics;
using System.IO;
using System.Linq;
using Microsoft.Win32;
using SearchAssistant;
using SearchAssistant.Utils;
using Xunit;

public class AppCommandsTests
{
    private const string RunKeyPath = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Run";
    private const string UninstallKeyPath = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall";

    /// <summary>
    /// Path of the assembly holding AppCommands, from which the expected Run value, uninstall
    /// string and process name are built.
    /// </summary>
    private static readonly string ExePath = typeof(AppCommands).Assembly.Location;

    private static bool Run(params string[] args)
    {
        // As Environment.GetCommandLineArgs gives them to App.Main: the program first.
        return AppCommands.ProcessCommands(new[] { ExePath }.Concat(args).ToArray());
    }

    private static RegistryKey Open(RegistryKey root, string path)
    {
        // Mono's registry starts empty; Windows has these keys. Opened anew after each command, as
        // a key opened before it doesn't show its changes under Mono.
        return root.CreateSubKey(path);
    }

    private static string[] ProductEntries()
    {
        // Finds entries by DisplayName rather than by subkey name and returns their
        // UninstallString values. An empty array means no entry is left.
        using (var uninstall = Open(Registry.LocalMachine, UninstallKeyPath))
        {
            return uninstall.GetSubKeyNames()
                .Where(name => (string)uninstall.OpenSubKey(name).GetValue("DisplayName") == InstallUtils.Product)
                .Select(name => (string)uninstall.OpenSubKey(name).GetValue("UninstallString"))
                .ToArray();
        }
    }

    private static object RunValue()
    {
        using (var run = Open(Registry.CurrentUser, RunKeyPath))
        {
            return run.GetValue(InstallUtils.Product);
        }
    }

    [Fact]
    public void InstallWritesStartupAndUninstallEntriesThatUninstallRemoves()
    {
        Open(Registry.CurrentUser, RunKeyPath).Dispose();
        // An unrelated entry shows that uninstall removes only the product's own entry. It is
        // deleted at the end.
        using (var other = Open(Registry.LocalMachine, UninstallKeyPath + @"\otherproduct"))
        {
            other.SetValue("DisplayName", "Another product");
        }

        Assert.True(Run("install"));

        // Quoted, as the install folder's path may hold spaces.
        Assert.Equal("\"" + Path.GetDirectoryName(ExePath) + @"\" + InstallUtils.WcProcessName + "\"", RunValue());
        Assert.Equal("\"" + ExePath + "\" uninstall", ProductEntries().Single());

        Assert.True(Run("uninstall"));

        Assert.Null(RunValue());
        Assert.Empty(ProductEntries());
        using (var uninstall = Open(Registry.LocalMachine, UninstallKeyPath))
        {
            Assert.Contains("otherproduct", uninstall.GetSubKeyNames());
            uninstall.DeleteSubKey("otherproduct");
        }
    }

    [Fact]
    public void StartFindsAnotherCopyAndStopEndsIt()
    {
        // With no other copy running, start returns false.
        Assert.False(Run("start"));

        // A copy of sleep under the program's name stands for another running copy.
        var folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        Directory.CreateDirectory(folder);
        var copy = Path.Combine(folder, Path.GetFileNameWithoutExtension(ExePath));
        File.Copy("/bin/sleep", copy);
        using (var other = Process.Start(copy, "60"))
        {
            // Commands match regardless of case and leading dashes, while an unknown two-word
            // command returns false.
            Assert.True(Run("-Start"));
            Assert.True(Run("--START"));
            Assert.False(Run("max", "startup"));

            Assert.True(Run("stop"));
            // Stop must end the 60-second sleep; WaitForExit returns false after 5000 ms
            // otherwise.
            Assert.True(other.WaitForExit(5000));
        }

        Directory.Delete(folder, true);
    }
}
