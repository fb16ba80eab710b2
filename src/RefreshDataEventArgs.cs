namespace Melviren.Simulation.RemoteItf
{
    using System;

    /// <summary>
    /// Used to indicate that a container needs to update data
    /// <remarks>this is mainly used for parameters and charts and tables</remarks>
    /// </summary>
    [Serializable()]
    public class RefreshDataEventArgs : EventArgs
    {
        public int DSId;
        public int FolderDSId;
        public RefreshDataType Type;
    }
}
