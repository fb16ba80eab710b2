// Stand-in for the outside assembly that holds Melmedex.Common.Interop.ModelAssembly; no registry
// serves it. ModelAssemblyUpdateRigidTransformsEventArgs uses the type, but none of its members.
namespace Melmedex.Common.Interop.ModelAssembly
{
    public enum ModelAssemblyAlignmentAction
    {
    }
}
