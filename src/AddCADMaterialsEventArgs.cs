/*
 * Serializable event data that carries one file name and nothing else.
 */
namespace Melviren.Simulation.RemoteItf
{
    using System;

    [Serializable()]
    public class AddCADMaterialsEventArgs : EventArgs
    {
        public string FileName;
    }
}
