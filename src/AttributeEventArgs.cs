using System;

namespace Melviren.Simulation.RemoteItf
{
    #region EventArgument definitions

    /// <summary>
    /// ParameterId must match the parameter guid on the receiving side, or the value is not routed.
    /// Name is never used for matching.
    /// </summary>
    [Serializable()]
    public class AttributeEventArgs : EventArgs
    {
        // It is required that this string is the same as the parameter guid in Simulation.
        public string ParameterId;
        // This is display only; it might have sorts of decorations applied like
        // being in a group, being a constant, etc...
        public string Name;
        // This is the value going into the parameter.
        public object Value;

        public AttributeEventArgs()
        {
        }
    };

    #endregion
}
