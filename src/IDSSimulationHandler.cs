namespace Melviren.Simulation.RemoteItf
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>
    /// Workbench event handler.
    /// Workbench calls back into these functions when certain events happen to cells.
    /// </summary>

    #region IEventHandlers

    public interface ISimulationEventHandlers
    {
        /// <summary>
        /// Each Analysis (Multiphysics and Single Physics) has own Event
        /// </summary>
        /// <param name="sender">sender of event</param>
        /// <param name="eventArgs">args for this event</param>
        void OnAfterSave(object sender, EventArgs eventArgs);

        /// <summary>
        /// Each Analysis (Multiphysics and Single Physics)  has own Event
        /// </summary>
        /// <param name="sender">sender of event</param>
        /// <param name="eventArgs">args for this event</param>
        void OnActivateEDAWorkspace(object sender, EventArgs eventArgs);

        /// <summary>
        /// Each Analysis (Multiphysics and Single Physics) has own Event
        /// </summary>
        /// <param name="sender">sender of event</param>
        /// <param name="eventArgs">args for this event</param>
        void OnTemporaryDatabaseSave(object sender, EventArgs eventArgs);

        /// <summary>
        /// Each Analysis (Multiphysics and Single Physics) has own Event
        /// </summary>
        /// <param name="sender">sender of event</param>
        /// <param name="eventArgs">args for this event</param>
        void OnCaptionChanged(object sender, EventArgs eventArgs);

        /// <summary>
        /// Each Analysis (Multiphysics and Single Physics) has own Event
        /// </summary>
        /// <param name="sender">sender of event</param>
        /// <param name="eventArgs">args for this event</param>
        void OnEnvironmentDuplicated(object sender, EventArgs eventArgs);

        /// <summary>
        /// Each Analysis (Multiphysics and Single Physics) has own Event
        /// </summary>
        /// <param name="sender">sender of event</param>
        /// <param name="eventArgs">args for this event</param>
        void OnEnvironmentDeleted(object sender, EventArgs eventArgs);

        /// <summary>
        /// Each Analysis (Multiphysics and Single Physics) has own Event
        /// </summary>
        /// <param name="sender">sender of event</param>
        /// <param name="eventArgs">args for this event</param>
        void OnEnvironmentNewAnalysis(object sender, EventArgs eventArgs);

        /// <summary>
        /// Each Analysis (Multiphysics and Single Physics) has own Event
        /// </summary>
        /// <param name="sender">sender of event</param>
        /// <param name="eventArgs">args for this event</param>
        void OnDataGenerated(object sender, EventArgs eventArgs);

        /// <summary>
        /// Each Analysis (Multiphysics and Single Physics) has own Event
        /// </summary>
        /// <param name="sender">sender of event</param>
        /// <param name="eventArgs">args for this event</param>
        void OnAddCADMaterials(object sender, EventArgs eventArgs);

        /// <summary>
        /// Each Analysis (Multiphysics and Single Physics)  has own Event
        /// </summary>
        /// <param name="sender">sender of event</param>
        /// <param name="eventArgs">args for this event</param>
        void OnFileSaveProject(object sender, EventArgs eventArgs);

        /// <summary>
        /// Each Analysis (Multiphysics and Single Physics)  has own Event
        /// </summary>
        /// <param name="sender">sender of event</param>
        /// <param name="eventArgs">args for this event</param>
        void OnExternalLoadGroupDeleted(object sender, EventArgs eventArgs);

        void OnAddMessage(object sender, EventArgs eventArgs);

        void OnRefreshData(object sender, EventArgs eventArgs);

        void OnSolve(object sender, EventArgs e);

        void OnFutureIntentChanged(object sender, EventArgs e);

        void OnRequestACLERelease(object sender, EventArgs e);

        /// <summary>
        /// Each Analysis (Multiphysics and Single Physics)  has own Event
        /// </summary>
        /// <param name="sender">sender of event</param>
        /// <param name="e">Event arguments</param>
        void OnACLECheckedOut(object sender, EventArgs e);

        /// <summary>
        /// Each Analysis (Multiphysics and Single Physics) has own Event
        /// </summary>
        /// <param name="sender">sender of event</param>
        /// <param name="e">Event arguments</param>
        void OnACLECheckedIn(object sender, EventArgs e);

        void OnBackupFiles(object sender, EventArgs e);

        void OnBeforeCleanContactTool(object sender, EventArgs e);

        void OnUpdateMeshCell(object sender, EventArgs eventArgs);

        void OnSolveComplete(object sender, EventArgs e);

        void OnDownloadResultsComplete(object sender, EventArgs e);

        void OnEnableStoppableOperation(object sender, EventArgs eventArgs);

        void OnDisableStoppableOperation(object sender, EventArgs eventArgs);

        void OnSolveHandlersChanged(object sender, EventArgs eventArgs);

        /// <summary>
        /// Each Analysis (Multiphysics and Single Physics)  has own Event
        /// </summary>
        /// <param name="sender">sender of event</param>
        /// <param name="eventArgs">args for this event</param>
        void OnSelectiveGeometryUpdate(object sender, EventArgs eventArgs);

        void OnWorkbenchJournalExecute(object sender, EventArgs eventArgs);

        void OnMechanicalWantsToHide(object sender, EventArgs eventArgs);
        /// <summary>
        /// Each Analysis (Multiphysics and Single Physics) has own Event
        /// </summary>
        void OnLightGeometryRetrievalComplete(object sender, EventArgs eventArgs);
        /// <summary>
        /// Each Analysis (Multiphysics and Single Physics) has own Event
        /// </summary>
        void OnModelAssemblyUpdateRigidTransforms(object sender, EventArgs eventArgs);

        void OnJobAdded(object sender, EventArgs eventArgs);

        void OnJobRemoved(object sender, EventArgs eventArgs);

        void OnCondensedGeometryEmptyPath(object sender, EventArgs eventArgs);

        void OnMeshFileEmptyPath(object sender, EventArgs eventArgs);

        void OnPhysicsTypeModified(object sender, EventArgs eventArgs);
    }
    #endregion

    #region Exceptions

    /// <summary>
    /// Internal exception to handle cancel without generate message
    /// </summary>
    [Serializable()]
    public class SimulationCancelException : Exception
    {
        #region Constructors

        /// <summary>
        /// An empty body: both the base message and inner exception stay at their defaults.
        /// </summary>
        public SimulationCancelException() { }

        /// <summary>
        /// Restores the base exception's state, so a deserialized instance keeps its message and data.
        /// </summary>
        protected SimulationCancelException(SerializationInfo info, StreamingContext context) : base(info, context) { }

        /// <summary>
        /// Writes the base exception's state, which the deserialization constructor reads back.
        /// </summary>
        public override void GetObjectData(SerializationInfo info, StreamingContext context) { base.GetObjectData(info, context); }

        #endregion
    }
    #endregion
}
