/*
 * Serializable, read-only event payload with an object id, a DispID value and the files to
 * register, all set at construction.
 */
using System;
using System.Collections.Generic;

namespace Melviren.Simulation.RemoteItf
{
    [Serializable]
    public class RegisterFileEventArgs : EventArgs
    {
        private List<String> _filesToRegister;
        private int _objectID;
        private int _dispID;


        public RegisterFileEventArgs(int objectID, int dispID, List<String> filesToRegister)
        {
            _objectID = objectID;
            _dispID = dispID;
            // A null list becomes an empty one, so FilesToRegister never returns null; a list that
            // is passed in is stored by reference, not copied.
            if (filesToRegister != null)
                _filesToRegister = filesToRegister;
            else
                _filesToRegister = new List<string>();
        }

        //properties
        public List<String> FilesToRegister { get { return _filesToRegister; } }
        public int ObjectID { get { return _objectID; } }
        public int DispID { get { return _dispID; } }


    }
}
