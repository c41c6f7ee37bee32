using System;
using System.Diagnostics;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.Windows.Browser;

namespace WelreDex
{
    public partial class App : Application
    {
        
        public App()
        {
            this.Startup += this.OnStartup;
            this.Exit += this.OnExit;
            this.UnhandledException += this.Application_UnhandledException;

            this.InitializeComponent();
        }

        // Code to execute when the application is loaded.
        // This method creates the root visual object and passes it to the RootVisual property.
        private void OnStartup(object sender, StartupEventArgs e)
        {
            this.RootVisual = new WelreDex.Page ();
        }

        // Code to execute when the application is closing (such as during browser shutdown).
        private void OnExit(object sender, EventArgs e)
        {

        }

        // This code will capture exceptions that are not handled elsewhere.
        private void Application_UnhandledException(object sender, ApplicationUnhandledExceptionEventArgs e)
        {

            // If the app is running outside of the debugger then report the exception
            // to the hosting browser page.
            if (!Debugger.IsAttached)
            {
                // Marking it handled keeps the application running. Under a debugger the exception
                // is left unhandled.
                e.Handled = true;
                // Any failure while reporting is swallowed, so the handler never throws itself.
                try
                {
                    string errorMsg = e.ExceptionObject.Message + "\n" + e.ExceptionObject.StackTrace;
                    // Escapes for a JavaScript string literal. Backslashes go first so the ones
                    // added later are not doubled. "\r\n" comes before "\n" and "\r" so a CRLF
                    // becomes one \n, not two.
                    errorMsg = errorMsg.Replace("\\", "\\\\").Replace("\"", "\\\"").Replace("\r\n", "\\n").Replace("\n", "\\n").Replace("\r", "\\n");

                    // Throws a script Error in the hosting page so the browser reports it.
                    System.Windows.Browser.HtmlPage.Window.Eval(
                            "throw new Error(\"Unhandled Error in Silverlight 2 Application: " + errorMsg + "\");");
                }
                catch (Exception)
                {
                }
            }
        }
    }
}
