/*
 * Models one crossing of the remote channel by serializing a value with BinaryFormatter and
 * deserializing it again, then checks what arrives. A SimulationCancelException keeps its Data and
 * its runtime type, so a catch for that type still matches. The data classes keep their scalars,
 * lists, dictionaries, arrays and enum values.
 */
namespace Melviren.Simulation.RemoteItf.Tests
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Runtime.Serialization.Formatters.Binary;
    using Xunit;

    public class TransferTests
    {
        /// <summary>
        /// One crossing of the remote channel: serialized on one side, deserialized on the other.
        /// </summary>
        private static T RoundTrip<T>(T value)
        {
            var formatter = new BinaryFormatter();
            using (var stream = new MemoryStream())
            {
                formatter.Serialize(stream, value);
                // Serialize leaves the stream at its end; without rewinding, Deserialize would
                // find no data and throw.
                stream.Position = 0;
                // The cast throws InvalidCastException if the value that arrives is not a T.
                return (T)formatter.Deserialize(stream);
            }
        }

        [Fact]
        public void CancelExceptionArrivesAsItsOwnType()
        {
            var thrown = new SimulationCancelException();
            thrown.Data["EnvironmentId"] = 7;
            // The static type is Exception, so the catch below succeeds only if the derived
            // runtime type survived serialization.
            Exception arrived = RoundTrip<Exception>(thrown);
            Assert.Equal(7, arrived.Data["EnvironmentId"]);

            bool caughtAsCancel = false;
            try
            {
                // Rethrowing the deserialized object lets the catch clause test its real type.
                throw arrived;
            }
            catch (SimulationCancelException)
            {
                caughtAsCancel = true;
            }

            Assert.True(caughtAsCancel);
        }

        [Fact]
        public void DataCrossesTheChannelWithItsValues()
        {
            var parameter = new CreateParameterArgs { id = "p1", Name = "Length", Value = 2.5, type = SimulationParameterType.eSimulationParameterDouble };
            // Only a few of the many positional arguments are checked below; names and lists must
            // come back with equal values.
            var legacy = RoundTrip(new LegacyDSDBData("model", "Static", "Structural", "1", "2", "3", "4", "5", "set", "db", "cad", "env", "ed", "mps",
                new List<string> { "env2" }, new List<string> { "state" }, "solver", "target", true, "images", "contact", "thermal", true,
                new List<string> { "Structural", "Thermal" }, new List<CreateParameterArgs> { parameter }, new List<CreateParameterArgs>(),
                new List<CreateParameterArgs>(), new List<object> { 1 }, new List<string> { "fig" }));
            Assert.Equal("model", legacy.ModelName);
            Assert.True(legacy.Multiphysics);
            Assert.Equal(new[] { "Structural", "Thermal" }, legacy.PhysicsList);
            Assert.Equal("p1", legacy.ParameterListModel[0].id);
            Assert.Equal(2.5, legacy.ParameterListModel[0].Value);
            Assert.Equal(SimulationParameterType.eSimulationParameterDouble, legacy.ParameterListModel[0].type);
            // An empty list arrives as an empty list, not as null.
            Assert.Empty(legacy.ParameterListEnv);

            // The dictionary key and the double arrays inside each RigidTransform must survive
            // nested serialization.
            var transforms = RoundTrip(new ModelAssemblyUpdateRigidTransformsEventArgs
            {
                RigidTransforms = new Dictionary<string, RigidTransform>
                {
                    ["part"] = new RigidTransform { Translation = new[] { 1.0, 2.0, 3.0 }, Rotation = new[] { 0.5 }, TransformOriginal = true }
                }
            });
            Assert.Equal(new[] { 1.0, 2.0, 3.0 }, transforms.RigidTransforms["part"].Translation);
            Assert.Equal(new[] { 0.5 }, transforms.RigidTransforms["part"].Rotation);
            Assert.True(transforms.RigidTransforms["part"].TransformOriginal);

            var filtering = new AnalysisFilteringEventArgs();
            filtering.AddFilter(4, "Modal", "Structural", "Iterative");
            var filter = Assert.Single(RoundTrip(filtering).AnalysisFilters);
            // DSId is a uint, so the expected tuple uses 4u; an int 4 would make the tuples differ
            // in type and the comparison fail.
            Assert.Equal((4u, "Modal", "Structural", "Iterative"), (filter.DSId, filter.AnalysisType, filter.PhysicsType, filter.SolverType));

            var state = RoundTrip(new StateUpdateObjects(9, ObjectState.kSolved, WB2CellState.kStateUpdateRequired));
            Assert.Equal((9, ObjectState.kSolved, WB2CellState.kStateUpdateRequired), (state.DSId, state.DSObjectState, state.eCellState));

            var input = RoundTrip(new UpdateSolutionInput { EnvironmentId = 5, SolveHandlerName = "local", CouplingServicePort = 8080, IsDesignPointUpdate = true });
            Assert.Equal((5, "local", 8080, true), (input.EnvironmentId, input.SolveHandlerName, input.CouplingServicePort, input.IsDesignPointUpdate));
        }
    }
}
