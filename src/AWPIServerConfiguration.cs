/*
 * Abstract, XML-serializable base for server configurations that adds a list of Listener entries,
 * written as a "listeners" element with one "listener" child each. Subclasses must supply user
 * validation, password deletion and a validation-status event. The write-only
 * ReceivedServerValidationStatus property keeps at most one handler attached through it at a time.
 * CloneServerConfiguration copies the base fields first, then the listener list, into the target.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using SelvoVan.AWPIConfiguration.AWPIBaseConfiguration;
using SelvoVan.CommonNetworking;

namespace SelvoVan.AWPIConfiguration.AWPIServerConfiguration
{
    [Serializable()]
    public abstract class AWPIServerConfiguration : AWPIBaseConfiguration.AWPIBaseConfiguration
    {
        #region Members
        private List<Listener> listeners;
        #endregion

        public abstract void ValidateUser(UserCredentials userCredentials);
        public abstract void DeletePasswords();
        public abstract event ReceivedServerValidationStatus OnReceivedServerValidationStatus;

        #region Properties
        [XmlArray("listeners")]
        [XmlArrayItem("listener")]
        public List<Listener> Listeners
        {
            get { return listeners; }
            set { listeners = value; }
        }

        /// <summary>
        /// Remembers the handler attached through the property below so that it can be detached
        /// when a new one replaces it.
        /// </summary>
        private ReceivedServerValidationStatus receivedServerValidationStatus;
        // Only one entity should attach status handlers to avoid keeping the status bar around
        public ReceivedServerValidationStatus ReceivedServerValidationStatus
        {
            set
            {
                // On the first set the field is null, so nothing is removed; setting null detaches
                // the old handler and adds nothing. Handlers attached straight to the event are
                // never touched here.
                if (receivedServerValidationStatus != null)
                {
                    OnReceivedServerValidationStatus -= receivedServerValidationStatus;
                }
                receivedServerValidationStatus = value;
                OnReceivedServerValidationStatus += receivedServerValidationStatus;
            }
        }
        #endregion

        protected AWPIServerConfiguration()
        { }

        protected void CloneServerConfiguration(AWPIServerConfiguration config)
        {
            base.CloneBaseConfiguration(config);
            // A null list leaves the target's Listeners as they were. The new list holds the same
            // Listener objects rather than Clone() copies, so editing a listener changes it in
            // both configurations.
            if (Listeners != null)
            {
                config.Listeners = new List<Listener>();
                foreach (Listener listener in Listeners)
                {
                    config.Listeners.Add(listener);
                }
            }
        }
    }
}
