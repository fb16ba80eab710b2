using System;

namespace Melviren.Simulation.RemoteItf
{
    [Serializable]
    public class TopOptOptions
    {
        public int EnvId { get; set; }

        public TopOptAction Action { get; set; }

        /// <summary>
        /// The export adds its own extension, so the value given here should not include one.
        /// </summary>
        public string PathWithNoExtension { get; set; }

        public TopOptOptions()
        {
            EnvId = -1;
            // KUnknown is value 0, so a new or default instance never asks for an export.
            Action = TopOptAction.KUnknown;
            PathWithNoExtension = "";
        }

        public TopOptOptions(int envId, TopOptAction action, string pathWithNoExtension)
        {
            EnvId = envId;
            Action = action;
            PathWithNoExtension = pathWithNoExtension;
        }
    }

    /// <summary>
    /// Denotes the possible Topology Optimization actions.
    /// Later members number on from 0 in order, so inserting one shifts the values of those
    /// after it.
    /// </summary>
    [Serializable]
    public enum TopOptAction
    {
        KUnknown = 0,
        kExportInitialPmdbAndFinalStl,
        kExportInitialPmdbAndFinalObj
    }
}
