namespace SelvoVan.AWPIConfiguration.AWPIServerConfiguration
{
    partial class ServerConfigurationControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ServerConfigurationControl));
            this.textBoxServerName = new System.Windows.Forms.TextBox();
            this.labelServerName = new System.Windows.Forms.Label();
            this.contextMenuStripListeners = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.addToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.removeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.groupBoxServerInformation = new System.Windows.Forms.GroupBox();
            this.buttonBrowseObjectLibraryDirectory = new System.Windows.Forms.Button();
            this.textBoxObjectLibraryDirectory = new System.Windows.Forms.TextBox();
            this.labelObjectLibraryDirectory = new System.Windows.Forms.Label();
            this.contextMenuStripListeners.SuspendLayout();
            this.groupBoxServerInformation.SuspendLayout();
            this.SuspendLayout();
            // 
            // textBoxServerName
            // 
            this.textBoxServerName.AccessibleDescription = null;
            this.textBoxServerName.AccessibleName = null;
            resources.ApplyResources(this.textBoxServerName, "textBoxServerName");
            this.textBoxServerName.BackgroundImage = null;
            this.textBoxServerName.Font = null;
            this.textBoxServerName.Name = "textBoxServerName";
            this.textBoxServerName.TextChanged += new System.EventHandler(this.SettingsChanged);
            // 
            // labelServerName
            // 
            this.labelServerName.AccessibleDescription = null;
            this.labelServerName.AccessibleName = null;
            resources.ApplyResources(this.labelServerName, "labelServerName");
            this.labelServerName.Font = null;
            this.labelServerName.Name = "labelServerName";
            // 
            // contextMenuStripListeners
            // 
            this.contextMenuStripListeners.AccessibleDescription = null;
            this.contextMenuStripListeners.AccessibleName = null;
            resources.ApplyResources(this.contextMenuStripListeners, "contextMenuStripListeners");
            this.contextMenuStripListeners.BackgroundImage = null;
            this.contextMenuStripListeners.Font = null;
            this.contextMenuStripListeners.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addToolStripMenuItem,
            this.removeToolStripMenuItem});
            this.contextMenuStripListeners.Name = "contextMenuStripListeners";
            // 
            // addToolStripMenuItem
            // 
            this.addToolStripMenuItem.AccessibleDescription = null;
            this.addToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.addToolStripMenuItem, "addToolStripMenuItem");
            this.addToolStripMenuItem.BackgroundImage = null;
            this.addToolStripMenuItem.Name = "addToolStripMenuItem";
            this.addToolStripMenuItem.ShortcutKeyDisplayString = null;
            // 
            // removeToolStripMenuItem
            // 
            this.removeToolStripMenuItem.AccessibleDescription = null;
            this.removeToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.removeToolStripMenuItem, "removeToolStripMenuItem");
            this.removeToolStripMenuItem.BackgroundImage = null;
            this.removeToolStripMenuItem.Name = "removeToolStripMenuItem";
            this.removeToolStripMenuItem.ShortcutKeyDisplayString = null;
            // 
            // groupBoxServerInformation
            // 
            this.groupBoxServerInformation.AccessibleDescription = null;
            this.groupBoxServerInformation.AccessibleName = null;
            resources.ApplyResources(this.groupBoxServerInformation, "groupBoxServerInformation");
            this.groupBoxServerInformation.BackgroundImage = null;
            this.groupBoxServerInformation.Controls.Add(this.buttonBrowseObjectLibraryDirectory);
            this.groupBoxServerInformation.Controls.Add(this.textBoxObjectLibraryDirectory);
            this.groupBoxServerInformation.Controls.Add(this.labelObjectLibraryDirectory);
            this.groupBoxServerInformation.Controls.Add(this.labelServerName);
            this.groupBoxServerInformation.Controls.Add(this.textBoxServerName);
            this.groupBoxServerInformation.Font = null;
            this.groupBoxServerInformation.Name = "groupBoxServerInformation";
            this.groupBoxServerInformation.TabStop = false;
            this.groupBoxServerInformation.TextChanged += new System.EventHandler(this.SettingsChanged);
            // 
            // buttonBrowseObjectLibraryDirectory
            // 
            this.buttonBrowseObjectLibraryDirectory.AccessibleDescription = null;
            this.buttonBrowseObjectLibraryDirectory.AccessibleName = null;
            resources.ApplyResources(this.buttonBrowseObjectLibraryDirectory, "buttonBrowseObjectLibraryDirectory");
            this.buttonBrowseObjectLibraryDirectory.BackgroundImage = null;
            this.buttonBrowseObjectLibraryDirectory.Font = null;
            this.buttonBrowseObjectLibraryDirectory.Name = "buttonBrowseObjectLibraryDirectory";
            this.buttonBrowseObjectLibraryDirectory.UseVisualStyleBackColor = true;
            this.buttonBrowseObjectLibraryDirectory.Click += new System.EventHandler(this.buttonBrowseObjectLibraryDirectory_Click);
            // 
            // textBoxObjectLibraryDirectory
            // 
            this.textBoxObjectLibraryDirectory.AccessibleDescription = null;
            this.textBoxObjectLibraryDirectory.AccessibleName = null;
            resources.ApplyResources(this.textBoxObjectLibraryDirectory, "textBoxObjectLibraryDirectory");
            this.textBoxObjectLibraryDirectory.BackgroundImage = null;
            this.textBoxObjectLibraryDirectory.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.textBoxObjectLibraryDirectory.Font = null;
            this.textBoxObjectLibraryDirectory.Name = "textBoxObjectLibraryDirectory";
            this.textBoxObjectLibraryDirectory.ReadOnly = true;
            this.textBoxObjectLibraryDirectory.TextChanged += new System.EventHandler(this.SettingsChanged);
            // 
            // labelObjectLibraryDirectory
            // 
            this.labelObjectLibraryDirectory.AccessibleDescription = null;
            this.labelObjectLibraryDirectory.AccessibleName = null;
            resources.ApplyResources(this.labelObjectLibraryDirectory, "labelObjectLibraryDirectory");
            this.labelObjectLibraryDirectory.Font = null;
            this.labelObjectLibraryDirectory.Name = "labelObjectLibraryDirectory";
            // 
            // ServerConfigurationControl
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = null;
            this.Controls.Add(this.groupBoxServerInformation);
            this.Font = null;
            this.Name = "ServerConfigurationControl";
            this.contextMenuStripListeners.ResumeLayout(false);
            this.groupBoxServerInformation.ResumeLayout(false);
            this.groupBoxServerInformation.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TextBox textBoxServerName;
        private System.Windows.Forms.Label labelServerName;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripListeners;
        private System.Windows.Forms.ToolStripMenuItem addToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem removeToolStripMenuItem;
        private System.Windows.Forms.GroupBox groupBoxServerInformation;
        private System.Windows.Forms.Button buttonBrowseObjectLibraryDirectory;
        private System.Windows.Forms.TextBox textBoxObjectLibraryDirectory;
        private System.Windows.Forms.Label labelObjectLibraryDirectory;
    }
}
