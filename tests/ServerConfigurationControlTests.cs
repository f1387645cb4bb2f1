/*
 * Checks ServerConfigurationControl from the outside. One test loads a configuration, then passes
 * null, and reads back a separate object with the loaded values. The other test sets the inner
 * server name text box and waits for OnSettingsChanged to arrive on another thread.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using SelvoVan.AWPIConfiguration.AWPIServerConfiguration;
using SelvoVan.CommonClasses;
using Xunit;
using BaseConfiguration = SelvoVan.AWPIConfiguration.AWPIBaseConfiguration.AWPIBaseConfiguration;

namespace Tests
{
    public class ServerConfigurationControlTests
    {
        [Fact]
        public void LoadedConfigurationReadsBackAndNullLeavesItAsItWas()
        {
            ServerConfigurationControl control = new ServerConfigurationControl();
            // Before anything is loaded, the control reads back an empty id.
            Assert.Equal(Guid.Empty, control.GetConfigurationFromControl().UniqueId);

            BaseConfiguration loaded = new BaseConfiguration
            {
                UniqueId = Guid.NewGuid(),
                Name = "Plant server",
                ObjectLibraryDirectory = "/srv/objects"
            };
            control.SetControlFromConfiguration(loaded);
            // Passing null after a load must leave the loaded values in place, as the asserts
            // below check.
            control.SetControlFromConfiguration(null);

            BaseConfiguration read = control.GetConfigurationFromControl();
            // Reading builds a new object instead of returning the one that was loaded.
            Assert.NotSame(loaded, read);
            Assert.Equal(loaded.UniqueId, read.UniqueId);
            Assert.Equal("Plant server", read.Name);
            Assert.Equal("/srv/objects", read.ObjectLibraryDirectory);
            Assert.Equal("/srv/objects", control.ObjectLibraryDirectory);
        }

        [Fact]
        public void EditingTheServerNameRaisesSettingsChangedOnAnotherThread()
        {
            ServerConfigurationControl control = new ServerConfigurationControl();
            // Searching nested controls by name ties this test to a child named textBoxServerName.
            Control textBox = control.Controls.Find("textBoxServerName", true)[0];
            // The event is delivered asynchronously, so the test waits on a handle instead of
            // checking right after setting the text.
            ManualResetEvent raised = new ManualResetEvent(false);
            object sender = null;
            SettingsChangedEventArgs args = null;
            int thread = 0;
            control.OnSettingsChanged += (s, e) =>
            {
                sender = s;
                args = e;
                thread = Thread.CurrentThread.ManagedThreadId;
                raised.Set();
            };

            textBox.Text = "Line 2 server";

            // WaitOne returns false if the event does not arrive within ten seconds.
            Assert.True(raised.WaitOne(TimeSpan.FromSeconds(10)));
            Assert.Same(textBox, sender);
            Assert.True(args.SettingsChanged);
            // The handler must have run on a thread other than the test's own.
            Assert.NotEqual(Thread.CurrentThread.ManagedThreadId, thread);
        }
    }
}
