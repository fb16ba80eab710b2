/*
 * Serializable event data carrying a dictionary from preference names to values, created empty by
 * the constructor.
 */
namespace Melviren.Simulation.RemoteItf
{
    using System;
    using System.Collections.Generic;

    [Serializable()]
    public class GlobalPreferencesUpdateEventArgs : EventArgs
    {
        public Dictionary<string, object> Preferences;

        public GlobalPreferencesUpdateEventArgs()
            : base()
        {
            Preferences = new Dictionary<string, object>();
        }
    }
}
