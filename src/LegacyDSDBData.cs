/*
 * Serializable bundle of names, string ids, paths and lists describing one model, environment and
 * answer set. Both constructors copy every argument into the matching public field without any
 * validation. The second constructor also takes the multiphysics flag and the physics list; the
 * first leaves these at false and null. Lists are stored by reference, so any later change the
 * caller makes to a passed list also shows through these fields.
 */
namespace Melviren.Simulation.RemoteItf
{
    using System;
    using System.Collections.Generic;

    [Serializable()]
    public class LegacyDSDBData
    {
        public string ModelName;
        public string AnalysisType;
        public string PhysicsType;
        public string ModelID;
        public string PrototypeID;
        public string MeshID;
        public string EnvID;
        public string AnswerSetID;
        public string AnswerSetName;
        public string LegacyDSDBPath;
        public string CadFilePath;
        public string EnvName;
        public string EngineeringDataPath;
        public string MaterialPropertySuppressionPath;
        /// <summary>
        /// LinkedEnvironments and ModelStates may be null, because neither constructor checks its
        /// arguments.
        /// </summary>
        public List<string> LinkedEnvironments;
        public List<string> ModelStates;
        public string SolverFilesDir;
        public string SolverTarget;
        public bool FutureIntent;
        public string ImagesDirName;
        public string ContactToolName;
        public string ThermalResultFile;
        /// <summary>
        /// Set only by the second constructor; it stays false when the first one is used.
        /// </summary>
        public bool Multiphysics;
        /// <summary>
        /// Set only by the second constructor; it stays null when the first one is used, so check
        /// it before iterating.
        /// </summary>
        public List<string> PhysicsList;
        /// <summary>
        /// Entries are CreateParameterArgs, which compare by their id string, so sorting any of
        /// these three lists orders the parameters by id.
        /// </summary>
        public List<CreateParameterArgs> ParameterListModel;
        public List<CreateParameterArgs> ParameterListEnv;
        public List<CreateParameterArgs> ParameterListDM;
        public List<object> GeometryPreferences;
        public List<string> FiguresAndImagesList;

        /// <summary>
        /// The parameter order differs from the field order: images directory, contact tool and
        /// thermal result file come before the three parameter lists. Positional calls must follow
        /// this signature, not the field layout.
        /// </summary>
        public LegacyDSDBData(string modelName, string analysisType, string physicsType, string modelID, string prototypeID, string meshID, string envID, string answerSetID, string answerSetName, string legacyDSDBPath, string cadFilePath, string envName, string engineeringDataPath, string materialPropertySuppressionPath, List<string> linkedEnvironments, List<string> modelStates, string solverFilesDir, string solverTarget, bool futureIntent, string imagesDirName, string contactToolName, string thermalResultFile, List<CreateParameterArgs> parameterListModel, List<CreateParameterArgs> parameterListEnv, List<CreateParameterArgs> parameterListDM, List<object> geometryPreferences, List<string> figuresAndImagesList)
        {
            this.ModelName = modelName;
            this.AnalysisType = analysisType;
            this.PhysicsType = physicsType;
            this.ModelID = modelID;
            this.PrototypeID = prototypeID;
            this.MeshID = meshID;
            this.EnvID = envID;
            this.AnswerSetID = answerSetID;
            this.AnswerSetName = answerSetName;
            this.LegacyDSDBPath = legacyDSDBPath;
            this.CadFilePath = cadFilePath;
            this.EnvName = envName;
            this.EngineeringDataPath = engineeringDataPath;
            this.MaterialPropertySuppressionPath = materialPropertySuppressionPath;
            this.LinkedEnvironments = linkedEnvironments;
            this.ModelStates = modelStates;
            this.SolverFilesDir = solverFilesDir;
            this.SolverTarget = solverTarget;
            this.FutureIntent = futureIntent;
            this.ParameterListModel = parameterListModel;
            this.ParameterListEnv = parameterListEnv;
            this.ParameterListDM = parameterListDM;
            this.GeometryPreferences = geometryPreferences;
            this.ImagesDirName = imagesDirName;
            this.ContactToolName = contactToolName;
            this.ThermalResultFile = thermalResultFile;
            FiguresAndImagesList = figuresAndImagesList;
        }
        /// <summary>
        /// Takes 29 arguments against the first constructor's 27, with the multiphysics flag and
        /// physics list placed between thermalResultFile and parameterListModel. Adding those two
        /// arguments at that position is what selects this overload.
        /// </summary>
        public LegacyDSDBData(string modelName, string analysisType, string physicsType, string modelID, string prototypeID, string meshID, string envID, string answerSetID, string answerSetName, string legacyDSDBPath, string cadFilePath, string envName, string engineeringDataPath, string materialPropertySuppressionPath, List<string> linkedEnvironments, List<string> modelStates, string solverFilesDir, string solverTarget, bool futureIntent, string imagesDirName, string contactToolName, string thermalResultFile, bool multiphysics, List<string> physicsList, List<CreateParameterArgs> parameterListModel, List<CreateParameterArgs> parameterListEnv, List<CreateParameterArgs> parameterListDM, List<object> geometryPreferences, List<string> figuresAndImagesList)
        {
            this.ModelName = modelName;
            this.AnalysisType = analysisType;
            this.PhysicsType = physicsType;
            this.ModelID = modelID;
            this.PrototypeID = prototypeID;
            this.MeshID = meshID;
            this.EnvID = envID;
            this.AnswerSetID = answerSetID;
            this.AnswerSetName = answerSetName;
            this.LegacyDSDBPath = legacyDSDBPath;
            this.CadFilePath = cadFilePath;
            this.EnvName = envName;
            this.EngineeringDataPath = engineeringDataPath;
            this.MaterialPropertySuppressionPath = materialPropertySuppressionPath;
            this.LinkedEnvironments = linkedEnvironments;
            this.ModelStates = modelStates;
            this.SolverFilesDir = solverFilesDir;
            this.SolverTarget = solverTarget;
            this.FutureIntent = futureIntent;
            this.ParameterListModel = parameterListModel;
            this.ParameterListEnv = parameterListEnv;
            this.ParameterListDM = parameterListDM;
            this.GeometryPreferences = geometryPreferences;
            this.ImagesDirName = imagesDirName;
            this.ContactToolName = contactToolName;
            this.ThermalResultFile = thermalResultFile;
            // These two assignments are the only ones the first constructor lacks.
            this.Multiphysics = multiphysics;
            this.PhysicsList = physicsList;
            FiguresAndImagesList = figuresAndImagesList;
        }
    }
}
