/*
 * Launches a local development web server for a sample site, then opens a browser at it. Main
 * locates the server executable through a framework registry key, showing an error and returning
 * if either is missing, and reads the site root from a /installdir= argument. Server and browser
 * share a randomly chosen port and a fixed virtual path, with a fixed pause between the two
 * launches.
 */
using Microsoft.Win32;
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Windows.Forms;



namespace NorroRa.WebUI.Samples
{
    class Program
    {
        private static void OnError()
        {
            MessageBox.Show("Unable to launch ASP.NET Development Server.\nASP.NET v2.0 is either not installed or corrupted.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
        static void Main(string[] args)
        {
            RegistryKey key = Registry.LocalMachine.OpenSubKey(@"Software\Microsoft\.NETFramework\policy\v2.0");

            string installDir = string.Empty, serverPath = string.Empty, serverVirtual = string.Empty;

            // On 64-bit Windows the 32-bit registry view lives under Wow6432Node, so the key is
            // retried there.
            if (key == null && Environment.GetEnvironmentVariable("PROCESSOR_ARCHITECTURE").Contains("64"))
            {
                key = Registry.LocalMachine.OpenSubKey(@"Software\Wow6432Node\Microsoft\.NETFramework\policy\v2.0");
            }
            if (key == null)
            {
                OnError();
                return;

            }
            int port;
            string webServerPath = Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles) + @"\Common Files\microsoft shared\DevServer\9.0\WebDev.WebServer.EXE";
            if (!File.Exists(webServerPath))
            {
                // Falls back to the framework folder, whose name is "v2.0." followed by the policy
                // key's first value name.
                webServerPath = Environment.GetEnvironmentVariable("WINDIR") + "\\Microsoft.NET\\Framework\\v2.0." + key.GetValueNames()[0] + "\\WebDev.WebServer.EXE";
            }
            if (!File.Exists(webServerPath))
            {
                OnError();
                return;
            }

            // For "/installdir=C:\Apps", Split('=')[1] yields "C:\Apps"; if several arguments
            // match, the last one wins.
            foreach (string arg in args)
            {
                if (arg.Contains("/installdir"))
                {
                    installDir = arg.Split('=')[1];
                }
            }

            if (string.IsNullOrEmpty(installDir))
            {
                throw new InvalidOperationException("Arguments are not valid.");
            }

            serverPath = Path.Combine(installDir, "NorroRa.Silverlight.Samples\\WelreDex");
            serverVirtual = "/NorroRa.Silverlight.Samples";

            Random random = new Random();
            Console.Write("Launching live samples '" + serverVirtual + "'...");

            // Next's upper bound is exclusive, so the port falls in 5000 to 65534.
            port = random.Next(5000, 65535);

            if (port == 80)
                port = random.Next(1000, 5000);

            // Start the development web server
            Process serverProcess = new Process();
            serverProcess.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
            // Quotes keep an install directory containing spaces as a single argument.
            serverProcess.StartInfo.Arguments = "/port:" + port + " /path:\"" + serverPath + "\" /vpath:\"" + serverVirtual + "\"";
            serverProcess.StartInfo.FileName = webServerPath;
            serverProcess.Start();

            // Gives the server time to start listening, since nothing else confirms it is ready
            // before the browser requests the page.
            Thread.Sleep(2000);

            // Open IE Website
            Process browserProcess = new Process();
            // Reuses the port and virtual path passed to the server, so the URL resolves to the
            // served site.
            browserProcess.StartInfo.Arguments = "http://localhost:" + port + serverVirtual;
            browserProcess.StartInfo.FileName = Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles) + @"\Internet Explorer\iexplore.exe";
            browserProcess.Start();
        }
    }
}
