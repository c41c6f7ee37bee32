namespace NET20InstallUtility
{
    partial class NET20InstallForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NET20InstallForm));
            this._footerPanel = new System.Windows.Forms.Panel();
            this._sendButtonPanel = new System.Windows.Forms.Panel();
            this._sendButton = new System.Windows.Forms.Button();
            this._closeButtonPanel = new System.Windows.Forms.Panel();
            this._closeButton = new System.Windows.Forms.Button();
            this._contentPanel = new System.Windows.Forms.Panel();
            this._installationPanel = new System.Windows.Forms.Panel();
            this._listActionPanel = new System.Windows.Forms.Panel();
            this._listActionGridView = new System.Windows.Forms.DataGridView();
            this._statusImageColumn = new System.Windows.Forms.DataGridViewImageColumn();
            this._actionColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._statusColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._statusPanel = new System.Windows.Forms.Panel();
            this._statusGroupBox = new System.Windows.Forms.GroupBox();
            this._statusLabel = new System.Windows.Forms.Label();
            this._toolboxProgressBar = new System.Windows.Forms.ProgressBar();
            this._errorDetailsPanel = new System.Windows.Forms.Panel();
            this._errorDetailsGroupBox = new System.Windows.Forms.GroupBox();
            this._errorDetailsTextBox = new System.Windows.Forms.TextBox();
            this.dataGridViewImageColumn1 = new System.Windows.Forms.DataGridViewImageColumn();
            this._headerPanel = new System.Windows.Forms.Panel();
            this._footerPanel.SuspendLayout();
            this._sendButtonPanel.SuspendLayout();
            this._closeButtonPanel.SuspendLayout();
            this._contentPanel.SuspendLayout();
            this._installationPanel.SuspendLayout();
            this._listActionPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._listActionGridView)).BeginInit();
            this._statusPanel.SuspendLayout();
            this._statusGroupBox.SuspendLayout();
            this._errorDetailsPanel.SuspendLayout();
            this._errorDetailsGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // _footerPanel
            // 
            this._footerPanel.Controls.Add(this._sendButtonPanel);
            this._footerPanel.Controls.Add(this._closeButtonPanel);
            this._footerPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this._footerPanel.Location = new System.Drawing.Point(0, 453);
            this._footerPanel.Name = "_footerPanel";
            this._footerPanel.Size = new System.Drawing.Size(501, 45);
            this._footerPanel.TabIndex = 1;
            // 
            // _sendButtonPanel
            // 
            this._sendButtonPanel.Controls.Add(this._sendButton);
            this._sendButtonPanel.Dock = System.Windows.Forms.DockStyle.Right;
            this._sendButtonPanel.Location = new System.Drawing.Point(241, 0);
            this._sendButtonPanel.Name = "_sendButtonPanel";
            this._sendButtonPanel.Padding = new System.Windows.Forms.Padding(0, 12, 15, 0);
            this._sendButtonPanel.Size = new System.Drawing.Size(150, 45);
            this._sendButtonPanel.TabIndex = 1;
            // 
            // _sendButton
            // 
            this._sendButton.Dock = System.Windows.Forms.DockStyle.Top;
            this._sendButton.Location = new System.Drawing.Point(0, 12);
            this._sendButton.Name = "_sendButton";
            this._sendButton.Size = new System.Drawing.Size(135, 23);
            this._sendButton.TabIndex = 0;
            this._sendButton.Text = "Send Error Message";
            this._sendButton.UseVisualStyleBackColor = true;
            this._sendButton.Visible = false;
            this._sendButton.Click += new System.EventHandler(this.SendButton_Click);
            // 
            // _closeButtonPanel
            // 
            this._closeButtonPanel.Controls.Add(this._closeButton);
            this._closeButtonPanel.Dock = System.Windows.Forms.DockStyle.Right;
            this._closeButtonPanel.Location = new System.Drawing.Point(391, 0);
            this._closeButtonPanel.Name = "_closeButtonPanel";
            this._closeButtonPanel.Padding = new System.Windows.Forms.Padding(0, 12, 15, 0);
            this._closeButtonPanel.Size = new System.Drawing.Size(110, 45);
            this._closeButtonPanel.TabIndex = 0;
            // 
            // _closeButton
            // 
            this._closeButton.Dock = System.Windows.Forms.DockStyle.Top;
            this._closeButton.Enabled = false;
            this._closeButton.Location = new System.Drawing.Point(0, 12);
            this._closeButton.Name = "_closeButton";
            this._closeButton.Size = new System.Drawing.Size(95, 23);
            this._closeButton.TabIndex = 0;
            this._closeButton.Text = "&Finish";
            this._closeButton.UseVisualStyleBackColor = true;
            this._closeButton.Click += new System.EventHandler(this.CloseButton_Click);
            // 
            // _contentPanel
            // 
            this._contentPanel.Controls.Add(this._installationPanel);
            this._contentPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this._contentPanel.Location = new System.Drawing.Point(0, 59);
            this._contentPanel.Name = "_contentPanel";
            this._contentPanel.Size = new System.Drawing.Size(501, 394);
            this._contentPanel.TabIndex = 2;
            // 
            // _installationPanel
            // 
            this._installationPanel.Controls.Add(this._listActionPanel);
            this._installationPanel.Controls.Add(this._statusPanel);
            this._installationPanel.Controls.Add(this._errorDetailsPanel);
            this._installationPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this._installationPanel.Location = new System.Drawing.Point(0, 0);
            this._installationPanel.Name = "_installationPanel";
            this._installationPanel.Padding = new System.Windows.Forms.Padding(15, 5, 15, 0);
            this._installationPanel.Size = new System.Drawing.Size(501, 394);
            this._installationPanel.TabIndex = 1;
            // 
            // _listActionPanel
            // 
            this._listActionPanel.Controls.Add(this._listActionGridView);
            this._listActionPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this._listActionPanel.Location = new System.Drawing.Point(15, 5);
            this._listActionPanel.Name = "_listActionPanel";
            this._listActionPanel.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this._listActionPanel.Size = new System.Drawing.Size(471, 180);
            this._listActionPanel.TabIndex = 11;
            // 
            // _listActionGridView
            // 
            this._listActionGridView.AllowUserToAddRows = false;
            this._listActionGridView.AllowUserToDeleteRows = false;
            this._listActionGridView.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this._listActionGridView.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this._listActionGridView.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._listActionGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this._listActionGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this._statusImageColumn,
            this._actionColumn,
            this._statusColumn});
            this._listActionGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this._listActionGridView.Location = new System.Drawing.Point(0, 5);
            this._listActionGridView.MultiSelect = false;
            this._listActionGridView.Name = "_listActionGridView";
            this._listActionGridView.ReadOnly = true;
            this._listActionGridView.RowHeadersVisible = false;
            this._listActionGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this._listActionGridView.Size = new System.Drawing.Size(471, 175);
            this._listActionGridView.TabIndex = 5;
            this._listActionGridView.SelectionChanged += new System.EventHandler(this.ListActionGridView_SelectionChanged);
            // 
            // _statusImageColumn
            // 
            this._statusImageColumn.HeaderText = "";
            this._statusImageColumn.Image = global::NET20InstallUtility.Properties.Resources.empty;
            this._statusImageColumn.Name = "_statusImageColumn";
            this._statusImageColumn.ReadOnly = true;
            this._statusImageColumn.Width = 35;
            // 
            // _actionColumn
            // 
            this._actionColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this._actionColumn.HeaderText = "Action";
            this._actionColumn.Name = "_actionColumn";
            this._actionColumn.ReadOnly = true;
            // 
            // _statusColumn
            // 
            this._statusColumn.HeaderText = "Status";
            this._statusColumn.Name = "_statusColumn";
            this._statusColumn.ReadOnly = true;
            this._statusColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this._statusColumn.Width = 150;
            // 
            // _statusPanel
            // 
            this._statusPanel.Controls.Add(this._statusGroupBox);
            this._statusPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this._statusPanel.Location = new System.Drawing.Point(15, 185);
            this._statusPanel.Name = "_statusPanel";
            this._statusPanel.Padding = new System.Windows.Forms.Padding(0, 7, 0, 0);
            this._statusPanel.Size = new System.Drawing.Size(471, 105);
            this._statusPanel.TabIndex = 7;
            // 
            // _statusGroupBox
            // 
            this._statusGroupBox.Controls.Add(this._statusLabel);
            this._statusGroupBox.Controls.Add(this._toolboxProgressBar);
            this._statusGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this._statusGroupBox.Location = new System.Drawing.Point(0, 7);
            this._statusGroupBox.Name = "_statusGroupBox";
            this._statusGroupBox.Padding = new System.Windows.Forms.Padding(15, 15, 15, 3);
            this._statusGroupBox.Size = new System.Drawing.Size(471, 98);
            this._statusGroupBox.TabIndex = 8;
            this._statusGroupBox.TabStop = false;
            this._statusGroupBox.Text = "Status :";
            // 
            // _statusLabel
            // 
            this._statusLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this._statusLabel.Location = new System.Drawing.Point(15, 52);
            this._statusLabel.Name = "_statusLabel";
            this._statusLabel.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this._statusLabel.Size = new System.Drawing.Size(441, 43);
            this._statusLabel.TabIndex = 5;
            // 
            // _toolboxProgressBar
            // 
            this._toolboxProgressBar.Dock = System.Windows.Forms.DockStyle.Top;
            this._toolboxProgressBar.Location = new System.Drawing.Point(15, 29);
            this._toolboxProgressBar.Name = "_toolboxProgressBar";
            this._toolboxProgressBar.Size = new System.Drawing.Size(441, 23);
            this._toolboxProgressBar.TabIndex = 4;
            // 
            // _errorDetailsPanel
            // 
            this._errorDetailsPanel.Controls.Add(this._errorDetailsGroupBox);
            this._errorDetailsPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this._errorDetailsPanel.Location = new System.Drawing.Point(15, 290);
            this._errorDetailsPanel.Name = "_errorDetailsPanel";
            this._errorDetailsPanel.Padding = new System.Windows.Forms.Padding(0, 6, 0, 0);
            this._errorDetailsPanel.Size = new System.Drawing.Size(471, 104);
            this._errorDetailsPanel.TabIndex = 6;
            this._errorDetailsPanel.Visible = false;
            // 
            // _errorDetailsGroupBox
            // 
            this._errorDetailsGroupBox.Controls.Add(this._errorDetailsTextBox);
            this._errorDetailsGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this._errorDetailsGroupBox.Location = new System.Drawing.Point(0, 6);
            this._errorDetailsGroupBox.Margin = new System.Windows.Forms.Padding(10, 5, 10, 10);
            this._errorDetailsGroupBox.Name = "_errorDetailsGroupBox";
            this._errorDetailsGroupBox.Padding = new System.Windows.Forms.Padding(10, 3, 10, 10);
            this._errorDetailsGroupBox.Size = new System.Drawing.Size(471, 98);
            this._errorDetailsGroupBox.TabIndex = 0;
            this._errorDetailsGroupBox.TabStop = false;
            this._errorDetailsGroupBox.Text = "Info :";
            // 
            // _errorDetailsTextBox
            // 
            this._errorDetailsTextBox.BackColor = System.Drawing.SystemColors.Control;
            this._errorDetailsTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this._errorDetailsTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this._errorDetailsTextBox.ForeColor = System.Drawing.Color.Red;
            this._errorDetailsTextBox.Location = new System.Drawing.Point(10, 17);
            this._errorDetailsTextBox.Multiline = true;
            this._errorDetailsTextBox.Name = "_errorDetailsTextBox";
            this._errorDetailsTextBox.ReadOnly = true;
            this._errorDetailsTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this._errorDetailsTextBox.Size = new System.Drawing.Size(451, 71);
            this._errorDetailsTextBox.TabIndex = 0;
            // 
            // dataGridViewImageColumn1
            // 
            this.dataGridViewImageColumn1.HeaderText = "";
            this.dataGridViewImageColumn1.Image = global::NET20InstallUtility.Properties.Resources.empty;
            this.dataGridViewImageColumn1.Name = "dataGridViewImageColumn1";
            this.dataGridViewImageColumn1.Width = 35;
            // 
            // _headerPanel
            // 
            this._headerPanel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("_headerPanel.BackgroundImage")));
            this._headerPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this._headerPanel.Location = new System.Drawing.Point(0, 0);
            this._headerPanel.Name = "_headerPanel";
            this._headerPanel.Size = new System.Drawing.Size(501, 59);
            this._headerPanel.TabIndex = 0;
            // 
            // NET20InstallForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(501, 498);
            this.Controls.Add(this._contentPanel);
            this.Controls.Add(this._footerPanel);
            this.Controls.Add(this._headerPanel);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "NET20InstallForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Shown += new System.EventHandler(this.NET20InstallForm_Shown);
            this._footerPanel.ResumeLayout(false);
            this._sendButtonPanel.ResumeLayout(false);
            this._closeButtonPanel.ResumeLayout(false);
            this._contentPanel.ResumeLayout(false);
            this._installationPanel.ResumeLayout(false);
            this._listActionPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._listActionGridView)).EndInit();
            this._statusPanel.ResumeLayout(false);
            this._statusGroupBox.ResumeLayout(false);
            this._errorDetailsPanel.ResumeLayout(false);
            this._errorDetailsGroupBox.ResumeLayout(false);
            this._errorDetailsGroupBox.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel _headerPanel;
        private System.Windows.Forms.Panel _footerPanel;
        private System.Windows.Forms.Panel _contentPanel;
        private System.Windows.Forms.Panel _installationPanel;
        private System.Windows.Forms.Panel _closeButtonPanel;
        private System.Windows.Forms.Button _closeButton;
        private System.Windows.Forms.Panel _sendButtonPanel;
        private System.Windows.Forms.Button _sendButton;
        private System.Windows.Forms.Panel _errorDetailsPanel;
        private System.Windows.Forms.GroupBox _errorDetailsGroupBox;
        private System.Windows.Forms.TextBox _errorDetailsTextBox;
        private System.Windows.Forms.Panel _statusPanel;
        private System.Windows.Forms.Panel _listActionPanel;
        private System.Windows.Forms.DataGridView _listActionGridView;
        private System.Windows.Forms.GroupBox _statusGroupBox;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn1;
        private System.Windows.Forms.Label _statusLabel;
        private System.Windows.Forms.ProgressBar _toolboxProgressBar;
        private System.Windows.Forms.DataGridViewImageColumn _statusImageColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn _actionColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn _statusColumn;
    }
}
