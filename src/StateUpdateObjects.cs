/*
 * Immutable serializable struct pairing a DS id with an object state and a cell state; its
 * readonly fields are set only by the constructor, or are zero in a default instance.
 */
using System;

namespace Melviren.Simulation.RemoteItf
{
    [Serializable()]
    public struct StateUpdateObjects
    {
        public readonly int DSId;
        public readonly ObjectState DSObjectState;
        public readonly WB2CellState eCellState;

        public StateUpdateObjects(int DSId, ObjectState DSObjectState, WB2CellState eCellState)
        {
            this.DSId = DSId;
            this.DSObjectState = DSObjectState;
            this.eCellState = eCellState;
        }
    };
}
