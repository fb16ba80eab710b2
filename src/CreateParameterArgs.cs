namespace Melviren.Simulation.RemoteItf
{
    using System;

    /// <summary>
    /// sent out when a parameter is created (only generated once)
    /// </summary>
    [Serializable()]
    public class CreateParameterArgs : EventArgs, IComparable<CreateParameterArgs>
    {
        public string Name;
        public string id;
        public int folderDSId;

        public SimulationParameterAccess access; // of the paremete in model(for save , if necessary)
        public SimulationParameterType type; // of the parameter

        public object Value;
        public string Unit;
        public string QuantityName;
        public string Expression;
        public string ExpressionID;
        public string UnitSystemName;

        public CreateParameterArgs()
        {
            // -1 marks "no folder" until a sender sets a real folder id.
            this.folderDSId = -1;
        }

        /// <summary>
        /// Compares ids with the culture-sensitive string comparison. A null id on this side
        /// throws, and a null other throws too.
        /// </summary>
        public int CompareTo(CreateParameterArgs other)
        {
            return this.id.CompareTo(other.id);

        }
    };
}
