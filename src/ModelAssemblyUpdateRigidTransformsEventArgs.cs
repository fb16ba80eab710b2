/*
 * Serializable event data mapping string keys to rigid transforms, each a translation array, a
 * rotation array and a flag, along with an alignment action. The dictionary stays null until a
 * caller assigns it.
 */
namespace Melviren.Simulation.RemoteItf
{
    using System;
    using System.Collections.Generic;

    using Melmedex.Common.Interop.ModelAssembly;

    [Serializable()]
    public class ModelAssemblyUpdateRigidTransformsEventArgs : EventArgs
    {
        public Dictionary<string, RigidTransform> RigidTransforms;
        public ModelAssemblyAlignmentAction AlignmentAction;

        public ModelAssemblyUpdateRigidTransformsEventArgs()
        {
        }
    }

    [Serializable()]
    public class RigidTransform
    {
        public double[] Translation;
        public double[] Rotation;
        public bool TransformOriginal;
    }
}
