/*
 * Serializable event data carrying only the integer ModelId of a model.
 */
namespace Melviren.Simulation.RemoteItf
{
    using System;

    [Serializable()]
    public class ModelInformationEventArgs : EventArgs
    {
        public int ModelId;
    }
}
