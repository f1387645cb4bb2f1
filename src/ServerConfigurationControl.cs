/*
 * User control that moves a base configuration's name and object library directory between text
 * boxes and AWPIBaseConfiguration objects. SetControlFromConfiguration fills the boxes and
 * remembers the configuration's unique id. GetConfigurationFromControl then builds a new
 * configuration from that id and the current text. Text changes, wired to SettingsChanged in the
 * designer, raise OnSettingsChanged.
 */
using System;
using System.Windows.Forms;
using SelvoVan.AWPIConfiguration.AWPIBaseConfiguration;
using SelvoVan.CommonClasses;
using SelvoVan.CommonControls;

namespace SelvoVan.AWPIConfiguration.AWPIServerConfiguration
{
    public partial class ServerConfigurationControl : UserControl, IConfigurationControl, ISettingsChangeSourceControl
    {
        /// <summary>
        /// Stays empty until a configuration is loaded, so an unloaded control returns
        /// configurations with Guid.Empty.
        /// </summary>
        private Guid uniqueId = Guid.Empty;

        public ServerConfigurationControl()
        {
            InitializeComponent();
        }

        public delegate void SetControlFromConfigurationDelegate(AWPIBaseConfiguration.AWPIBaseConfiguration awpiBaseConfiguration);
        public void SetControlFromConfiguration(AWPIBaseConfiguration.AWPIBaseConfiguration awpiBaseConfiguration)
        {
            // Calls from another thread are marshalled to the UI thread with a blocking Invoke,
            // which re-enters this method where InvokeRequired is false.
            if (InvokeRequired)
            {
                SetControlFromConfigurationDelegate del = SetControlFromConfiguration;
                Invoke(del, awpiBaseConfiguration);
                return;
            }
            // A null configuration leaves the id and both boxes unchanged.
            if (awpiBaseConfiguration != null)
            {
                uniqueId = awpiBaseConfiguration.UniqueId;
                textBoxServerName.Text = awpiBaseConfiguration.Name;
                // Assigning different text raises TextChanged, so loading also reports a settings
                // change.
                textBoxObjectLibraryDirectory.Text = awpiBaseConfiguration.ObjectLibraryDirectory;
            }
        }

        private void buttonBrowseObjectLibraryDirectory_Click(object sender, EventArgs e)
        {
            using (var dialog = new FolderBrowserDialog())
            {
                dialog.ShowNewFolderButton = true;
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    // The directory box is read-only, so users change it through this dialog;
                    // Cancel keeps the old path.
                    textBoxObjectLibraryDirectory.Text = dialog.SelectedPath;
                }
            }
        }

        public string ObjectLibraryDirectory
        { get { return textBoxObjectLibraryDirectory.Text; } }

        public AWPIBaseConfiguration.AWPIBaseConfiguration GetConfigurationFromControl()
        {
            return new AWPIBaseConfiguration.AWPIBaseConfiguration()
            {
                UniqueId = uniqueId,
                Name = textBoxServerName.Text,
                ObjectLibraryDirectory = textBoxObjectLibraryDirectory.Text
            };
        }

        public event SettingsChangedEvent OnSettingsChanged;

        public void Validate()
        {
        }

        private void SettingsChanged(object sender, EventArgs e)
        {
            // Every change reports true, whichever control sent it.
            EventsHelper.FireAsync(OnSettingsChanged, new object[] { sender, new SettingsChangedEventArgs(true)});
        }

        public void SetAsNewObject()
        {
        }

        public bool NewObject { get { return false; } }
    }
}
