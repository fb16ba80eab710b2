/*
 * Serializable event data classes for caption changes, busy-call permission, environment
 * duplication, deletion and new analysis, external load group deletion, solves, remote job
 * information, generated data and pre-action file handling. Most of the classes expose settable
 * properties backed by private fields. AllowBusyAPICallEventArgs and BeforeActionEventArgs expose
 * only getters, so their constructors fix the values. Several constructors put -1 in ids and empty
 * strings in text so that an unset value can be told apart, and the classes that hold lists return
 * a non-null list after construction.
 */
namespace Melviren.Simulation.RemoteItf
{
    using System;
    using System.Collections.Generic;

    #region EventArgs

    [Serializable()]
    public class CaptionChangedEventArgs : EventArgs
    {
        /// <summary>
        /// The new container caption
        /// </summary>
        public string NewCaption;

        public int DSId;

        public CaptionChangedEventArgs()
            : base()
        {
        }

        /// <summary>
        /// Takes the id first and the caption second, which is the reverse of the field declaration
        /// order.
        /// </summary>
        public CaptionChangedEventArgs(int Id, string Caption)
        {
            this.DSId = Id;
            this.NewCaption = Caption;
        }
    }

    /// <summary>
    /// Used in situation where, because other applets are running, it is possible
    /// that the cell is busy trying to update.  Rather then declare this an error
    /// (as is happening now) this class provides a means to "fail" gracefully.
    /// </summary>
    [Serializable()]
    public class AllowBusyAPICallEventArgs : EventArgs
    {
        /// <summary>
        /// Has no setter, so the value passed to the constructor cannot be changed afterwards.
        /// </summary>
        private bool _AllowBusyAPICall;
        /// <summary>
        /// Flag to indicate if it is ok to fail as busy because it is possible that
        /// an engineer is waiting for geometry to update in this cell
        /// </summary>
        public bool AllowBusyAPICall
        {
            get{return _AllowBusyAPICall;}
        }
        /// <summary>
        /// Only for serialization
        /// </summary>
        public AllowBusyAPICallEventArgs()
        {
            // Defaults to false, so an instance built without an argument does not allow failing
            // as busy.
            _AllowBusyAPICall = false;
        }

        public AllowBusyAPICallEventArgs(bool AllowBusyAPICall)
        {
            _AllowBusyAPICall = AllowBusyAPICall;
        }
    }

    [Serializable()]
    public class EnvironmentDuplicatedEventArgs : EventArgs
    {
        private int _EnvId;
        private bool _bDuplicateWithoutResults;

        public EnvironmentDuplicatedEventArgs()
        {
            // -1 marks an environment id that has not been assigned yet.
            _EnvId = -1;
            _bDuplicateWithoutResults = false;
        }

        public int EnvironmentId
        {
            set { _EnvId = value; }
            get { return _EnvId; }
        }

        public bool DuplicateWithoutResults
        {
            set { _bDuplicateWithoutResults = value; }
            get { return _bDuplicateWithoutResults; }
        }
    }

    [Serializable()]
    public class EnvironmentDeletedEventArgs : EventArgs
    {
        private int _EnvId;

        public EnvironmentDeletedEventArgs()
        {
            // Uses the same -1 default for an unset id as EnvironmentDuplicatedEventArgs.
            _EnvId = -1;
        }

        public int EnvironmentId
        {
            set { _EnvId = value; }
            get { return _EnvId; }
        }
    }

    [Serializable()]
    public class EnvironmentNewAnalysisEventArgs : EventArgs
    {
        private string _AnalysisType;
        public string AnalysisType
        {
            set { _AnalysisType = value; }
            get { return _AnalysisType; }
        }
        private string _PhysicsType;
        public string PhysicsType
        {
            set { _PhysicsType = value; }
            get { return _PhysicsType; }
        }
        private string _SolverType;
        public string SolverType
        {
            set { _SolverType = value; }
            get { return _SolverType; }
        }
        private int _EnvId;

        public EnvironmentNewAnalysisEventArgs()
        {
            // Strings start empty rather than null, so a handler can compare them without a null
            // check unless a caller sets null through a property.
            _AnalysisType = string.Empty;
            _PhysicsType = string.Empty;
            _SolverType = string.Empty;
            _EnvId = -1;
        }

        public int EnvironmentId
        {
            set { _EnvId = value; }
            get { return _EnvId; }
        }
    }

    [Serializable()]
    public class ExternalLoadGroupDeletedEventArgs : EventArgs
    {
        private int _ExternalLoadGroupId;
        public int ExternalLoadGroupId
        {
            set { _ExternalLoadGroupId = value; }
            get { return _ExternalLoadGroupId; }
        }
        private int _EnvironmentId;
        public int EnvironmentId
        {
            set { _EnvironmentId = value; }
            get { return _EnvironmentId; }
        }
        private string _ExternalDataIdentifier;
        public string ExternalDataIdentifier
        {
            set { _ExternalDataIdentifier = value; }
            get { return _ExternalDataIdentifier; }
        }
        private bool _OnAfterErase;
        public bool OnAfterErase
        {
            set { _OnAfterErase = value; }
            get { return _OnAfterErase; }
        }

        public ExternalLoadGroupDeletedEventArgs()
        {
            // Both ids start at -1, which lets a handler tell an id that was never set from one
            // that was assigned, as long as no assigned id is -1.
            _ExternalLoadGroupId = -1;
            _EnvironmentId = -1;
            _ExternalDataIdentifier = string.Empty;
            _OnAfterErase = false;
        }
    }

    [Serializable()]
    public class SolveEventArgs : EventArgs
    {
        private string solveHandlerName;
        private List<int> environmentIds;

        public SolveEventArgs()
        {
            // The list is created here and has no setter, so callers add environment ids through
            // EnvironmentIds instead of replacing the list; it starts empty.
            environmentIds = new List<int>();
        }

        public string SolveHandlerName
        {
            get { return solveHandlerName; }
            set { solveHandlerName = value; }
        }

        public List<int> EnvironmentIds
        {
            get { return environmentIds; }
        }
    }

    [Serializable()]
    public class RemoteJobInformationEventArgs : EventArgs
    {
        private string _JobId;
        public string JobId
        {
            set { _JobId = value; }
            get { return _JobId; }
        }
        private string _SolveManager;
        public string SolveManager
        {
            set { _SolveManager = value; }
            get { return _SolveManager; }
        }
        private int _DSId;
        public int DSId
        {
            set { _DSId = value; }
            get { return _DSId; }
        }

        public RemoteJobInformationEventArgs()
        {
            _JobId = string.Empty;
            _SolveManager = string.Empty;
            // Unlike the environment classes, the id defaults to 0 here rather than -1.
            _DSId = 0;
        }
    }

    /// <summary>
    /// Has no explicit constructor, so ObjectID is 0, Type holds default(WB2CellType) and File is
    /// null until set.
    /// </summary>
    [Serializable()]
    public class DataGeneratedEventArgs : EventArgs
    {
        private int _ObjId;
        public int ObjectID
        {
            set { _ObjId = value; }
            get { return _ObjId; }
        }
        private WB2CellType _type;
        public WB2CellType Type
        {
            set { _type = value; }
            get { return _type; }
        }
        private string _file;
        public string File
        {
            set { _file = value; }
            get { return _file; }
        }
    }

    [Serializable()]
    public class BeforeActionEventArgs : EventArgs
    {
        /// <summary>
        /// The constructor fixes all four values, but the two lists stay mutable through their
        /// getters, so a handler can add file names to them.
        /// </summary>
        private int _objectID;
        public int ObjectID
        {
            get { return _objectID; }
        }
        private string _contactToolDirectoryName;
        public string ContactToolDirectoryName
        {
            get { return _contactToolDirectoryName; }
        }
        private List<string> _filesToKeep;
        public List<string> FilesToKeep
        {
            get { return _filesToKeep; }
        }
        private List<string> _additionalFilesToBackup;
        public List<string> AdditionalFilesToBackup
        {
            get { return _additionalFilesToBackup; }
        }

        public BeforeActionEventArgs(int objectID, string contactToolDirectoryName, List<string> filesToKeep, List<string> additionalFilesToBackup)
        {
            _objectID = objectID;
            _contactToolDirectoryName = contactToolDirectoryName;
            // A null list is replaced by a new empty one, so neither list getter returns null; a
            // non-null list is kept by reference, so the caller sees any names a handler adds.
            if (filesToKeep != null)
                _filesToKeep = filesToKeep;
            else
                _filesToKeep = new List<string>();
            if (additionalFilesToBackup != null)
                _additionalFilesToBackup = additionalFilesToBackup;
            else
                _additionalFilesToBackup = new List<string>();
        }
    }
    #endregion
}
