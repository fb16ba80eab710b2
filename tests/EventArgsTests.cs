/*
 * Tests the rules of the event-args classes. AnalysisFilteringEventArgs keeps filters in the order
 * added, duplicates included, and a list of CreateParameterArgs sorts by id.
 * ImportTraceMappingArgs forwards progress to its host object and ignores calls when that object
 * is null. Constructors that take lists replace null with an empty list but keep a given list by
 * reference.
 */
namespace Melviren.Simulation.RemoteItf.Tests
{
    using System.Collections.Generic;
    using System.Linq;
    using Melmedex.Common.Interop.DSWBApplet;
    using Xunit;

    /// <summary>
    /// The host's object that receives the progress of a trace-mapping import.
    /// </summary>
    public class ProgressRecorder : IDSTraceMappingImportArgs
    {
        public List<string> Calls = new List<string>();

        public void UpdateProgress(int percent, string message)
        {
            // Each call is stored as "percent% message", so 50 and "reading" become "50% reading".
            Calls.Add(percent + "% " + message);
        }
    }

    public class EventArgsTests
    {
        [Fact]
        public void AddFilterKeepsOrderAndDuplicates()
        {
            var args = new AnalysisFilteringEventArgs();

            args.AddFilter(1, "Static Structural", "Structural", "Direct");
            args.AddFilter(2, "Modal", "Structural", "Iterative");
            // The same DSId and values are appended again rather than merged, giving three
            // entries.
            args.AddFilter(1, "Static Structural", "Structural", "Direct");

            Assert.Equal(
                new[] { "1 Static Structural Structural Direct", "2 Modal Structural Iterative", "1 Static Structural Structural Direct" },
                args.AnalysisFilters.Select(f => f.DSId + " " + f.AnalysisType + " " + f.PhysicsType + " " + f.SolverType));
        }

        [Fact]
        public void ParameterArgsSortById()
        {
            var list = new List<CreateParameterArgs>
            {
                new CreateParameterArgs { id = "p3" },
                new CreateParameterArgs { id = "p1" },
                new CreateParameterArgs { id = "p2" },
            };

            // List.Sort uses the default comparer, so CreateParameterArgs must be comparable;
            // otherwise Sort would throw InvalidOperationException.
            list.Sort();

            Assert.Equal(new[] { "p1", "p2", "p3" }, list.Select(p => p.id));
        }

        [Fact]
        public void UpdateProgressReachesTheHostObject()
        {
            var recorder = new ProgressRecorder();
            var args = new ImportTraceMappingArgs(recorder);

            args.UpdateProgress(50, "reading");
            args.UpdateProgress(100, "done");

            Assert.Equal(new[] { "50% reading", "100% done" }, recorder.Calls);
        }

        [Fact]
        public void UpdateProgressWithoutHostObjectDoesNothing()
        {
            // Record.Exception returns null when the action throws nothing.
            Assert.Null(Record.Exception(() => new ImportTraceMappingArgs(null).UpdateProgress(10, "ignored")));
        }

        [Fact]
        public void ArgumentListsAndBusyFlagFollowTheirRules()
        {
            var before = new BeforeActionEventArgs(1, "dir", null, null);
            Assert.Empty(before.FilesToKeep);
            Assert.Empty(before.AdditionalFilesToBackup);
            var keep = new List<string> { "a" };
            var backup = new List<string> { "b" };
            before = new BeforeActionEventArgs(1, "dir", keep, backup);
            // Same, not Equal: the args hold the caller's list itself, so later changes to that
            // list show through the args.
            Assert.Same(keep, before.FilesToKeep);
            Assert.Same(backup, before.AdditionalFilesToBackup);

            Assert.Empty(new RegisterFileEventArgs(1, 2, null).FilesToRegister);
            Assert.Same(keep, new RegisterFileEventArgs(1, 2, keep).FilesToRegister);

            Assert.Empty(new PhysicsTypeModifiedEventArgs(3, null).PhysicsTypeColl);
            Assert.Same(keep, new PhysicsTypeModifiedEventArgs(3, keep).PhysicsTypeColl);

            // The second constructor argument alone sets AllowBusyAPICall.
            Assert.True(new FileSelectionEventArgs("f", true).AllowBusyAPICall);
            Assert.False(new FileSelectionEventArgs("f", false).AllowBusyAPICall);
        }
    }
}
