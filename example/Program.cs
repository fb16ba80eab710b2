/*
 * Runs a host's part from the command line: each argument of the form Analysis:Physics:Solver
 * becomes one analysis filter. The filters are added when the host's handler is invoked through a
 * CallBack delegate with fresh AnalysisFilteringEventArgs. They are then printed in order, and one
 * progress step per filter is sent through ImportTraceMappingArgs to the same host object, whose
 * UpdateProgress writes it to the console. Bad or missing arguments end the run with exit code 1.
 */
namespace Melviren.Simulation.RemoteItf.Example
{
    using System;
    using Melmedex.Common.Interop.DSWBApplet;

    /// <summary>
    /// Does a host's part: handles the analysis-filtering event and receives import progress.
    /// </summary>
    public class ExampleHost : IDSTraceMappingImportArgs
    {
        private readonly string[][] _Specs;

        public ExampleHost(string[][] specs)
        {
            _Specs = specs;
        }

        /// <summary>
        /// Adds one filter per {analysis, physics, solver} spec, with DSIds 1, 2, ... in order.
        /// </summary>
        public void OnFilterAnalysis(object sender, EventArgs eventArgs)
        {
            // The cast throws InvalidCastException if the handler is raised with any other
            // EventArgs type.
            var filtering = (AnalysisFilteringEventArgs)eventArgs;
            for (int i = 0; i < _Specs.Length; i++)
            {
                string[] parts = _Specs[i];
                // Main's check guarantees three parts; empty parts, as in "Modal::Direct", pass
                // through unchanged.
                filtering.AddFilter((uint)(i + 1), parts[0], parts[1], parts[2]);
            }
        }

        public void UpdateProgress(int percent, string message)
        {
            Console.WriteLine(percent + "% " + message);
        }
    }

    public static class Program
    {
        public static int Main(string[] args)
        {
            string[][] specs = Array.ConvertAll(args, a => a.Split(':'));
            // "Modal:Structural:Iterative" splits into three parts, while "Modal:Structural" gives
            // two and "a:b:c:d" gives four; any one such argument rejects the whole run.
            if (specs.Length == 0 || Array.Exists(specs, parts => parts.Length != 3))
            {
                Console.Error.WriteLine("usage: dotnet run --project example -- Analysis:Physics:Solver [Analysis:Physics:Solver ...]");
                return 1;
            }

            var host = new ExampleHost(specs);
            CallBack filterAnalysis = host.OnFilterAnalysis;
            var filtering = new AnalysisFilteringEventArgs();
            filterAnalysis(null, filtering);
            foreach (AnalysisFilteringEventArgs.AnalysisFilter filter in filtering.AnalysisFilters)
            {
                Console.WriteLine(filter.DSId + ": " + filter.AnalysisType + " / " + filter.PhysicsType + " / " + filter.SolverType);
            }

            var import = new ImportTraceMappingArgs(host);
            int count = filtering.AnalysisFilters.Count;
            // Integer division gives the percent, so three filters report 33, 66 and 100; the last
            // step is always 100 because count*100/count is exact.
            for (int k = 1; k <= count; k++)
            {
                import.UpdateProgress(k * 100 / count, filtering.AnalysisFilters[k - 1].AnalysisType);
            }
            return 0;
        }
    }
}
