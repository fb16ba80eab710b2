namespace Melviren.Simulation.RemoteItf
{
    using System;

    [Serializable()]
    public class WorkbenchJournalExecuteEventArgs : EventArgs
    {
        /// <summary>
        /// Stores a workbench journal for Execution
        /// </summary>
        public string WorkbenchJournal;
    }
}
