/*
 * Serializable event data describing a cell state change: a DS id, a cell type, two flags that
 * narrow the kind of change, and four lists of object ids, object CLSIDs, property DISPIDs and
 * suppression flags.
 */
namespace Melviren.Simulation.RemoteItf
{
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Event Argument to notify whether cell state has been changed or not
    /// Used by Dependendant Cell Projects.
    /// </summary>
    [Serializable()]
    public class CellStateChangeEventArgs : EventArgs
    {
        public int DSId;
        public WB2CellType CellType;
        public bool IsDataTransferOnlyChange;
        public bool IsContactToolOnlyChange;
        public List<uint> ObjectIDs;
        public List<uint> ObjectCLSIDs;
        public List<uint> PropertyDISPIDs;
        public List<bool> ObjectSuppressed;

        /// <summary>
        /// Defaults are id 0, kCellUnknown, both flags false and every list null, so a reader must
        /// check each list for null before using it.
        /// </summary>
        public CellStateChangeEventArgs()
        {
            DSId = 0;
            CellType = WB2CellType.kCellUnknown;
            IsDataTransferOnlyChange = false;
            IsContactToolOnlyChange = false;
            ObjectIDs = null;
            ObjectCLSIDs = null;
            PropertyDISPIDs = null;
            ObjectSuppressed = null;
        }

        /// <summary>
        /// Stores the given lists by reference without checking for null or comparing their
        /// lengths.
        /// </summary>
        public CellStateChangeEventArgs(int dsId, WB2CellType cellType, bool isDataTransferOnlyChange, bool isContactToolOnlyChange, List<uint> objectIds, List<uint> objectCLSIDs, List<uint> propertyDISPIDs, List<bool> objectSuppressed)
        {
            DSId = dsId;
            CellType = cellType;
            IsDataTransferOnlyChange = isDataTransferOnlyChange;
            IsContactToolOnlyChange = isContactToolOnlyChange;
            ObjectIDs = objectIds;
            ObjectCLSIDs = objectCLSIDs;
            PropertyDISPIDs = propertyDISPIDs;
            ObjectSuppressed = objectSuppressed;
        }
    }
}
