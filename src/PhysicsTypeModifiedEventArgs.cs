/*
 * Serializable event data naming an environment and its list of physics types; the constructor
 * replaces a null list with an empty one.
 */
using System;
using System.Collections.Generic;

namespace Melviren.Simulation.RemoteItf
{
    [Serializable]
    public class PhysicsTypeModifiedEventArgs: EventArgs
    {
        public int _environmentId;
        public List<string> _physicsTypeColl;

        public PhysicsTypeModifiedEventArgs(int environmentId, List<string> physicsTypeColl)
        {
            _environmentId = environmentId;
            // A non-null list is kept by reference, so later changes the caller makes to it show
            // through PhysicsTypeColl.
            _physicsTypeColl = physicsTypeColl != null ? physicsTypeColl : new List<string>();
        }

        public int EnvironmentId
        {
            get { return _environmentId; }
        }

        public List<string> PhysicsTypeColl
        {
            get { return _physicsTypeColl;}
        }
    }
}
