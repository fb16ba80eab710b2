namespace Melviren.Simulation.RemoteItf
{
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Contains the subset of the data being exported to the DSDB related 
    /// to a list of parameters and the cellids needed to calculate them
    /// </summary>
    [Serializable()]
    public class WB2ExportDBResult
    {
        /// <summary>
        /// List of parameters binded to chart/tables/images.
        /// (Except external loads and contact tool results)
        /// </summary>
        public List<CreateParameterArgs> ListCreateParameterArgs = new List<CreateParameterArgs>();
    }
}
