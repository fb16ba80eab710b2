/*
 * Serializable event data carrying only the integer DSId of an object.
 */
using System;

namespace Melviren.Simulation.RemoteItf
{
    [Serializable()]
    public class DownloadResultsCompleteEventArgs : EventArgs
    {
        public int DSId;
    }
}
