/*
 * Starts each RunRhino build against a fake Rhino.exe registered under a version key and reads
 * back what it was launched with.
 */
using System.IO;
using Xunit;

public class RunRhinoTests
{
    /// <summary>Installs a Rhino.exe script under the version's key and returns what it was started with.</summary>
    static string Started(string part, string args, string key)
    {
        var folder = Programs.TempFolder();
        var marker = Path.Combine(folder, "started.txt");
        var rhino = Path.Combine(folder, "Rhino.exe");
        // The fake Rhino writes "Rhino" and its arguments to the marker file.
        File.WriteAllText(rhino, "#!/bin/sh\necho \"Rhino $@\" > '" + marker + "'\n");
        System.Diagnostics.Process.Start("chmod", "+x '" + rhino + "'").WaitForExit();
        string result = null;
        Programs.WithMachineValue("SOFTWARE\\McNeel\\Rhinoceros\\" + key + "\\Install", "Path", folder + "/", () =>
        {
            Programs.Run(Programs.Built(part, "RunRhino.exe"), args);
            // Null if nothing appears within ten seconds.
            result = Programs.WaitForFile(marker);
        });
        return result;
    }

    [Fact]
    public void DefaultStartsTheVersionOfEachBuild()
    {
        // With no argument, RunRhino launches the 7.0 install and RunRhino6 the 6.0 one, both with
        // no arguments.
        Assert.Equal("Rhino", Started("RunRhino", "", "7.0")?.Trim());
        Assert.Equal("Rhino", Started("RunRhino6", "", "6.0")?.Trim());
    }

    [Fact]
    public void VersionFiveReadsTheX64Key()
    {
        Assert.NotNull(Started("RunRhino", "5", "5.0x64"));
    }

    [Fact]
    public void VersionWithNoKeyStartsNothing()
    {
        foreach (var part in new[] { "RunRhino", "RunRhino6" })
        {
            // Version 42 has no key, so the program prints nothing and exits with 0.
            Assert.Equal("", Programs.Run(Programs.Built(part, "RunRhino.exe"), "42"));
            Assert.Equal(0, Programs.ExitCode);
        }
    }
}
