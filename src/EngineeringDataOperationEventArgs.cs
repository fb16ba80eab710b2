/*
 * Serializable event data naming one operation as a free-form string.
 */
namespace Melviren.Simulation.RemoteItf
{
    using System;

    [Serializable]
    public class EngineeringDataOperationEventArgs : EventArgs
    {
        public string Operation;
    }
}
