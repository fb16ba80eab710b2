/*
 * Serializable event data pairing a message string with a MessageLevel value.
 */
using System;

namespace Melviren.Simulation.RemoteItf
{
    [Serializable()]
    public class AddMessageEventArgs : EventArgs
    {
        public MessageLevel Level;
        public string Message;
    };
}
