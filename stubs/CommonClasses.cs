// Stand-in for the maker's library SelvoVan.CommonClasses, which no registry serves:
// only the members this project calls.
using System;
using System.Threading;

namespace SelvoVan.CommonClasses
{
    public delegate void SettingsChangedEvent(object sender, SettingsChangedEventArgs e);

    public class SettingsChangedEventArgs : EventArgs
    {
        public SettingsChangedEventArgs(bool settingsChanged)
        {
            SettingsChanged = settingsChanged;
        }

        public bool SettingsChanged { get; private set; }
    }

    public static class EventsHelper
    {
        /// <summary>
        /// Calls every subscriber of del with args on a pool thread; a null delegate calls nothing.
        /// </summary>
        public static void FireAsync(Delegate del, params object[] args)
        {
            if (del == null)
            {
                return;
            }
            foreach (Delegate subscriber in del.GetInvocationList())
            {
                ThreadPool.QueueUserWorkItem(state => subscriber.DynamicInvoke(args));
            }
        }
    }
}
