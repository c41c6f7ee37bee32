using System;
using System.Diagnostics;
using System.IO;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Xunit;

// The launcher 001_NorroRaWebUISamples, run by its start command on the stand-ins of its hosts.
public class LauncherTests
{
    static Process StartSamples(params string[] args)
    {
        ProcessStartInfo start = new ProcessStartInfo(Path.Combine(Shared.Root, "stubs", "run-samples"), string.Join(" ", args));
        start.UseShellExecute = false;
        start.RedirectStandardOutput = true;
        start.RedirectStandardError = true;
        // The installer tests point this process's http_proxy at their report service.
        start.EnvironmentVariables.Remove("http_proxy");
        return Process.Start(start);
    }

    [Fact]
    public async Task LaunchOpensTheBrowserOnTheSamplesThatTheServerServes()
    {
        string installDir = Shared.TempFolder();
        string site = Path.Combine(installDir, "NorroRa.Silverlight.Samples", "WelreDex");
        Directory.CreateDirectory(site);
        File.WriteAllText(Path.Combine(site, "index.html"), "<html><head><title>Live samples</title></head></html>");

        Process launcher = StartSamples("/installdir=" + installDir);
        // The server inherits the output, so it is read line by line up to the page title.
        Task<string> browsed = Task.Run(() => launcher.StandardOutput.ReadLine() + "\n" + launcher.StandardOutput.ReadLine());
        Assert.Same(browsed, await Task.WhenAny(browsed, Task.Delay(TimeSpan.FromSeconds(120))));
        string output = await browsed;

        Match url = Regex.Match(output, @"browser: http://localhost:(\d+)/NorroRa\.Silverlight\.Samples: 200 OK\nLive samples$");
        Shared.Kill("WebDev.WebServer.EXE\0/port:" + url.Groups[1].Value + "\0");
        Assert.True(url.Success, output);
    }

    [Fact]
    public void MissingInstallDirThrows()
    {
        Process launcher = StartSamples();
        string errors = launcher.StandardError.ReadToEnd();
        Assert.True(launcher.WaitForExit(120000));
        Assert.NotEqual(0, launcher.ExitCode);
        Assert.Contains("System.InvalidOperationException: Arguments are not valid.", errors);
    }

    [Fact]
    public void MissingAspNetShowsTheErrorDialog()
    {
        // No v2.0 policy key in the registry, in either view of a 64-bit machine.
        Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", Shared.TempFolder());
        Environment.SetEnvironmentVariable("PROCESSOR_ARCHITECTURE", "AMD64");

        var dialogs = Shared.WhileShown(() => Shared.RunProgram("NorroRa.WebUI.Samples.exe", "/installdir=" + Shared.TempFolder()), form => { });

        Assert.Equal(new[] { "Error: Unable to launch ASP.NET Development Server.\nASP.NET v2.0 is either not installed or corrupted." }, dialogs);
    }
}
