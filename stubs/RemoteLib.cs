// Stand-in for the outside assembly Melviren.ModelConverter.RemoteLib; no registry serves it.
// ISimulationHelper names these types in its signatures and uses none of their members.
namespace Melviren.ModelConverter.RemoteLib
{
    using System;

    [Serializable()]
    public class ModelAssemblyFileOptions
    {
    }

    [Serializable()]
    public class MeshFileOptions
    {
    }

    [Serializable()]
    public class ConversionOptions
    {
    }

    [Serializable()]
    public class ModelAssemblyOutput
    {
    }

    [Serializable()]
    public class AssemblyOptions
    {
    }
}
