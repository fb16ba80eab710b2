/*
 * Three serializable option classes, each holding an output file name, an entity type string, a
 * unit system string and a scale factor. ModalCdbOptions adds a mode number, while RBDOptions and
 * StaticCdbOptions add a time value instead and have the same fields. Each class has an empty
 * constructor, which leaves strings null and numbers zero, and a constructor that copies all five
 * values.
 */
namespace Melviren.Simulation.RemoteItf
{
    using System;

    [Serializable()]
    public class ModalCdbOptions
    {
        public string OutputFileName;
        public string EntityType;      // 2 -> mesh based, 3 -> TAUOption
        public string UnitSystem;      // nmm, SI, CGS, bft
        public int mode;              // mode no.
        public double ScaleFactor;     // scale factor

        public ModalCdbOptions()
        {
        }

        public ModalCdbOptions(string outputFileName, string entityType, string unitSystem, int mode, double scaleFactor)
        {
            OutputFileName = outputFileName;
            EntityType = entityType;
            UnitSystem = unitSystem;
            // The this. prefix is needed because the parameter has the same name as the field;
            // without it the parameter would be assigned to itself and the field would stay zero.
            this.mode = mode;
            ScaleFactor = scaleFactor;
        }
    }

    [Serializable()]
    public class RBDOptions
    {
        public string OutputFileName;
        public string EntityType;      // 2 -> mesh based, 3 -> TAUOption
        public string UnitSystem;      // nmm, SI, CGS, bft
        public double Time;
        public double ScaleFactor;     // scale factor

        public RBDOptions()
        {
        }

        public RBDOptions(string outputFileName, string entityType, string unitSystem, double time, double scaleFactor)
        {
            OutputFileName = outputFileName;
            EntityType = entityType;
            UnitSystem = unitSystem;
            Time = time;
            ScaleFactor = scaleFactor;
        }
    }

    /// <summary>
    /// Same layout as RBDOptions, but the two are distinct types, so an instance of one cannot be
    /// passed where the other is expected.
    /// </summary>
    [Serializable()]
    public class StaticCdbOptions
    {
        public string OutputFileName;
        public string EntityType;      // 2 -> mesh based, 3 -> TAUOption
        public string UnitSystem;      // nmm, SI, CGS, bft
        public double Time;
        public double ScaleFactor;     // scale factor

        public StaticCdbOptions()
        {
        }

        public StaticCdbOptions(string outputFileName, string entityType, string unitSystem, double time, double scaleFactor)
        {
            OutputFileName = outputFileName;
            EntityType = entityType;
            UnitSystem = unitSystem;
            Time = time;
            ScaleFactor = scaleFactor;
        }
    }

}
