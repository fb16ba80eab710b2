/*
 * Serializable event payload for importing a trace mapping: it holds a file name and an
 * environment id, and passes progress reports on to the import arguments object given at
 * construction.
 */
using System;
using Melmedex.Common.Interop.DSWBApplet;

namespace Melviren.Simulation.RemoteItf
{
    [Serializable]
    public class ImportTraceMappingArgs : EventArgs
    {
        private String _Filename;
        private Int32 _EnvId;
        private IDSTraceMappingImportArgs _args;

        public ImportTraceMappingArgs(IDSTraceMappingImportArgs args)
        {
            _args = args;
            _Filename = String.Empty;
            _EnvId = -1;

        }

        public void UpdateProgress(Int32 percent, String message)
        {
            // With a null import arguments object, progress reports are silently dropped.
            if (_args != null)
            {
                _args.UpdateProgress(percent, message);
            }
        }

        //Properties

        public String Filename { get => _Filename; set => _Filename = value; }
        public Int32 EnvironmentId { get => _EnvId; set => _EnvId = value; }
    }
}
