/*
 * Serializable event payload naming a source and a target environment, whether to unlink rather
 * than link them, and the source environment id held before the change.
 */
using System;

namespace Melviren.Simulation.RemoteItf
{
    [Serializable]
    public class EnvironmentLinkUnlinkAnalysisEventArgs : EventArgs
    {
        private int _SourceEnvironmentId;
        private int _TargetEnvironmentId;
        private bool _DoUnlink;
        private int _SourceEnvironmentIdOld;

        /// <summary>
        /// Ids start at -1 and DoUnlink at false until the raiser sets them through the properties.
        /// </summary>
        public EnvironmentLinkUnlinkAnalysisEventArgs()
        {
            _SourceEnvironmentId = -1;
            _TargetEnvironmentId = -1;
            _DoUnlink = false;
            _SourceEnvironmentIdOld = -1;
        }
        public int SourceEnvironmentId { get => _SourceEnvironmentId; set => _SourceEnvironmentId = value; }
        public int TargetEnvironmentId { get => _TargetEnvironmentId; set => _TargetEnvironmentId = value; }
        public bool DoUnlink { get => _DoUnlink; set => _DoUnlink = value; }
        public int SourceEnvironmentIdOld { get => _SourceEnvironmentIdOld; set => _SourceEnvironmentIdOld = value; }
    }
}
