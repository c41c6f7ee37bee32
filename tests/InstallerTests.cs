/*
 * Drives the setup custom action end to end by running the InstallUtil.exe found first on PATH.
 * The help catalogue is redirected to a temp file, and HTTP traffic goes through a local
 * report-service process that records requests in a reports file. Run watches each form shown,
 * calls a test's callback once Finish is enabled and collects message boxes. The environment set
 * in the static constructor is shared by every test and by child processes started later.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using System.Xml;
using Xunit;

// The custom action 003_NET20InstallUtility, run as the setup host runs it, through the InstallUtil
// stand-in, with the Help 2 registration and report service stand-ins.
public class InstallerTests
{
    /// <summary>
    /// These paths are fixed for the whole run, so tests that seed, delete or read the files see
    /// the same files as the installer.
    /// </summary>
    static readonly string Catalogue = Path.Combine(Shared.TempFolder(), "catalogue.txt");
    static readonly string Reports = Path.Combine(Shared.TempFolder(), "reports.txt");
    /// <summary>
    /// This is the start of a catalogue entry: namespace, a tab, title and a tab. Tests append the
    /// file path to match a whole entry.
    /// </summary>
    static readonly string Documentation = "WebUI.Samples\tWebUI.Samples.Reference\t";

    static InstallerTests()
    {
        // The stubs folder goes first on PATH, so programs run by name are found there before
        // anywhere else.
        Environment.SetEnvironmentVariable("PATH", Path.Combine(Shared.Root, "stubs") + Path.PathSeparator + Environment.GetEnvironmentVariable("PATH"));
        Environment.SetEnvironmentVariable("HELP2_CATALOGUE", Catalogue);

        // The report service listens on a free loopback port and serves as the HTTP proxy, so the
        // installer's web requests end up in Reports. Shared.Kill stops it when the app domain
        // unloads.
        int port = FreePort();
        Process.Start(Path.Combine(Shared.Root, "stubs", "report-service"), port + " " + Reports);
        AppDomain.CurrentDomain.DomainUnload += (sender, e) => Shared.Kill("report-service\0" + port + "\0");
        Environment.SetEnvironmentVariable("http_proxy", "http://127.0.0.1:" + port);
    }

    static int FreePort()
    {
        // Port 0 lets the system pick a free port. The listener stops at once, so the port is
        // likely, but not certain, to stay free.
        TcpListener free = new TcpListener(IPAddress.Loopback, 0);
        free.Start();
        int port = ((IPEndPoint)free.LocalEndpoint).Port;
        free.Stop();
        return port;
    }

    static string InstallDir(bool withDocumentation)
    {
        string installDir = Shared.TempFolder();
        // Without the Help folder and its empty .HxS file, the documentation step has nothing to
        // register and fails, which the failure tests rely on.
        if (withDocumentation)
        {
            Directory.CreateDirectory(Path.Combine(installDir, "Help"));
            File.WriteAllText(Path.Combine(installDir, "Help", "WebUI.Samples.HxS"), "");
        }
        return installDir;
    }

    // Runs the custom action as the host does; whenFinishEnabled gets the form if it stays open
    // with Finish enabled, and closes it after. Returns the form and the message boxes shown.
    static Form Run(string installDir, string mainDir, Action<Form> whenFinishEnabled, out List<string> dialogs, params string[] flags)
    {
        // InstallUtil takes the assembly path last, and flags such as /u are placed in front of
        // these parameters.
        string[] parameters = { "/InstallDir=" + installDir, "/MainDir=" + mainDir, "/InstallConfig=InstallConfig.xml", typeof(NET20InstallUtility.NET20Installer).Assembly.Location };
        Form installForm = null;
        bool handled = false;
        // The callback can run more than once. The handled flag lets the test's action and Close
        // happen only the first time _closeButton is enabled, and installForm keeps the last form
        // seen.
        dialogs = Shared.WhileShown(() => Shared.RunProgram("InstallUtil.exe", flags.Concat(parameters).ToArray()), form =>
        {
            installForm = form;
            if (!handled && ((Button)form.Controls.Find("_closeButton", true)[0]).Enabled)
            {
                handled = true;
                whenFinishEnabled(form);
                form.Close();
            }
        });
        return installForm;
    }

    static Form Run(string installDir, string mainDir, Action<Form> whenFinishEnabled, params string[] flags)
    {
        List<string> dialogs;
        Form form = Run(installDir, mainDir, whenFinishEnabled, out dialogs, flags);
        // This overload is for runs that must show no message box.
        Assert.Empty(dialogs);
        return form;
    }

    static DataGridViewRow StepRow(Form form)
    {
        return ((DataGridView)form.Controls.Find("_listActionGridView", true)[0]).Rows[0];
    }

    // Selects the step's row as a click on it does.
    static void SelectStep(Form form)
    {
        DataGridViewRow row = StepRow(form);
        // Making a cell of row 0 current selects the step as a click would, which is what the
        // tests use to show that step's error details.
        row.DataGridView.CurrentCell = row.Cells[1];
    }

    static readonly string MainDir = Path.Combine(Shared.Root, "003_NET20InstallUtility");

    [Fact]
    public void InstallRegistersTheDocumentationAndCloses()
    {
        string installDir = InstallDir(true);

        // The callback fails the test if the form waits for Finish, so passing means the form
        // closed by itself.
        Form form = Run(installDir, MainDir, f => Assert.Fail("the form stayed open"));

        Assert.Equal("Samples Setup", form.Text);
        Assert.Equal("Documentation Setup", StepRow(form).Cells["_actionColumn"].Value);
        Assert.Equal("Setup finished", StepRow(form).Cells["_statusColumn"].Value);
        Assert.Contains(Documentation + installDir + "/Help/WebUI.Samples.HxS", File.ReadAllText(Catalogue));
        Assert.Equal(DialogResult.Yes, form.DialogResult);
    }

    [Fact]
    public void UninstallRemovesTheDocumentationAndCloses()
    {
        string installDir = InstallDir(true);
        // The catalogue is seeded with the entry that the uninstall must remove.
        File.WriteAllText(Catalogue, Documentation + installDir + "/Help/WebUI.Samples.HxS\n");

        Form form = Run(installDir, MainDir, f => Assert.Fail("the form stayed open"), "/u");

        Assert.Equal("Samples Removal", form.Text);
        Assert.Equal("Process finished", StepRow(form).Cells["_statusColumn"].Value);
        Assert.DoesNotContain(Documentation, File.ReadAllText(Catalogue));
        Assert.Equal(DialogResult.Yes, form.DialogResult);
    }

    [Fact]
    public void FailedStepStaysOpenWithItsErrorDetails()
    {
        string details = null;
        bool sendVisible = false;

        Form form = Run(InstallDir(false), MainDir, f =>
        {
            SelectStep(f);
            details = f.Controls.Find("_errorDetailsTextBox", true)[0].Text;
            sendVisible = f.Controls.Find("_sendButton", true)[0].Visible;
        });

        Assert.Equal("Setup failed", StepRow(form).Cells["_statusColumn"].Value);
        // The config's message loses its indentation; the utility's message is the error detail.
        Assert.StartsWith("The samples documentation could not be registered with the help system.\nCheck that the documentation files are installed, then run setup again.\n\nError Details :\nHxReg: the help file '", details);
        Assert.Contains("WebUI.Samples.HxS' of title 'WebUI.Samples.Reference' was not found.", details);
        Assert.True(sendVisible);
    }

    [Fact]
    public void SendErrorReportReachesTheReportService()
    {
        // Reports is deleted first, so the single-line check below counts only this run's request.
        File.Delete(Reports);
        List<string> dialogs;

        Run(InstallDir(false), MainDir, f =>
        {
            SelectStep(f);
            ((Button)f.Controls.Find("_sendButton", true)[0]).PerformClick();
        }, out dialogs);

        Assert.Equal(new[] { ": This error details has been sent to intersoft RTM Manager without collecting any personal information." }, dialogs);
        string report = File.ReadAllText(Reports);
        Assert.StartsWith("http://installer-reports.example/WebService/Reg.aspx Documentation Setup<br/>System.InvalidOperationException: Documentation install failed.", report);
        Assert.Contains("<br/>The samples documentation could not be registered with the help system.<br/>Check that", report);
        Assert.Contains("WebUI.Samples.HxS' of title 'WebUI.Samples.Reference' was not found.<br/>=====", report);
        Assert.Single(File.ReadAllLines(Reports));
    }

    [Fact]
    public void SendErrorReportThatFailsIsNotShownAsSent()
    {
        // The installer runs in this process, so swapping the default proxy here sends its request
        // to a port with nothing listening. The finally block restores the proxy for the other
        // tests.
        IWebProxy proxy = WebRequest.DefaultWebProxy;
        // Nothing listens there, as when the network is down.
        WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:" + FreePort());
        List<string> dialogs;
        bool sendEnabled = false;
        try
        {
            Run(InstallDir(false), MainDir, f =>
            {
                SelectStep(f);
                Button send = (Button)f.Controls.Find("_sendButton", true)[0];
                send.PerformClick();
                sendEnabled = send.Enabled;
            }, out dialogs);
        }
        finally
        {
            WebRequest.DefaultWebProxy = proxy;
        }

        Assert.StartsWith(": System.Net.WebException", Assert.Single(dialogs));
        Assert.True(sendEnabled);
    }

    [Fact]
    public void MalformedConfigThrowsBeforeAnyStepRuns()
    {
        string mainDir = Shared.TempFolder();
        // The unclosed root element makes the config unreadable. Deleting Catalogue first lets the
        // test show that no step touched it before the XmlException.
        File.WriteAllText(Path.Combine(mainDir, "InstallConfig.xml"), "<Installer");
        File.Delete(Catalogue);

        Assert.Throws<XmlException>(() => Run(InstallDir(true), mainDir, f => Assert.Fail("the form waited")));
        Assert.False(File.Exists(Catalogue));
    }
}
