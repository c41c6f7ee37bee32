/*
 * Runs an install or uninstall inside a WinForms dialog. When the form is first shown, it adds
 * each step as a grid row whose Tag holds an Installation object, then calls each row's Install or
 * Uninstall in order, passing the form so the step can read settings and update the status label
 * and progress bar. Settings come from the InstallContext parameters and from an XML config file
 * that is loaded on first use. A failed step's exception is stored on its status cell; selecting
 * that row shows the error text, and the send button turns all failures into a log file and an
 * HTTP report. The work runs on the UI thread from the Shown handler, so the UI only repaints when
 * Application.DoEvents is called.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using System.Net;
using System.Configuration.Install;

namespace NET20InstallUtility
{
    public partial class NET20InstallForm : Form
    {
        #region Variables

        //Enumerations
        InstallerAction _action;

        //Form Variables
        InstallContext _context;
        /// <summary>
        /// The state dictionary passed in by the caller; this class only exposes it through
        /// StateSaver.
        /// </summary>
        System.Collections.IDictionary _stateSaver;
        /// <summary>
        /// Cache for InstallDir, filled from the "InstallDir" context parameter on first read.
        /// </summary>
        string _installDir;
        string _net35Folder;
        /// <summary>
        /// Stays null until the first InstallConfig access loads it.
        /// </summary>
        XmlDocument _installConfig;

        #endregion

        #region Properties

        private InstallContext Context
        {
            get
            {
                return _context;
            }
        }

        private System.Collections.IDictionary StateSaver
        {
            get
            {
                return _stateSaver;
            }
        }

        /// <summary>
        /// An empty parameter value is read again on every access, because the cache test uses
        /// IsNullOrEmpty rather than a null check.
        /// </summary>
        internal string InstallDir
        {
            get
            {
                if (String.IsNullOrEmpty(_installDir))
                {
                    _installDir = this.GetFilePath("InstallDir");
                }
                return _installDir;
            }
        }

        internal XmlDocument InstallConfig
        {
            get
            {
                if (_installConfig == null)
                {
                    // The path joins the MainDir parameter with the InstallConfig parameter; for
                    // example, "C:\App" and "setup.xml" give "C:\App\setup.xml". Load throws if
                    // the file is missing or is not well-formed XML.
                    string configFile = Path.Combine(this.GetFilePath("MainDir"), Context.Parameters["InstallConfig"]);
                    _installConfig = new XmlDocument();
                    _installConfig.Load(configFile);
                }
                return _installConfig;
            }
        }

        internal string Net35Folder
        {
            get
            {
                // Read straight from the context parameter on every access, with no caching and no
                // backslash handling.
                return Context.Parameters["Net35Folder"];
            }
        }

        internal ProgressBar ToolboxProgressBar
        {
            get
            {
                return _toolboxProgressBar;
            }
        }
        #endregion

        #region Methods

        /// <summary>
        /// A null context is replaced with an empty InstallContext, so later Parameters lookups
        /// reach a real object. InitializeComponent creates every control, so no code that touches
        /// a control can run before it.
        /// </summary>
        public NET20InstallForm(System.Collections.IDictionary stateSaver, InstallContext context
            , InstallerAction action)
        {
            Application.DoEvents();
            _action = action;
            _context = context;
            _stateSaver = stateSaver;
            if (_context == null)
            {
                _context = new InstallContext();
            }
            InitializeComponent();
        }

        /// <summary>
        /// Adds the install steps as grid rows; the only row added here is the documentation setup,
        /// backed by Help2Installation.
        /// </summary>
        private void InitializeInstallProcesses()
        {
            ToolBoxInstallation VS2005ToolboxInstallation = new ToolBoxInstallation(VisualStudio.VS2005);
            ToolBoxInstallation VS2008ToolboxInstallation = new ToolBoxInstallation(VisualStudio.VS2008);

            this.SuspendLayout();
            this.BringToFront();
            RegisterNewProcess("Documentation Setup", new Help2Installation());
            this.ResumeLayout();
            Application.DoEvents();
            _listActionGridView.CurrentCell = null; // prevent display of first line error message
        }

        /// <summary>
        /// Adds the same single documentation row as the install path; that row's step object then
        /// runs its Uninstall method instead.
        /// </summary>
        private void InitializeUninstallProcesses()
        {
            ToolBoxInstallation VS2005ToolboxInstallation = new ToolBoxInstallation(VisualStudio.VS2005);
            ToolBoxInstallation VS2008ToolboxInstallation = new ToolBoxInstallation(VisualStudio.VS2008);

            this.SuspendLayout();
            this.BringToFront();
            RegisterNewProcess("Documentation Setup", new Help2Installation());
            this.ResumeLayout();
            Application.DoEvents();
            _listActionGridView.CurrentCell = null; // prevent display of first line error message
        }

        /// <summary>
        /// The status cell starts empty. The Tag holds the step object, which Install and Uninstall
        /// cast back to Installation; a row whose Tag is not an Installation is marked in progress
        /// but never run.
        /// </summary>
        private void RegisterNewProcess(string actionName, Installation tag)
        {
            int rowIndex = _listActionGridView.Rows.Add();
            DataGridViewRow row = _listActionGridView.Rows[rowIndex];
            row.Cells["_actionColumn"].Value = actionName;
            row.Cells["_statusColumn"].Value = "";
            row.Tag = tag;
        }

        /// <summary>
        /// Runs the steps from top to bottom. A failure does not stop the loop, so later rows still
        /// run. The Finish button is enabled at the end; if every step succeeded the form closes
        /// itself, otherwise it stays open so the user can inspect the failed rows.
        /// </summary>
        private void Install()
        {
            this.InitializeInstallProcesses();
            // This call sits outside the try below, so a missing config file or title attribute
            // throws out of Install before any step runs.
            this.SetInstallerTitle("InstallTitle");
            this.BringToFront();
            this.Activate();
            this.BringToFront();

            bool isSuccessful = true;

            try
            {
                for (int index = 0; index < _listActionGridView.Rows.Count; index++)
                {
                    DataGridViewRow row = _listActionGridView.Rows[index];
                    row.Cells["_statusColumn"].Value = "Installing ...";
                    DataGridViewImageCell statusCell = row.Cells["_statusImageColumn"] as DataGridViewImageCell;
                    if (statusCell != null) statusCell.Value = Properties.Resources.Process;
                    // Lets the grid repaint the in-progress text and icon before the step blocks
                    // the UI thread.
                    Application.DoEvents();

                    Installation process = row.Tag as Installation;
                    if (process != null)
                    {
                        DataGridViewCell cell = row.Cells["_statusColumn"];
                        try
                        {
                            // The step receives the form so it can call SetStatus, the progress
                            // bar methods and the config lookups.
                            process.Install(this);
                            cell.Value = "Setup finished";
                            cell.Style.ForeColor = Color.DarkGreen;
                            Application.DoEvents();
                            statusCell.Value = Properties.Resources.Finished;
                        }
                        catch (Exception ex)
                        {
                            isSuccessful = false;
                            cell.Value = "Setup failed";
                            cell.Style.ForeColor = Color.Red;
                            // The exception is stored on the cell so
                            // ListActionGridView_SelectionChanged and SendButton_Click can read it
                            // back later.
                            cell.Tag = ex;
                            statusCell.Value = Properties.Resources.Cancel;
                            Application.DoEvents();
                        }
                    }
                }
            }
            catch
            {
            }

            this.SetStatus("Finished");
            _closeButton.Enabled = true;
            if (isSuccessful)
            {
                // Called directly with null EventArgs; the handler reads neither argument.
                CloseButton_Click(this, null);
            }
        }

        /// <summary>
        /// Works like Install but uses uninstall labels and the "UninstallTitle" attribute, and
        /// does not bring the form to the front or activate it.
        /// </summary>
        private void Uninstall()
        {
            this.InitializeUninstallProcesses();
            this.SetInstallerTitle("UninstallTitle");

            bool isSuccessful = true;

            try
            {

                for (int index = 0; index < _listActionGridView.Rows.Count; index++)
                {
                    DataGridViewRow row = _listActionGridView.Rows[index];
                    row.Cells["_statusColumn"].Value = "Uninstalling ...";
                    DataGridViewImageCell statusCell = row.Cells["_statusImageColumn"] as DataGridViewImageCell;
                    if (statusCell != null) statusCell.Value = Properties.Resources.Process;
                    Application.DoEvents();

                    Installation process = row.Tag as Installation;
                    if (process != null)
                    {
                        DataGridViewCell cell = row.Cells["_statusColumn"];
                        try
                        {
                            process.Uninstall(this);
                            cell.Value = "Process finished";
                            cell.Style.ForeColor = Color.Green;
                            statusCell.Value = Properties.Resources.Finished;
                            Application.DoEvents();
                        }
                        catch (Exception ex)
                        {
                            isSuccessful = false;
                            cell.Value = "Process failed";
                            cell.Style.ForeColor = Color.Red;
                            cell.Tag = ex;
                            statusCell.Value = Properties.Resources.Cancel;
                            Application.DoEvents();
                        }
                    }
                }
            }
            catch
            {
            }

            this.SetStatus("Process finished");
            _closeButton.Enabled = true;
            if (isSuccessful)
            {
                CloseButton_Click(this, null);
            }
        }

        private void SetInstallerTitle(string title)
        {
            // SelectSingleNode returns null when there is no root "Installer" element, and a
            // missing attribute gives a null XmlAttribute; either case throws
            // NullReferenceException here.
            XmlNode infoNode = this.InstallConfig.SelectSingleNode("Installer");
            this.Text = infoNode.Attributes[title].Value;
        }

        /// <summary>
        /// Returns String.Empty, never null, when the node or the attribute is missing.
        /// </summary>
        internal string GetAttributeValue(XmlNode node, string attributeName)
        {
            if (node != null)
            {
                XmlAttribute attribute = node.Attributes[attributeName];
                if (attribute != null)
                {
                    return attribute.Value;
                }
            }
            return String.Empty;
        }

        internal string GetErrorMessage(string processNode, string action)
        {
            try
            {
                // For example, processNode "Help2" and action "Install" give the path
                // "Installer/Help2/ErrorMessage/Install".
                string xPath = "Installer/" + processNode + "/ErrorMessage/" + action;
                XmlNode node = InstallConfig.SelectSingleNode(xPath);
                // Every run of exactly ten spaces is removed from the element text. Any failure,
                // including a missing node, gives String.Empty.
                return node.InnerText.Replace("          ", "");
            }
            catch
            {
                return String.Empty;
            }
        }

        //Independent from the installation configuration file
        internal string GetFilePath(string parameterName)
        {
            // StringDictionary returns null for an absent key, so a missing parameter throws on
            // the Replace below.
            string fullPath = this._context.Parameters[parameterName];
            // Collapses doubled backslashes into single ones; for example, "C:\\App\\Data" becomes
            // "C:\App\Data".
            fullPath = fullPath.Replace("\\\\", "\\");
            return fullPath;
        }

        internal void SetStatus(string message)
        {
            // Pumping messages lets the label repaint while a long step keeps the UI thread busy.
            _statusLabel.Text = message;
            Application.DoEvents();
        }

        internal void SetStatus(XmlNode node)
        {
            // A null node leaves the label unchanged; a node without statusMessage clears it to an
            // empty string.
            if (node != null)
            {
                _statusLabel.Text = this.GetAttributeValue(node, "statusMessage");
                Application.DoEvents();
            }
        }

        internal void ResetProgressBar()
        {
            _toolboxProgressBar.Value = 0;
            Application.DoEvents();
        }

        internal void MoveProgressBar()
        {
            // Adds one per call. Callers should set the limit with SetProgressBarLimit first,
            // because ProgressBar throws ArgumentOutOfRangeException once Value would exceed
            // Maximum, which defaults to 100.
            _toolboxProgressBar.Value += 1;
            Application.DoEvents();
        }

        internal void EndProgressBar()
        {
            _toolboxProgressBar.Value = _toolboxProgressBar.Maximum;
            Application.DoEvents();
        }

        internal void SetProgressBarLimit(int limit)
        {
            // Changes only the limit; Value is left as it is and no repaint is forced.
            _toolboxProgressBar.Maximum = limit;
        }

        private void CloseButton_Click(Object sender, EventArgs e)
        {
            // DialogResult.Yes is what the caller receives from ShowDialog, whether the user
            // clicked Finish or a fully successful run closed the form.
            this.DialogResult = DialogResult.Yes;
            this.Close();
        }

        private void ListActionGridView_SelectionChanged(Object sender, EventArgs e)
        {
            // The error panel and send button appear only when exactly one row is selected and its
            // status cell holds an exception; in every other case both are hidden and the status
            // panel is shown.
            if (_listActionGridView.SelectedRows.Count == 1)
            {
                DataGridViewRow row = _listActionGridView.SelectedRows[0];
                DataGridViewCell cell = row.Cells["_statusColumn"];
                Exception exceptionObject = cell.Tag as Exception;
                if (exceptionObject != null)
                {
                    StringBuilder messageBuilder = new StringBuilder();
                    // The message text comes from Data["errorMessage"], followed by each
                    // ErrorDefinition message from the ErrorHandler stored in
                    // Data["errorDetails"].
                    if (exceptionObject.Data["errorMessage"] != null)
                    {
                        string errorMessage = exceptionObject.Data["errorMessage"].ToString();
                        messageBuilder.AppendLine(errorMessage);
                    }

                    if (exceptionObject.Data["errorDetails"] != null)
                    {
                        ErrorHandler errHandler = exceptionObject.Data["errorDetails"] as ErrorHandler;
                        messageBuilder.AppendLine();
                        messageBuilder.AppendLine("Error Details :");
                        foreach (ErrorDefinition errorObject in errHandler.ErrorCollection)
                        {
                            messageBuilder.AppendLine(errorObject.ErrorMessage);
                        }
                    }

                    _errorDetailsPanel.Visible = true;
                    _sendButton.Visible = true;
                    _errorDetailsTextBox.Text = messageBuilder.ToString();
                    return;
                }
                _errorDetailsPanel.Visible = false;
                _statusPanel.Visible = true;
                _sendButton.Visible = false;
                return;
            }
            _errorDetailsPanel.Visible = false;
            _statusPanel.Visible = true;
            _sendButton.Visible = false;
        }

        /// <summary>
        /// The steps start in Shown rather than in the constructor, so the window is already on
        /// screen while they run. An action other than Install or Uninstall runs nothing and leaves
        /// the Finish button disabled.
        /// </summary>
        private void NET20InstallForm_Shown(object sender, EventArgs e)
        {
            this.SuspendLayout();
            this.BringToFront();
            this.ResumeLayout();
            switch (_action)
            {
                case InstallerAction.Install:
                    this.Install();
                    break;
                case InstallerAction.Uninstall:
                    this.Uninstall();
                    break;
            }
            this.SuspendLayout();
            this.BringToFront();
            this.ResumeLayout();
        }

        private void SendButton_Click(object sender, EventArgs e)
        {
            //Get text file to submit
            StringBuilder messageBuilder = new StringBuilder();

            // The report covers every failed row, not only the selected one. Each failure
            // contributes its action name, the exception text, the stack trace, the Data entries
            // and a separator line.
            for (int index = 0; index < _listActionGridView.Rows.Count; index++)
            {
                DataGridViewRow row = _listActionGridView.Rows[index];
                DataGridViewCell actionCell = row.Cells["_actionColumn"];
                DataGridViewCell statusCell = row.Cells["_statusColumn"];
                Exception exceptionObject = statusCell.Tag as Exception;
                if (exceptionObject != null)
                {
                    messageBuilder.AppendLine(actionCell.Value.ToString());
                    messageBuilder.AppendLine(exceptionObject.ToString());
                    messageBuilder.AppendLine(exceptionObject.StackTrace.ToString());

                    if (exceptionObject.Data["errorMessage"] != null)
                    {
                        messageBuilder.AppendLine(exceptionObject.Data["errorMessage"].ToString());
                    }

                    if (exceptionObject.Data["errorDetails"] != null)
                    {
                        ErrorHandler errHandler = exceptionObject.Data["errorDetails"] as ErrorHandler;

                        messageBuilder.AppendLine("Error Details :");
                        foreach (ErrorDefinition errorObject in errHandler.ErrorCollection)
                        {
                            messageBuilder.AppendLine(errorObject.ErrorMessage);
                        }
                    }
                    if (exceptionObject.Data["exception"] != null)
                    {
                        messageBuilder.AppendLine(exceptionObject.Data["exception"].ToString());
                    }
                    messageBuilder.AppendLine(@"======================================================================");
                }
            }

            string messageContent = messageBuilder.ToString();

            //Create a log file
            try
            {
                // Write errors, such as a missing folder, are swallowed so that sending the report
                // still goes ahead.
                StreamWriter sw = File.CreateText(@"C:\Intersoft Solutions Installer\log.txt");
                sw.Write(messageContent);
                sw.Close();
            }
            catch { }

            // Line breaks, CR LF or a lone LF as in the config's messages, are swapped for <br/>
            // because the whole report travels in an HTTP header value, and WebClient rejects
            // header values that contain CR or LF characters.
            messageContent = messageContent.Replace("\r\n", "<br/>").Replace("\n", "<br/>");
            //Start Register
            WebClient client = new WebClient();
            client.Headers.Add("UserAgent", "Intersoft Installer");
            // The whole report travels in a single "Message" header of a GET request, not in a
            // request body.
            client.Headers.Add("Message", messageContent);

            string url = "http://installer-reports.example";
            try
            {
                // The response body is discarded; only whether the request succeeds matters. On
                // success the button is disabled so the report is sent once; on failure the
                // exception is shown and the button stays enabled for a retry.
                client.DownloadString(url + "/WebService/Reg.aspx");
                this._sendButton.Enabled = false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
                this._sendButton.Enabled = true;
                return;
            }



            MessageBox.Show("This error details has been sent to intersoft RTM Manager without collecting any personal information.", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        #endregion
    }
}
