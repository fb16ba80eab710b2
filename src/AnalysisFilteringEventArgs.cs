/*
 * Serializable event data holding a list of analysis filters, each made of a DS id plus analysis,
 * physics and solver type strings. The constructor creates the list empty, and AddFilter appends
 * one new filter per call. Nothing checks for repeats, so two calls with the same values add two
 * equal entries.
 */
namespace Melviren.Simulation.RemoteItf
{
    using System;
    using System.Collections.Generic;

    [Serializable()]
    public class AnalysisFilteringEventArgs : EventArgs
    {
        [Serializable()]
        public class AnalysisFilter
        {
            public string AnalysisType;
            public string PhysicsType;
            public string SolverType;
            public uint DSId;

            /// <summary>
            /// Leaves every string null and DSId at zero.
            /// </summary>
            public AnalysisFilter()
            {
            }

            public AnalysisFilter(uint DSId, string analysisType, string physicsType, string solverType)
            {
                AnalysisType = analysisType;
                PhysicsType = physicsType;
                SolverType = solverType;
                this.DSId = DSId;
            }
        }

        public List<AnalysisFilter> AnalysisFilters;

        public AnalysisFilteringEventArgs()
            : base()
        {
            // Created here so AddFilter can append without a null check; a caller that assigns
            // null to this public field makes the next AddFilter throw.
            AnalysisFilters = new List<AnalysisFilter>();
        }

        public void AddFilter(uint DSId, string analysisType, string physicsType, string solverType)
        {
            AnalysisFilters.Add(new AnalysisFilter(DSId, analysisType, physicsType, solverType));
        }

    }
}
