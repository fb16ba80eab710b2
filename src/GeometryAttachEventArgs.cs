/*
 * Serializable event payload carrying one file path, which starts as an empty string and can be
 * freely set.
 */
using System;

namespace Melviren.Simulation.RemoteItf
{
    [Serializable]
    public class GeometryAttachEventArgs : EventArgs
    {
        private string _FilePath;

        public GeometryAttachEventArgs()
        {
            _FilePath = string.Empty;
        }

        public string FilePath { get => _FilePath; set => _FilePath = value; }
    }
}
