/*
 * Runs the account, update, help and about commands through the loaded plug-in's manager and looks
 * for the proxy's lines in the console output. It also checks that turning administrator off
 * silences the account calls.
 */
using Rhino;
using Xunit;

/// <summary>The user, update, help and about commands, through the plug-in to the proxy.</summary>
public class ProxyTests
{
    [Theory]
    [InlineData("LubanTransUserLogin", "Signed in as")]
    [InlineData("LubanTransUpdate", "No newer version is known.")]
    [InlineData("LubanTransMyLuban", "My Luban page:")]
    [InlineData("LubanTransHelp", "Help page:")]
    [InlineData("LubanTransAbout", "LBTransRhino 1.0.0.0")]
    public void CommandReachesTheProxy(string command, string proxyLine)
    {
        // Called only so that the plug-in is loaded; the returned manager is not used here.
        PlugInTests.Manager();
        var output = PlugInTests.Output(() => RhinoApp.RunScript(command, true));
        Assert.Contains(proxyLine, output);
        Assert.Contains(command + ": Success", output);
    }

    [Fact]
    public void WithoutAdministratorOnlyTheFileCallsRun()
    {
        var manager = PlugInTests.Manager();
        manager.IsAdminUser(false);
        try
        {
            var output = PlugInTests.Output(() =>
            {
                manager.Login();
                manager.LogOut();
                Assert.False(manager.CanExport());
                Assert.False(manager.OpenMyLubanLink());
            });
            // Without administrator rights, login, logout, export and the page link must print
            // nothing at all.
            Assert.Equal("", output);
            // The update check and about still reach the proxy.
            output = PlugInTests.Output(() => { manager.CheckFileUpdate(); manager.AboutDraleNo(); });
            Assert.Contains("No newer version is known.", output);
            Assert.Contains("LBTransRhino 1.0.0.0", output);
        }
        finally
        {
            // Put back even when an assertion fails, so that later tests see administrator on.
            manager.IsAdminUser(true);
        }
    }

    [Fact]
    public void LogOutAndChangeLoginUserReachTheProxy()
    {
        var manager = PlugInTests.Manager();
        Assert.False(manager.CanExport());
        var output = PlugInTests.Output(() => { manager.Login(); manager.LogOut(); manager.ChangeLoginUser(); });
        // The regex requires this exact order: sign-in, sign-out, no user, then a fresh sign-in.
        Assert.Matches("Signed in as .*\\s+Signed out .*\\s+No user is signed in.\\s+Signed in as", output);
    }
}
