/*
 * Defines DSCLSID, an enum that gives fixed integer class ids to object kinds such as model,
 * environment, loads, results and imported collections. Also defines FluidSolidInterface, a
 * serializable pair of a display name and a solver name.
 */
namespace Melviren.Simulation.RemoteItf
{
    using System;

    #region Enums
    /// <summary>
    /// Every member has an explicit value, so reordering members changes nothing. Editing a value,
    /// however, changes what any stored or exchanged number maps to.
    /// </summary>
    public enum DSCLSID
    {
        CLSIDDSModel = 104,
        CLSIDDSEnvironment = 105,
        CLSIDDSAnswerSet = 107,
        CLSIDDSMeshControlGroup = 127,
        CLSIDDSPrototypeGroup = 136,
        CLSIDDSContactGroup = 137,
        CLSIDDSConvergence = 143,
        CLSIDDSComponent = 148,
        CLSIDDSComponentGroup = 149,
        CLSIDDSCoordinateSystemGroup = 185,
        CLSIDDSCoordinateSystem = 186,
        CLSIDDSAdvancedPostOutput = 197,
        CLSIDDSPrototype = 400,
        /// <summary>
        /// Values are not sorted: 413 is listed before 411 and 412, and later 594 follows 629. Scan
        /// the whole enum before adding a value, because C# does not reject two members with the
        /// same number.
        /// </summary>
        CLSIDDSBodyGroup = 413,
        CLSIDDSVirtualCellGroup = 411,
        CLSIDDSVirtualCell = 412,
        CLSIDDSLoad = 403,
        CLSIDDSCommandEditor = 416,
        CLSIDDSGeneralLoad = 418,
        CLSIDDSSymmetryGroup = 419,
        CLSIDDSAnalysisSettings = 429,
        CLSIDDSMeshRenumberingControlGroup = 444,
        CLSIDDSMeshRenumberingControl = 445,
        CLSIDDSGasket = 447,
        CLSIDDSStressSafetyTool = 450,
        CLSIDDSFatigueTool = 457,
        CLSIDDSContactTool = 460,
        CLSIDDSSolutionInfoTool = 461,
        CLSIDDSBoltTool = 466,
        CLSIDDSExpansionSettings = 467,
        CLSIDDSExternalLoadGroup = 472,
        CLSIDDSResult = 520,
        CLSIDDSResultChart = 522,
        CLSIDDSContactDataTable = 524,
        CLSIDDSResultProbe = 534,
        CLSIDDSResultTable = 535,
        CLSIDDSProbeTool = 536,
        CLSIDDSPointMass = 541,
        CLSIDDSExternalLoad = 546,
        /// <summary>
        /// 589 is listed ahead of 575 and 581, so the listing order says nothing about numeric
        /// order here.
        /// </summary>
        CLSIDDSCustomResult = 589,
        CLSIDDSContactRegion = 575,
        CLSIDDSSpotWeldRegion = 581,
        CLSIDDSJoint = 583,
        CLSIDDSSpring = 584,
        CLSIDDSThickness = 586,
        CLSIDDSRemotePointGroup = 587,
        CLSIDDSRemotePoint = 588,
        CLSIDDSBeamConnection = 593,
        CLSIDDSExternalThickness = 616,
        CLSIDDSMappingValidation = 617,
        CLSIDDSExternalEnhancedModel = 618,
        CLSIDDSExternalLayeredSection = 619,
        CLSIDDSFractureGroup = 620,
        CLSIDDSFractureTool = 622,
        CLSIDDSCondensedGeometry = 624,
        CLSIDDSCondensedPart = 625,
        CLSIDDSMeshConnectionsParent = 628,
        CLSIDDSMeshConnectionsGroup = 629,
        CLSIDDSMeshConnection = 594,
        CLSIDDSElementOrientation = 626,
        CLSIDDSMeshEditGroup = 631,
        CLSIDDSNodeMove = 632,
        /// <summary>
        /// 903 and 889 are the largest values and stand well apart from the 400 to 632 range that
        /// most members use.
        /// </summary>
        CLSIDDSDAResult = 903,
        CLSIDDSTreeGroupingFolder = 889,
        /// <summary>
        /// The imported collections run consecutively from 749 to 757 and then jump to 759; no
        /// member uses 758.
        /// </summary>
        CLSIDDSImportedCoordinateSystemCollection               = 749,
        CLSIDDSImportedElementOrientationCollection             = 750,
        CLSIDDSImportedPointMassCollection                      = 751,
        CLSIDDSImportedIndependentPointManager                  = 752,
        CLSIDDSImportedRigidRemoteConnectorCollection           = 753,
        CLSIDDSImportedConstraintEquationCollection             = 754,
        CLSIDDSImportedFlexibleRemoteConnectorCollection        = 755,
        CLSIDDSImportedShellThicknessCollection                 = 756,
        CLSIDDSImportedSpringConnectorCollection                = 757,
        CLSIDDSImportedMaterialAssignmentCollection             = 759
    }

    #endregion

    #region Structs

    /// <summary>
    /// Structure containing information about 
    /// Fluid Solid Interface names defined in 
    /// Simulation applets.
    /// </summary>
    [Serializable]
    public struct FluidSolidInterface
    {
        /// <summary>
        /// Display name of the interface.
        /// </summary>
        public string DisplayName;
        /// <summary>
        /// Name the system coupling uses for an interface.
        /// </summary>
        public string SolverName;
    }
    #endregion
}
