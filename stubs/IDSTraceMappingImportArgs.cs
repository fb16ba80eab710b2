// Stand-in for the outside assembly that holds Melmedex.Common.Interop.DSWBApplet; no registry
// serves it. Only the member that ImportTraceMappingArgs calls is declared.
namespace Melmedex.Common.Interop.DSWBApplet
{
    /// <summary>
    /// Implemented by the host, which receives the progress of a trace-mapping import.
    /// </summary>
    public interface IDSTraceMappingImportArgs
    {
        void UpdateProgress(int percent, string message);
    }
}
