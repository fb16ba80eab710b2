/*
 * Serializable event data pairing a DS id with a future-intent flag.
 */
namespace Melviren.Simulation.RemoteItf
{
    using System;

    [Serializable()]
    public class FutureIntentChangedEventArgs : EventArgs
    {
        public int DSId;
        public bool FutureIntent;
    }
}
