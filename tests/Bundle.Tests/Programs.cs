using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using Microsoft.Win32;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Finds the bundle's built programs and starts them under Mono as their users do.</summary>
static class Programs
{
    public static readonly string Root = FindRoot();

    static string FindRoot()
    {
        var dir = AppDomain.CurrentDomain.BaseDirectory;
        while (!File.Exists(Path.Combine(dir, "LBTransRhino.sln")))
            dir = Path.GetDirectoryName(dir);
        return dir;
    }

    public static string Built(string part, string file)
    {
        return Path.Combine(Root, part, "bin", "Debug", file);
    }

    public static int ExitCode;

    /// <summary>Runs mono on the exe with the arguments, feeds it the input and returns its output.</summary>
    public static string Run(string exe, string args, string input = "")
    {
        var info = new ProcessStartInfo("mono", "\"" + exe + "\" " + args)
        {
            UseShellExecute = false,
            RedirectStandardInput = true,
            RedirectStandardOutput = true,
            RedirectStandardError = true,
        };
        using (var process = Process.Start(info))
        {
            process.StandardInput.Write(input);
            process.StandardInput.Close();
            var error = process.StandardError.ReadToEndAsync();
            var output = process.StandardOutput.ReadToEnd();
            Xunit.Assert.True(process.WaitForExit(60000), "timed out: " + exe);
            ExitCode = process.ExitCode;
            return output + error.Result;
        }
    }

    /// <summary>Waits up to ten seconds for a file that a started program writes.</summary>
    public static string WaitForFile(string path)
    {
        for (int i = 0; i < 100 && !File.Exists(path); i++)
            Thread.Sleep(100);
        Thread.Sleep(200);
        return File.Exists(path) ? File.ReadAllText(path) : null;
    }

    public static string TempFolder()
    {
        var dir = Path.Combine(Path.GetTempPath(), "lbtrans-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(dir);
        return dir;
    }

    /// <summary>Sets a value under HKLM for the body's length, then puts back what was there: a key
    /// that it created is deleted with the levels it created above it.</summary>
    public static void WithMachineValue(string key, string name, string value, Action body)
    {
        string created = null;
        for (int end = key.Length; end > 0; end = key.LastIndexOf('\\', end - 1))
        {
            using (var existing = Registry.LocalMachine.OpenSubKey(key.Substring(0, end)))
                if (existing != null) break;
            created = key.Substring(0, end);
        }
        try
        {
            using (var k = Registry.LocalMachine.CreateSubKey(key))
            {
                var old = k.GetValue(name);
                k.SetValue(name, value);
                k.Flush();
                try { body(); }
                finally
                {
                    if (old == null) k.DeleteValue(name, false); else k.SetValue(name, old);
                }
            }
        }
        finally
        {
            if (created != null) Registry.LocalMachine.DeleteSubKeyTree(created);
        }
    }
}
