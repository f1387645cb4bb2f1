/*
 * Loads a server configuration from the XML file named by the first argument, or starts a new one
 * when that file does not exist, and edits it in a ServerConfigurationControl that fills a form.
 * Application.Run blocks until the form closes. The FormClosed handler then copies the edited name
 * and object library directory back into the loaded object, which is written to the same path and
 * printed.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;
using SelvoVan.AWPIConfiguration.AWPIServerConfiguration;
using SelvoVan.CommonNetworking;

namespace Example
{
    /// <summary>
    /// The caller's part: a program that uses the library supplies its own server configuration.
    /// </summary>
    [AWPIServerConfiguration]
    public class ExampleServerConfiguration : AWPIServerConfiguration
    {
        /// <summary>
        /// Both overrides do nothing in this example.
        /// </summary>
        public override void ValidateUser(UserCredentials userCredentials)
        { }

        public override void DeletePasswords()
        { }

        // The example validates no user, so it keeps no status handler.
        public override event ReceivedServerValidationStatus OnReceivedServerValidationStatus
        {
            add { }
            remove { }
        }
    }

    /// <summary>
    /// Edits the server configuration file named by the first argument in a ServerConfigurationControl.
    /// </summary>
    static class Program
    {
        /// <summary>
        /// Windows Forms needs a single-threaded apartment on the thread that runs the UI.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            string path = args[0];
            // The same serializer, built for the concrete type, both reads and writes the file, so
            // a file saved here can be read on the next run.
            XmlSerializer serializer = new XmlSerializer(typeof(ExampleServerConfiguration));
            ExampleServerConfiguration configuration;
            if (File.Exists(path))
            {
                using (FileStream stream = File.OpenRead(path))
                {
                    configuration = (ExampleServerConfiguration)serializer.Deserialize(stream);
                }
            }
            else
            {
                // A new configuration is given a fresh id here.
                configuration = new ExampleServerConfiguration() { UniqueId = Guid.NewGuid() };
            }

            ServerConfigurationControl control = new ServerConfigurationControl() { Dock = DockStyle.Fill };
            control.SetControlFromConfiguration(configuration);
            // The control tests show this event can arrive off the UI thread, so this handler only
            // writes to the console.
            control.OnSettingsChanged += (sender, e) => Console.WriteLine("Settings changed in " + ((Control)sender).Name);
            Form form = new Form() { Text = "Server configuration", ClientSize = control.Size };
            form.Controls.Add(control);
            // Only the name and directory are copied from the control's new object, so the id and
            // any other loaded values stay as they were read.
            form.FormClosed += (sender, e) =>
            {
                var edited = control.GetConfigurationFromControl();
                configuration.Name = edited.Name;
                configuration.ObjectLibraryDirectory = edited.ObjectLibraryDirectory;
            };
            Application.Run(form);

            // File.Create truncates an existing file before the configuration is written back.
            using (FileStream stream = File.Create(path))
            {
                serializer.Serialize(stream, configuration);
            }
            Console.WriteLine(File.ReadAllText(path));
        }
    }
}
