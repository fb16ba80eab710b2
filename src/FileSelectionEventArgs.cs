/*
 * Serializable event payload holding a file path, and passing the busy-call permission flag to its
 * base class.
 */
using System;

namespace Melviren.Simulation.RemoteItf
{
    [Serializable]
    public class FileSelectionEventArgs : AllowBusyAPICallEventArgs
    {
        public FileSelectionEventArgs(string filePath, bool allowBusyAPICall) : base(allowBusyAPICall)
        {
            this.FilePath = filePath;
        }

        public string FilePath { get; set; }
    }
}
