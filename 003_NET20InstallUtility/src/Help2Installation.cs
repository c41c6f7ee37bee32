/*
 * Install and Uninstall both go through Execute, which runs HxReg.exe once for each Documentation
 * child of the Installer/Help2Installation element. The form's progress bar is set up before the
 * loop and advances once per entry. A run that exits non-zero adds its errors to one shared
 * ErrorHandler and the loop goes on. An exception, such as a missing element or a utility that
 * cannot start, stops the loop. Either kind of failure ends in one InvalidOperationException that
 * carries the Data keys the form reads.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Xml;

namespace NET20InstallUtility
{
    /// <summary>
    /// The "Documentation Setup" step: registers the Help 2 documentation that the install
    /// configuration lists with the help system, and removes it again on uninstall.
    /// </summary>
    internal class Help2Installation : Installation
    {
        #region Variables

        //The element of this step in the install configuration
        const string ProcessNode = "Help2Installation";

        //The Help 2 registration utility
        const string RegistrationUtility = "HxReg.exe";

        #endregion

        #region Methods

        public override void Install(NET20InstallForm form)
        {
            this.Execute(form, "Install");
        }

        public override void Uninstall(NET20InstallForm form)
        {
            this.Execute(form, "Uninstall");
        }

        private void Execute(NET20InstallForm form, string action)
        {
            // This one collection gathers errors from every utility run and from the catch below.
            ErrorHandler errorHandler = new ErrorHandler();
            Exception cause = null;
            try
            {
                // A missing element gives null here, which fails by SelectNodes at the latest and
                // lands in the catch.
                XmlNode node = form.InstallConfig.SelectSingleNode("Installer/" + ProcessNode);
                form.SetStatus(node);
                XmlNodeList documentation = node.SelectNodes("Documentation");
                // With no Documentation entries the loop never runs, nothing is collected and
                // nothing is thrown.
                form.SetProgressBarLimit(documentation.Count);
                form.ResetProgressBar();
                foreach (XmlNode document in documentation)
                {
                    // Each title is registered in its namespace from its file under InstallDir,
                    // and removed again by its namespace and title.
                    string arguments = "-n \"" + form.GetAttributeValue(document, "namespace") + "\" -i \"" + form.GetAttributeValue(document, "title") + "\"";
                    if (action == "Install")
                    {
                        // For install the arguments become -n "ns" -i "title" -s
                        // "<InstallDir>/file", with the path joined by Path.Combine.
                        arguments += " -s \"" + Path.Combine(form.InstallDir, form.GetAttributeValue(document, "file")) + "\"";
                    }
                    else
                    {
                        // For uninstall the same pair becomes -r -n "ns" -i "title", with no file.
                        arguments = "-r " + arguments;
                    }
                    this.RunRegistrationUtility(arguments, errorHandler);
                    form.MoveProgressBar();
                }
                form.EndProgressBar();
            }
            catch (Exception ex)
            {
                // Only exceptions set cause, so a failure reported by the utility alone has no
                // inner exception.
                cause = ex;
                errorHandler.ErrorCollection.Add(new ErrorDefinition(ex.Message));
            }

            if (errorHandler.ErrorCollection.Count > 0)
            {
                // The message reads, for example, "Documentation uninstall failed." because the
                // action is lowered.
                Exception failure = new InvalidOperationException("Documentation " + action.ToLower() + " failed.", cause);
                failure.Data["errorMessage"] = form.GetErrorMessage(ProcessNode, action);
                failure.Data["errorDetails"] = errorHandler;
                if (cause != null)
                {
                    failure.Data["exception"] = cause;
                }
                throw failure;
            }
        }

        private void RunRegistrationUtility(string arguments, ErrorHandler errorHandler)
        {
            // Every line that the utility writes to its error output is one error; a failure
            // without any gets its exit code.
            Process process = new Process();
            process.StartInfo.FileName = RegistrationUtility;
            process.StartInfo.Arguments = arguments;
            process.StartInfo.UseShellExecute = false;
            process.StartInfo.CreateNoWindow = true;
            process.StartInfo.RedirectStandardError = true;
            process.Start();
            // The error output is read to its end before WaitForExit, so the child cannot stall on
            // a full pipe.
            string errors = process.StandardError.ReadToEnd();
            process.WaitForExit();
            if (process.ExitCode != 0)
            {
                // This count is taken before the lines are added, so the check below can tell
                // whether any were added.
                int count = errorHandler.ErrorCollection.Count;
                // Splitting on both CR and LF and dropping empty entries turns "a\r\nb\r\n" into
                // two errors.
                foreach (string line in errors.Split(new char[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    errorHandler.ErrorCollection.Add(new ErrorDefinition(line));
                }
                if (errorHandler.ErrorCollection.Count == count)
                {
                    errorHandler.ErrorCollection.Add(new ErrorDefinition(RegistrationUtility + " " + arguments + " exited with code " + process.ExitCode + "."));
                }
            }
        }

        #endregion
    }
}
