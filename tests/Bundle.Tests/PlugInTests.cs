using System;
using System.IO;
using System.Reflection;
using Rhino;
using Rhino.PlugIns;
using Mono.Unix;
using Mono.Unix.Native;
using Xunit;

/// <summary>The plug-in as the host loads it: PlugIn.LoadPlugIn on the built .rhp.</summary>
public class PlugInTests
{
    public static readonly string PlugInPath = Programs.Built("LBTransRhino", "LBTransRhino.rhp");

    /// <summary>Runs the body with the console captured and returns what it printed.</summary>
    public static string Output(Action body)
    {
        var old = Console.Out;
        var writer = new StringWriter();
        Console.SetOut(writer);
        try { body(); }
        finally { Console.SetOut(old); }
        return writer.ToString();
    }

    /// <summary>Loads the plug-in on "Windows 7", where OnLoad asks nothing, and returns its output.</summary>
    public static string Load(out LoadPlugInResult result)
    {
        LoadPlugInResult loaded = LoadPlugInResult.ErrorUnknown;
        string output = null;
        Programs.WithMachineValue("Software\\Microsoft\\Windows NT\\CurrentVersion", "ProductName", "Windows 7 Professional", () =>
            output = Output(() => { Guid id; loaded = PlugIn.LoadPlugIn(PlugInPath, out id); }));
        result = loaded;
        return output;
    }

    /// <summary>The plug-in's LubanTranRhinoMgr.GetInstance, once the plug-in is loaded.</summary>
    public static dynamic Manager()
    {
        LoadPlugInResult result;
        Load(out result);
        var type = Assembly.LoadFrom(PlugInPath).GetType("LBTransRhino.LubanTranRhinoMgr");
        return type.GetProperty("GetInstance").GetValue(null);
    }

    [Fact]
    public void LoadingOpensTheToolbarFileOnce()
    {
        LoadPlugInResult result;
        Load(out result);
        Assert.Equal(LoadPlugInResult.Success, result);
        Assert.NotNull(RhinoApp.ToolbarFiles.FindByName("LubanTransRhinoMenu", true));
        var second = Load(out result);
        Assert.Equal(LoadPlugInResult.Success, result);
        Assert.Equal(1, RhinoApp.ToolbarFiles.Count);
        Assert.DoesNotContain("Toolbar file opened", second);
    }

    [Fact]
    public void ARestartWhoseHelperIsMissingLeavesRhinoRunning()
    {
        var helper = Programs.Built("LBTransRhino", "RunRhino.exe");
        File.Move(helper, helper + ".aside");
        try
        {
            // The restart asks this process to close first, as the host's own watcher does.
            using (new UnixSignal(Signum.SIGTERM))
            {
                dynamic plugIn = Activator.CreateInstance(Assembly.LoadFrom(PlugInPath).GetType("LBTransRhino.LubanTransRhinoPlugIn"));
                plugIn.ReStartRhinoByAddmin();
            }
        }
        finally
        {
            File.Move(helper + ".aside", helper);
        }
    }

    [Fact]
    public void ExportDoesNothingWhileTheLicenceCheckRefuses()
    {
        LoadPlugInResult result;
        Load(out result);
        var output = Output(() => RhinoApp.RunScript("LubanTransExportPDS", true));
        Assert.Contains("LubanTransExportPDS: Nothing", output);
    }
}
