namespace Melviren.Simulation.RemoteItf
{
    using System;

    [Serializable()]
    public class TemporaryDatabaseSaveArgs : EventArgs
    {
        /// <summary>
        /// Filename to save
        /// </summary>
        public string Filename;

        /// <summary>
        /// Random key
        /// </summary>
        public string Key;

        /// <summary>
        /// Save images in the given folder
        /// </summary>
        public string ImagesDirectoryName;
    }
}
