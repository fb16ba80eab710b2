using System.Collections.Generic;

namespace Melviren.Simulation.RemoteItf
{    
    /// <summary>
    /// The members are numbered by position from 0, and the numbers are what travel across the
    /// remote boundary. kNoState is first, so an unset ObjectState field or default(ObjectState)
    /// reads as kNoState. New states belong at the end so that existing numbers keep their meaning
    /// on both sides.
    /// </summary>
    [System.Serializable]
    public enum ObjectState { kNoState, kFullyDefined, kUnderDefined, kSuppressed, kNotSolved, kSolved, kObsolete, kError, kLicenseConflict, kIgnored, kHidden, kSolving, kSolvedNotLoaded, kSolveFailed, kSolveFailedNotLoaded, kPartialSolved, kMeshed };
    
    /// <summary>
    /// The values rise with severity, with Info as 0, Warning as 1 and Error as 2. A comparison
    /// such as level &gt;= Warning therefore depends on this order being kept.
    /// </summary>
    [System.Serializable]
    public enum MessageLevel { Info, Warning, Error };
    
    /// <summary>
    /// Only the value 3 is set explicitly, so every member takes its number from its position.
    /// Inserting or removing a member shifts the number of everything after it. Any stored or
    /// remotely exchanged preference value would then point at a different preference, so new
    /// members belong at the end.
    /// </summary>
    public enum ePrefType
    {
        kPrefType_PartDimension,
        kPrefType_CADAssociativity,
        kPrefType_ParameterProcessing,
        kPrefType_MotionLoads,
        /// <summary>
        /// Assigning 3 here gives kPrefType_AttributeProcessing the same value as
        /// kPrefType_MotionLoads, because PartDimension through MotionLoads take 0, 1, 2 and 3.
        /// Every later member counts on from 4, so DisjointVolumesAsParts is 4 and CreateLogFile is
        /// 5. A switch cannot hold case labels for both MotionLoads and AttributeProcessing, since
        /// they are the same constant. Converting 3 back to a name may yield either one, so code
        /// must not tell them apart by name or ToString.
        /// </summary>
        kPrefType_AttributeProcessing = 3,
        kPrefType_DisjointVolumesAsParts,
        kPrefType_CreateLogFile,
        kPrefType_ParameterKey,
        kPrefType_ReaderSaveFile,
        kPrefType_AttributePrefixes,
        kPrefType_FileCompression,
        kPrefType_TargetApp,
        kPrefType_MaterialProperties,
        kPrefType_TempDirectory,
        kPrefType_AttachViaFile,
        kPrefType_NamedSelectionProcessing,
        kPrefType_NamedSelectionPrefixes,
        kPrefType_DoSmartUpdate,
        kPrefType_AttachFlattenedAsm,
        kPrefType_AnalysisType,
        kPrefType_SecondaryImportPref,
        kPrefType_ImportCSys,
        kPrefType_ImportWorkPoints,
        kPrefType_AdvancedGeometryProcessing,
        kPrefType_UseInstances,
        kPrefType_EnclosureSymProcessing,
        kPrefType_DecomposeDisjointFaces,
        kPrefType_STLSDTAlgorithm,
        kPrefType_STLCurvatureAlgorithmSharpEdgesAngle,
        kPrefType_STLCurvatureAlgorithmPlanesToleranceAngle,
        kPrefType_STLCurvatureAlgorithmIgnoreSecondaryNodes,
        kPrefType_STLAngleAlgorithmCutAngle,
        kPrefType_STLAngleAlgorithmToleranceAngle,
        kPrefType_NonTopologySpotWelds,
        kPrefType_AttachWeightClass,
	kPrefType_PlugInFacetsQuality,
	kPrefType_ComparePartsOnUpdate,
	kPrefType_PlugIn2StageAttach,
	kPrefType_ProcessNurbSurfacesUntrimmed,
	kPrefType_ComparePartsTolerance
    };
    
    /// <summary>
    /// An eAnalysisType left at its default is kAnalysisType_3D.
    /// </summary>
    public enum eAnalysisType { kAnalysisType_3D, kAnalysisType_2D };
    
    /// <summary>
    /// An eTargetApp left at its default is kTargetApp_PartMgr.
    /// </summary>
    public enum eTargetApp { kTargetApp_PartMgr, kTargetApp_DesignModeler, kTargetApp_FluentMeshing };
    
    /// <summary>
    /// RefreshAll is 0, so a RefreshDataType left at its default asks for everything to be
    /// refreshed rather than a single category.
    /// </summary>
    [System.Serializable]
    public enum RefreshDataType { RefreshAll = 0, RefreshMaterials, RefreshGeometry, RefreshExternalLoad };
    
    /// <summary>
    /// kStateUnknown is pinned to 0, so an uninitialised field or default(WB2CellState) reports an
    /// unknown state rather than one of the real states. The remaining states follow as 1 to 5.
    /// </summary>
    [System.Serializable]
    public enum WB2CellState { kStateUnknown = 0, kStateNoActionRequired, kStateUpdateRequired, kStateUpdateFailed, kStateAttentionRequired, kStateRefreshRequired };

    /// <summary>
    /// kCellUnknown = 0 makes the default value mean no particular cell. kCellModel through
    /// kCellResults follow as 1 to 4.
    /// </summary>
    [System.Serializable]
    public enum WB2CellType { kCellUnknown = 0, kCellModel, kCellSetup, kCellSolution, kCellResults };

    /// <summary>
    /// The members are numbered 0 to 3 in this order, and both ends of the remote call see only
    /// these numbers.
    /// </summary>
    [System.Serializable]
    public enum SimulationParameterType
    {
        eSimulationParameterDouble,
        eSimulationParameterInteger,
        eSimulationParameterString,
        eSimulationParameterBool
    };

    /// <summary>
    /// Input is 0 and Output is 1, so an unset access value reads as an input parameter.
    /// </summary>
    [System.Serializable]
    public enum SimulationParameterAccess
    {
        eSimulationParameterInput,
        eSimulationParameterOutput
    };

    /// <summary>
    /// The WorkbenchHelper interface has several functions for querying the Workbench state.
    /// </summary>
    public interface ISimulationHelper
    {
        void ViewGeometry(int modelId);

        /// <summary>
        /// Returns the model Id corresponding to the given prototype Id.
        /// </summary>
        /// <param name="prototypeId"> Id for which the corresponding model Id is to be returned </param>
        /// <returns></returns>                            
        int GetModelId(int prototypeId);

        /// <summary>
        /// Reset values of design points renamed out of the parameterset
        /// </summary>
        /// <param name="modelId"></param>
        void ResetModelParameters(int modelId);

        /// <summary>
        /// Returns the mesh Id corresponding to the given model Id.
        /// </summary>
        /// <param name="modelId">model Id for which the corresponding mesh Id is to be returned</param>
        /// <returns></returns>
        int GetMeshId(int modelId);

        /// <summary>
        /// Returns the result Id corresponding to the given environment Id.
        /// </summary>
        /// <param name="envId">Environment Id for which the corresponding result Id is to be returned</param>
        /// <returns></returns>
        int GetResultId(int envId);

        /// <summary>
        /// Returns the state associated with the given model/environment Id.
        /// </summary>
        /// <param name="objectId">Id of the object of which the state is to be returned. This Id could correspond to either a model or an environment</param>
        /// <returns> state of the object denoted by the Id </returns>
        ObjectState GetObjectState(int objectId);

        /// <summary>
        /// Returns the state of the given cell of the given system.
        /// </summary>
        /// <param name="eCellType"></param>
        /// <param name="idSystem"></param>
        WB2CellState GetCellState(int eCellType, int idSystem);

        /// <summary>
        /// Attaches the geometry file <paramref name="strFileName"/> to the model denoted by <paramref name="prototypeId"/>
        /// </summary>
        /// <param name="prototypeId"> Model Id to attach to geometry </param>
        /// <param name="strFileName"> Geometry file (PMDB, agdb, csdb, stp etc) to be attached </param>
        /// <param name="strPIName"> Name of the PI used to import the file</param>
        /// <returns></returns> 
        int AttachToGeometry(string strPIName, string strFileName, int prototypeId, bool allowMeshing, Melviren.ModelConverter.RemoteLib.ModelAssemblyFileOptions modelAssemblyFileOptions, bool fromGeometry, out bool breakAssoc);

        /// <summary>
        /// Attaches the mesh file <paramref name="strFileName"/> to the mesh denoted by <paramref name="prototypeId"/>
        /// </summary>
        /// <param name="prototypeId"> Mesh Id to attach to the mesh file </param>
        /// <param name="strFileName"> Mesh file (ACMO) to be attached </param>
        /// <returns></returns>
        int AttachMesh(string strFileName, int prototypeId, bool validForMeshing);

        void EditSetup(int envId);

        void ViewResults(int answersetId);

        CellUpdateStatus UpdateModel(int modelId);

        /// <summary>
        /// Returns TRUE if the assembly meshing preference value is TRUE else False.
        /// </summary>
        /// <returns></returns>
        bool GetAssemblyMesh();

        /// <summary>
        /// Returns a call integer value that denotes the meshing solver type.
        /// </summary>
        /// <returns></returns>
        int GetMeshingSolverSetting();

        /// <summary>
        /// output is passed by ref, so the caller has to give it a value before the call. The
        /// implementation may read that value, change it or replace it, and the caller sees the
        /// result after the call returns.
        /// </summary>
        CellUpdateStatus UpdateSolution(UpdateSolutionInput input, ref UpdateSolutionOutput output);

        bool IsDSDBOpen(string strDSDBFile);

        void SaveDSDB(string strDSDBFile, string jobName);

        void OpenDSDB(string strDSDBFile, string jobName);

        void ActivateWB(bool bmFlag);

        /// <summary>
        /// Updates the edit time values as applicable for remote solving.
        /// </summary>
        /// <param name="modelId">model object id</param>
        /// <param name="paramIDs">List of parameter ids</param>
        /// <param name="paramValues">List of parameter values</param>                            
        bool ChangeParameterValues(int modelId, List<string>paramIDs, List<object>paramValues);

        void UpdateGeometryUsingSimulationParameters(int modelId, bool bRefreshFromDisk, string geometryFilename);

        void UpdateSetupUsingSimulationParameters(int envId);

        void ExtractParameters(int modelId);

        #region Query for SMI

        string RunScript(string fileName);
        void AttachToEngineeringData(List<string> fileNames, bool validateNoPendingResults);
        void UpdateGlobalPreferences(GlobalPreferencesUpdateEventArgs globalUpdateEventArgs);
        void UpdateGeometryPreferences(GlobalPreferencesUpdateEventArgs globalUpdateEventArgs);
        void UpdateCADFilePath(string fileName, string plugInName);
        void DoSelectiveUpdate();
        /// <summary>
        /// The two ids are typed object here, while UnlinkEnvironments and LinkExists take int.
        /// Callers cannot rely on the compiler to reject a wrong id type on this call.
        /// </summary>
        void LinkEnvironments(object envId1, object envId2);
        void UnlinkEnvironments(int environmentId1, int environmentId2);
        bool LinkExists(int envId1, int envId2);
        string WriteMeshFile(string workDirectory, string EntityType, string unitSystem, int dsid);
        string GetMeshGenerationErrorString(string EntityType);
        void GenerateModelAssemblyOutput(string geometryFile, string meshFile);
        void SaveDSDBAs(string simFileName);
        /// <summary>
        /// This returns one LegacyDSDBData entry per split-out database, and an empty list means
        /// nothing was split.
        /// </summary>
        List<LegacyDSDBData> SplitDatabase(string workingDirectory, string filePath, bool useThisAsSource, string persistenceIdForRelinking);
        string WriteMELMEDEXInputFile(int envId, string workDirectory, string fileName);
        void FilterAnalysis(AnalysisFilteringEventArgs filter);
        int CreateBranch(string analysisType, string physicsType, string solverType, int modelId);
        List<int> GetAllExternalFieldDataIds(int envId);
        List<int> GetLinkedEnvironmentIds();
        int GetExternalFieldDataId(int envId, string dataIdentifier);
        /// <summary>
        /// The returned int is the id of the new external field data. That id is what
        /// ChangeExternalFieldDataFile and RemoveExternalFieldData expect.
        /// </summary>
        int CreateExternalFieldData(string physics, string analysis, string solver, string dataIdentifier, string bsSourceDimension, int envId, string fileName, string licenseStatsId, string heldLicenseValue);
        void ChangeExternalFieldDataFile(int extLoadId, string fileName, string dataIdentifier, string licenseStatsId, string heldLicenseValue);
        void RemoveExternalFieldData(int id);
        void ChangeObjectCaption(int objectId, string newCaption);
        void ChangeObjectCellId(int objectId, string newCellId);
        string GetEnvironmentWorkingDirectory(int objectId);
        string GetResultFileName(int objectId);
        void CleanModel(int modelId);
        void CleanSetup(int envId);
        void CleanSetupFilesAndSolutionOnDuplicate(int envId);
        void CleanSolution(int solutionId);
        void CleanResults(int solutionId);
        void ResetModel(int modelId);
        void ResetSetup(int envId);
        void ResetSolution(int solutionId);
        void ResetResults(int solutionId);

        /// <param name="envId">headnode environment</param>
        /// <param name="jobId"></param>
        /// <param name="couplingServiceIdentifier"> the coupling service identifier used to tell the polling mechanism whether </param>
        /// <param name="couplingServiceHost"></param>
        /// <param name="couplingServicePort"></param>
        void DownloadResults(int envId, string jobId, string couplingServiceIdentifier, string couplingServiceHost, int couplingServicePort,
                             string couplingLicensingId, string couplingLicensingHost, int couplingLicensingPort);

        /// <summary>
        /// The returned int is the id of the copy, and bWithoutResults decides whether results are
        /// carried into it.
        /// </summary>
        int DuplicateEnvironment(int environmentId, bool bWithoutResults);

        void ChangeAnalysisType(int envId, string physicsType, string analysisType);

        void ChangePhysicsType(int envId, List<string> physicsTypeList);

        void ChangeSolverType(int envId, string solverType);

        /// <summary>
        /// Every environment except envIdExceptThis is deleted, so the one id passed in is the only
        /// one that survives.
        /// </summary>
        void DeleteOtherEnvironments(int envIdExceptThis);

        int GetEnvironmentsCount();

        void SetGenerateInputFile(int envId, bool bGenerate);

        void SetProjectDirectory(int envId, string directory);

        void DeleteEnvironment(int envId);

        int GetSimulationParametersCount();

        void ExtractSimulationParameters();

        void UpdateCADParametersFromCAD(int modelId);

        /// <param name="envId"></param>
        /// <returns></returns>
        CellUpdateStatus UpdateSetup(int envId, string licenseStatsId, string heldLicenseId);

        CellUpdateStatus UpdateResults(int envId);

        bool MeshGenerated(int modelId);

        void SetModelDirectory(int modelId, string strDirectory);

        void SetScratchSolutionDirectory(int modelId, string strDirectory);

        void UpdateAssemblyFilePaths(int modelId, string pmdbPath, string acmoPath);

        void StopProcessing();

        void StopSolutionOnEnvironment(int envId);

        void InterruptSolutionOnEnvironment(int envId);

        /// <summary>
        /// This function sets the global SystemCaption string for the provided Setup Id (EnvId)
        /// </summary>
        /// <param name="EnvId">The Environment Id to set the Setup in</param>
        void SetSystemCaptionInEnvironment(int EnvId, string strSystemCaption);

        void SetSystemCaptionInModel(int ModelId, string strSystemCaption);

        /// <summary>
        /// This function can be called when current cleanup of DSDB(Work in progress as on 4th March 2008). The current functionality in DSDB
        /// is to clean the external fields that have been updated with null values (after renaming the corresponding workbench solutions).
        /// </summary>
        void CleanupImportedLoads();

        /// <summary>
        /// This function gets the list of units for specified set of parameters in the corresponding model.
        /// </summary>
        List<string> GetParameterUnits(int modelId, List<string> paramIDs);

        //update the browse mode
        void SetBrowseMode(bool bBrowseMode);

        /// <summary>
        /// EnvIdToKeep names a single environment to retain. The two bool flags independently
        /// enable cleanup of the setup and of imported loads.
        /// </summary>
        void ExportDatabase(string sFilePath, string sModelDirectory, string sProjectDirectory,
            int EnvIdToKeep, bool bCleanupSetup, bool bCleanupImportedLoads);

        void ExportGeometryASM(string pmdbFileName);

        void ExportMeshASM(string acmoFileName);

        void ExportJournalASM(string wbjnFileName);

        void ApplyFiltering(bool bAddEnvironment, bool bNotifyChange);

        void DeleteImportedLoadsById(string bsId, int iEnvId);

        void SetProjectSaved();

        WB2ExportDBResult ExportDB(WB2ExportDBArgs exportDBArgs);

        void SetAllowBusyAPICall(bool AllowBusyAPICall);

        CellUpdateStatus GetLastDownloadResultsStatus();

        void ThrowBusyExceptionIfMechanicalEditorBusy();

        /// <summary>
        /// Determines whether one (or more) of the Mechanical environments has an open license.
        /// </summary>
        bool MechanicalEditorHasLicense();

        /// <summary>
        /// Determines whether all the Mechanical environment currently keep open their license
        /// </summary>
        bool AllMechanicalEditorObjectsLicensed();

        /// <summary>
        /// Verifies that linked Mechanical databases are not currently using a license that is different from the one of the workbench project.
        /// This licensing state verification is a "best effort" used for initialization tests (not to be used as the final test to actually start solving in a headnode scenario)
        /// </summary>
        void VerifyLicensingState(int EnvId);

        /// <summary>
        /// Cleans the *.mec_files, *.runs and the *_files directories from the given Project scratch directory
        /// </summary>
        /// <param name="EnvironmentID"></param>
        void ClearProjectScratchDirectory(int EnvironmentID);

        void UnlinkUnderdefinedEnvironments();

        /// <summary>
        /// Determines whether at least one of the Mechanical application reported that the database could not be saved
        /// </summary>
        /// <returns></returns>
        bool IsMechanicalDatabaseModified();

        void SetAllStateEventsSynchronous(bool eventsSynchronous);

        List<CreateParameterArgs> FilterParameterSet(int nEnvId, bool bIncludeModelParameters);

        bool HasConvergenceObject(int environmentID);

        void CheckIfAcleIsAvailable();

        /// <summary>
        /// Get file path where .agdb, .acmo and mechdat farm is going to be written.
        /// And writes mesh file.
        /// </summary>
        /// <param name="envId"></param>
        /// <param name="EntityType"></param>
        /// <param name="folderPath"></param>
        void WriteMeshFile2(int envId, string EntityType, string folderPath);

        /// <summary>
        /// LockEditor and UnlockEditor are separate calls with no shared handle. Whoever locks also
        /// has to unlock, including after a failure between the two calls.
        /// </summary>
        void LockEditor();
        void UnlockEditor();
        void ClearRemoteJobInformation(int environmentId);
        List<string> GetAllNamedSelectionNames();

        /// <summary>
        /// Retrieves the unit system in the given  environment
        /// </summary>
        /// <param name="environmentId"></param>
        /// <returns></returns>
        string GetUnitSystem(int environmentId);

        /// <summary>
        /// Retrieves the CAD unit system in the given  model.
        /// </summary>
        /// <param name="modelId"></param>
        /// <returns></returns>
        string GetCADUnitSystem(int modelId);

        /// <summary>
        /// Retrieves the active unit system in the given  model.
        /// </summary>
        /// <param name="modelId"></param>
        /// <returns></returns>
        string GetActiveUnitSystem(int modelId);

        List<FluidSolidInterface> GetAllFluidSolidInterfaceNames(int environmentId);

        void SetDesignAssessmentFile(int environmentId, string FilePath);

        void InvalidateSolution(int answerSetId);

        void InterruptProcessing();

        void ValidateMechanicalIsNotCurrentlySolvingAndDoesNotHavePendingResults(int environmentId);

        string GetExternalFieldDataIdentifier(int sourceEnvironmentId, int sinkEnvironmentId);

        /// <summary>
        /// Query current analysis for 'Prerequisite<n>' strings written to the meta
        /// data of the Solver Object within the Mechanical Database.  Then use these
        /// strings to gather prerequisite file names to validate when starting
        /// a remote solve operation.  Since this operation will likely involve
        /// file IO, do this in another thread, as not to block the main
        /// Workbench thread.
        /// </summary>
        /// <param name="environmentId"></param>
        /// <returns></returns>
        List<string> GetPrerequisiteFiles(int environmentId);
        /// <summary>
        /// This blocks until remoting is initialised, so it belongs before calls that go through
        /// the remote channel.
        /// </summary>
        void WaitForRemotingInitialization();
        void CheckoutDefaultLicense(string licenseCapabilityList, string heldLicenseId, string licenseStatsId);
        double GetEndTime(int environmentID);
        bool IsRestartAvailable(int idSystem);
        int GetFSIDataToTransfer(int environmentID, string solverName);
        void ReleaseLicense();
        void CloseDSDB();
        void HideApplicationWindow();
        void InitializeApplicationEventHandlers();
        void LoadPreferences();

        #endregion

        /// <summary>
        /// This function updates the attachment of a particular compnenet caption to the
        /// list of filenames in the Model Assembly mesh cell
        /// </summary>
        /// <param name="enhancedModelType">Type of enhanced model</param>
        /// <param name="filesToAdd">List of Filenames to attach to a particular component. Each file is of the form: 
        /// "ComponentCaption*Filename". ComponentCaption is of the form PIName::SystemId::PartName</param>
        void UpdateExternalEnhancedModel(int enhancedModelType, List<string> filesToAdd, List<string> filesToRemove,
            Melviren.ModelConverter.RemoteLib.ModelAssemblyFileOptions filesToAddAssemblyOptions);

        /// <summary>
        /// The keys are container names, and each array holds that container's display information.
        /// The meaning of nameType is not spelled out by this contract.
        /// </summary>
        void UpdateModelAssemblyDataCellIds(Dictionary<string, string[]> containerDisplayInfo, int nameType);

        void UpdateDataCellIdSet(Dictionary<string, KeyValuePair<string, string>> containerNameCellIdDictionary);

        /// <summary>
        /// The returned int identifies the model created for this enhancedModelType.
        /// RemoveExternalEnhancedModel takes the same type, not that id.
        /// </summary>
        int CreateExternalEnhancedModel(int enhancedModelType);

        void RemoveExternalEnhancedModel(int enhancedModelType);

        string GetSolverFilesDirectory(int environmentId);

        void CloseReaderFiles(int environmentId);

        void SetParameterVisibility(bool isVisible);

        Melviren.ModelConverter.RemoteLib.ModelAssemblyFileOptions Convert(Melviren.ModelConverter.RemoteLib.MeshFileOptions meshFileOptions,
                                                                      Melviren.ModelConverter.RemoteLib.ConversionOptions options);

        /// <summary>
        /// Both options are passed by ref, so the implementation can change the caller's own
        /// variables. The options passed to a later call such as AssembleDatabases or
        /// DisposeAssemblyOutput may therefore differ from the ones built before Assemble.
        /// </summary>
        Melviren.ModelConverter.RemoteLib.ModelAssemblyOutput Assemble(ref Melviren.ModelConverter.RemoteLib.ModelAssemblyFileOptions modelAssemblyFileOptions,
                                                                  ref Melviren.ModelConverter.RemoteLib.AssemblyOptions assemblyOptions);

        void AllUpdatesCompleted(string updateStatus);

        bool HasCADParameter(int modelId, List<string> paramIDs);
                
        void InitializeAddins();

        void CleanAddins();

        void SetDesignpointUpdate(int modelId, bool isTrue);

        #region Assembly Generation related definitions

        /// <summary>
        /// Attach Part Manager model assembly output
        /// </summary>
        /// <param name="strPIName">Name of the component to be attached. Name could be PM:1, Design Modeler</param>
        /// <param name="assemblyOutput">Output of model assembly</param>
        /// <param name="prototypeId"></param>
        /// <returns></returns>
        int AttachPartManager(string strPIName, Melviren.ModelConverter.RemoteLib.ModelAssemblyOutput assemblyOutput,
            int prototypeId);

        /// <summary>
        /// Attach Mesh model assembly output
        /// </summary>
        /// <param name="assemblyOutput">Output of model assembly</param>
        /// <param name="prototypeId">Prototype Id to attach</param>
        /// <param name="validForMeshing"></param>
        /// <returns></returns>
        int AttachAssemblyMesh(Melviren.ModelConverter.RemoteLib.ModelAssemblyOutput assemblyOutput,
            int prototypeId, bool validForMeshing);

        /// <summary>
        /// After completion of model preparation, combine the datastructure with GUI.
        /// </summary>
        /// <param name="modelAssemblyFileOptions">GUI selection options</param>
        /// <param name="assemblyOptions">Model assembler writer hints</param>
        /// <returns></returns>
        bool AssembleDatabases(Melviren.ModelConverter.RemoteLib.ModelAssemblyFileOptions modelAssemblyFileOptions,
                                                Melviren.ModelConverter.RemoteLib.AssemblyOptions assemblyOptions);

        /// <summary>
        /// bEnd selects whether the call begins or ends a transaction, so begin and end are two
        /// calls to this same method.
        /// </summary>
        void UserTransaction(bool bEnd);

        void ChangeEnhancedModelProjectDirectory(string oldDir, string newDir);

        #endregion

        /// <summary>
        /// Prepare a databse for model assembly, making sure that any unnecessary data written in the database
        /// (like table of contents, geometry attributes) are cleaned up.
        /// </summary>
        /// <param name="databaseFile"></param>
        /// <returns></returns>
        bool PrepareDatabaseForModelAssembly(string databaseFile);

        // Clean up assembly output
        /// <summary>
        /// Dispose assembly output on server side. This will release the read databases and clean up intermediate files
        /// </summary>
        /// <param name="assemblyOutput"></param>
        void DisposeAssemblyOutput(Melviren.ModelConverter.RemoteLib.ModelAssemblyOutput assemblyOutput,
                                                Melviren.ModelConverter.RemoteLib.ModelAssemblyFileOptions assemblyFileOptions);

        #region CUSTOMIZATION UI: Defines custom write functions to allow remote export of engineering data wherever HPC components are defined

        /// <summary>
        /// CUSTOMIZATION UI: Defines custom write functions to allow remote export of engineering data wherever HPC components are defined
        /// </summary>
        /// <param name="envId"></param>
        string WriteCdb( int envId, StaticCdbOptions staticCdbOptions );
        string WriteCdb( int envId, ModalCdbOptions modalCdbOptions );
        /// <summary>
        /// A List overload receives several option sets for one environment in a single call, while
        /// the single-object overloads above take exactly one.
        /// </summary>
        string WriteCdb( int envId, List<StaticCdbOptions> staticCdbOptions );
        string WriteCdb( int envId, List<ModalCdbOptions> modalCdbOptions );
        string WriteMechdat( int envId, List<RBDOptions> rbdOptions );
        bool HasNodeMergePresent();
        bool AreTherePendingRsmJobs();
        void ExportTopologyOptimizationModelFiles(int envId, string pmdbFile, string stlFile);
        #endregion

        /// <summary>
        /// This is the variant of CreateBranch that takes a list of physics types instead of one
        /// string. Both return an int id.
        /// </summary>
        int CreateMultiphysicsBranch( string analysisType, List<string> physicsTypeList, string solverType, int modelId );
    }

    #region OBSOLETE

    /// <summary>
    /// This interface had had no UI functionality and is now obsolete.
    /// Every handler here has the (object, EventArgs) shape of System.EventHandler, so each can
    /// be attached directly to an EventHandler event. Handlers receive the base EventArgs type
    /// and must cast it to the concrete argument type.
    /// </summary>
    public interface ISimulationParameterEventHandlers
    {
        void OnCreateParameter(object sender, System.EventArgs eventArgs);

        /// <summary>
        /// Raised upon output parameter creation/deletion/renaming and when value of the parameter changes.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="eventArgs"></param>
        void OnOutputParameterChanged(object sender, System.EventArgs eventArgs);

        void OnRemoveParameter(object sender, System.EventArgs eventArgs);

        void OnActivateParametersSummaryView(object sender, System.EventArgs eventArgs);

        /// <summary>
        /// This function is now OBSOLETE. It is not called anymore!
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="eventArgs"></param>
        void OnCADParameterValueChanged(object sender, System.EventArgs eventArgs);
    }

    /// <summary>
    /// The Background will subscribe to these state engine events once its Remote
    /// implementation sets itself as the state engine unit of work to be used with
    /// the Client notification service.
    /// </summary>
    public interface ISimulationStateEngineEventHandlers
    {
        /// <summary>
        /// Indicates when a new cell becomes state modified.  This topic is often 
        /// high traffic and should be subscribed to judiciously.  This documentation
        /// will change when support for multiple subscribers is added is added.  Right
        /// now it is last come, first served.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="eventArgs"></param>
        void OnCellModified(object sender, System.EventArgs eventArgs);

        /// <summary>
        /// Indicates when outbound data from a solution session has been written out.
        /// See CellOutputsGeneratedEventArgs for additional information.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="eventArgs"></param>
        void OnCellOutputsGenerated(object sender, System.EventArgs eventArgs);

        /// <summary>
        /// Indicates when a cell with a problem recurring problem leaves it in an error
        /// state.  For instance, this might refer to a license problem in the Engine that
        /// repeats after every attempt to fix it.  See CellAttentionRequiredEventArgs for
        /// additional information.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="eventArgs"></param>
        void OnCellAttentionRequired(object sender, System.EventArgs eventArgs);

        /// <summary>
        /// This has the same EventHandler shape as the other handlers in this interface, and
        /// eventArgs arrives as the base type that the handler must cast.
        /// </summary>
        void OnStateAgnosticDatabaseChange(object sender, System.EventArgs eventArgs);

        /// <summary>
        /// Indicates when a solution session occurs outside of this WorkbenchSession.
        /// Think HPC or cloud.  See CellSolvedRemotelyEventArgs for additional information.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="eventArgs"></param>
        void OnCellSolvedRemotelyAwaitingDownload(object sender, System.EventArgs eventArgs);
    }

    #endregion
}

namespace Melmedex.Simulation.RemoteItf
{
    /// <summary>
    /// This type has the same name, members and order as SimulationParameterType in the Melviren
    /// namespace, but it is a separate type. Moving a value between the two needs an explicit cast
    /// through int. That cast keeps the meaning only while both declarations list their members in
    /// the same order.
    /// </summary>
    [System.Serializable]
    public enum SimulationParameterType
    {
        eSimulationParameterDouble,
        eSimulationParameterInteger,
        eSimulationParameterString,
        eSimulationParameterBool
    };

    /// <summary>
    /// This mirrors SimulationParameterAccess in the Melviren namespace under another namespace.
    /// The two are distinct types whose values line up only by position, so reordering one without
    /// the other breaks casts between them.
    /// </summary>
    [System.Serializable]
    public enum SimulationParameterAccess
    {
        eSimulationParameterInput,
        eSimulationParameterOutput
    };
}
