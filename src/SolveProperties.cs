namespace Melviren.Simulation.RemoteItf
{
	using System;

    /// <summary>
    /// DatabaseFiles, TransformProperties and NumberofCopies start as null. Whoever fills this
    /// input must create them.
    /// </summary>
    [Serializable()]
    public class MechanicalAssemblyInput
    {
        /// <summary>
        /// This contains the key value pairs of DSId to database name
        /// DSId is the TreeKey in Workbench, it is the dsId property in SimulationObject in Simulation
        /// </summary>
        public System.Collections.Generic.Dictionary<string, string> DatabaseFiles;

        /// <summary>
        /// Contains additional mechanical properties from the transforms
        /// </summary>
        public System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, object>> TransformProperties;

        /// <summary>
        /// To hold the no. of copies for each part
        /// </summary>
        public System.Collections.Generic.List<int> NumberofCopies;

        /// <summary>
        /// Carried as a free-form string. No unit is validated here.
        /// </summary>
        public string LengthUnit;
    }

    /// <summary>
    /// Class to add to Update functionality for DS Solution Cell
    /// </summary>
    [Serializable()]
    public class UpdateSolutionInput
    {
        /// <summary>
        /// environment id that the update solution needs to be using
        /// </summary>
        public int EnvironmentId;

        /// <summary>
        /// Solve Handler Name to use when updating this environment's solution
        /// </summary>
        public string SolveHandlerName;

        /// <summary>
        /// engine local port
        /// </summary>
        public string CouplingServiceIdentifier;

        /// <summary>
        /// engine host
        /// </summary>
        public string CouplingServiceHost;

        /// <summary>
        /// engine port
        /// </summary>
        public int CouplingServicePort;

        /// <summary>
        /// license/report server local port
        /// </summary>
        public string CouplingLicenseId;

        /// <summary>
        /// license/report server host
        /// </summary>
        public string CouplingLicenseHost;

        /// <summary>
        /// license/report server port
        /// </summary>
        public int CouplingLicensePort;

        /// <summary>
        /// The license-holder value
        /// </summary>
        public string HeldLicenseValue;

        /// <summary>
        /// license stats value
        /// </summary>
        public string LicenseStatsId;

        /// <summary>
        /// secure mechanism to use
        /// </summary>
        public string UseSec;

        /// <summary>
        /// Required for extra check in DSSolution cell
        /// </summary>
        public bool IsDesignPointUpdate;

        /// <summary>
        /// to avoid additional runs on hpc during parallel rsm jobs run
        /// </summary>
        public bool IsRunningAsPartOfRsmJobOnHpc;
    }

    /// <summary>
    /// Class to contain the jobid that is returned by UpdateJob
    /// </summary>
    [Serializable()]
    public class UpdateSolutionOutput
    {
        /// <summary>
        /// Id of the job launched
        /// </summary>
        public string JobId;
    }

    /// <summary>
    /// The state of the dependent cell.
    /// The order sets the values: UpdateSuccess is 0 and UpdateFailed is 1. A default instance
    /// therefore reads as success.
    /// </summary>
    [Serializable()]
    public enum CellUpdateStatus
    {
        UpdateSuccess,
        UpdateFailed
    }
}
