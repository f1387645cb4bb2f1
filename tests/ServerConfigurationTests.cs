/*
 * TestServerConfiguration subclasses the server configuration with empty overrides and a
 * field-like status event. It adds RaiseStatus and CloneInto so tests can fire that event and
 * reach the protected CloneServerConfiguration. The tests cover an XML round trip with one element
 * per listener, list cloning, listener ids, and how assigning ReceivedServerValidationStatus
 * replaces the handler. Sample builds the two-listener configuration used by three of the tests.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Linq;
using System.Xml.Serialization;
using SelvoVan.AWPIConfiguration.AWPIServerConfiguration;
using SelvoVan.CommonNetworking;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Plays the library's caller, which subclasses the server configuration.
    /// </summary>
    public class TestServerConfiguration : AWPIServerConfiguration
    {
        public override void ValidateUser(UserCredentials userCredentials) { }
        public override void DeletePasswords() { }
        /// <summary>
        /// A field-like event keeps a delegate that RaiseStatus can invoke directly.
        /// </summary>
        public override event ReceivedServerValidationStatus OnReceivedServerValidationStatus;

        public void RaiseStatus(bool validated, string status)
        {
            // The delegate is null when no handler is attached, hence the check.
            if (OnReceivedServerValidationStatus != null) OnReceivedServerValidationStatus(validated, status);
        }

        public void CloneInto(TestServerConfiguration config) { CloneServerConfiguration(config); }
    }

    public class ServerConfigurationTests
    {
        private static TestServerConfiguration Sample()
        {
            return new TestServerConfiguration
            {
                UniqueId = Guid.NewGuid(),
                Name = "Plant server",
                ObjectLibraryDirectory = "/srv/objects",
                Listeners = new List<Listener> { new Listener(), new Listener() }
            };
        }

        [Fact]
        public void XmlRoundTripWritesOneListenerElementEachAndReadsBack()
        {
            TestServerConfiguration config = Sample();
            XmlSerializer serializer = new XmlSerializer(typeof(TestServerConfiguration));
            StringWriter writer = new StringWriter();
            serializer.Serialize(writer, config);

            // The root's listeners element holds one child per listener, read here in document
            // order.
            List<XElement> listeners = new List<XElement>(XDocument.Parse(writer.ToString()).Root.Element("listeners").Elements());
            Assert.Equal(2, listeners.Count);
            for (int i = 0; i < 2; i++)
            {
                Assert.Equal("listener", listeners[i].Name.LocalName);
                // Each listener's id is written as its uniqueId attribute and parsed back to a
                // Guid.
                Assert.Equal(config.Listeners[i].UniqueId, Guid.Parse(listeners[i].Attribute("uniqueId").Value));
            }

            TestServerConfiguration read = (TestServerConfiguration)serializer.Deserialize(new StringReader(writer.ToString()));
            Assert.Equal(config.UniqueId, read.UniqueId);
            Assert.Equal(config.Name, read.Name);
            Assert.Equal(config.ObjectLibraryDirectory, read.ObjectLibraryDirectory);
            Assert.Equal(new[] { config.Listeners[0].UniqueId, config.Listeners[1].UniqueId },
                new[] { read.Listeners[0].UniqueId, read.Listeners[1].UniqueId });
        }

        [Fact]
        public void CloneCopiesBaseFieldsIntoANewListOfTheSameListeners()
        {
            TestServerConfiguration config = Sample();
            TestServerConfiguration copy = new TestServerConfiguration();
            config.CloneInto(copy);

            Assert.Equal(config.UniqueId, copy.UniqueId);
            Assert.Equal(config.Name, copy.Name);
            Assert.Equal(config.ObjectLibraryDirectory, copy.ObjectLibraryDirectory);
            // Cloning makes a new list that holds the same listener objects, not copies of them.
            Assert.NotSame(config.Listeners, copy.Listeners);
            Assert.Equal(2, copy.Listeners.Count);
            Assert.Same(config.Listeners[0], copy.Listeners[0]);
            Assert.Same(config.Listeners[1], copy.Listeners[1]);

            List<Listener> kept = copy.Listeners;
            // When the source list is null, cloning leaves the target's existing list untouched
            // rather than clearing it.
            config.Listeners = null;
            config.CloneInto(copy);
            Assert.Same(kept, copy.Listeners);
        }

        [Fact]
        public void ListenerCloneKeepsTheIdAndNewListenersDiffer()
        {
            Listener listener = new Listener();
            // Clone returns object, so a cast is needed; the copy is a new instance with the same
            // id.
            Listener clone = (Listener)listener.Clone();
            Assert.NotSame(listener, clone);
            Assert.Equal(listener.UniqueId, clone.UniqueId);
            // Each new Listener gets its own id, so two fresh listeners differ.
            Assert.NotEqual(listener.UniqueId, new Listener().UniqueId);
        }

        [Fact]
        public void StatusHandlerSetSecondReplacesTheFirstAndNullDetaches()
        {
            TestServerConfiguration config = Sample();
            List<string> calls = new List<string>();
            config.ReceivedServerValidationStatus = (validated, status) => calls.Add("first " + status);
            // Assigning the property replaces the first handler instead of adding to it, so only
            // "second ok" is recorded.
            config.ReceivedServerValidationStatus = (validated, status) => calls.Add("second " + status);
            config.RaiseStatus(true, "ok");
            Assert.Equal(new[] { "second ok" }, calls);

            // Assigning null detaches the handler, so the next status raised records nothing.
            config.ReceivedServerValidationStatus = null;
            config.RaiseStatus(false, "denied");
            Assert.Equal(new[] { "second ok" }, calls);
        }
    }
}
