/*
 * Serializable event data carrying only the integer ModelID of a model.
 */
using System;

namespace Melviren.Simulation.RemoteItf
{
    [Serializable()]
    public class DSLightweightRetrievalCompleteEventArgs : EventArgs
    {
        public int ModelID;
    }
}
