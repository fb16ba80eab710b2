/*
 * Checks the contract between a host and the remote interfaces. Handler methods bound to the
 * CallBack delegate must receive the exact sender and args instances they were raised with. A
 * DispatchProxy built for ISimulationHelper forwards each call by name to HelperHost and carries
 * the ref output back to the caller. Two pairs of same-named enums in different namespaces must
 * map each value to the member of the same name when cast through int.
 */
namespace Melviren.Simulation.RemoteItf.Tests
{
    using System;
    using System.Collections.Generic;
    using System.Reflection;
    using Xunit;

    /// <summary>
    /// The host's side of the handler interfaces: each handler casts the args it is handed.
    /// </summary>
    public class ParameterHandlers : ISimulationParameterEventHandlers, ISimulationStateEngineEventHandlers
    {
        /// <summary>
        /// Only OnCreateParameter and OnCellModified record anything; both write Sender, so it
        /// holds whichever of the two ran last.
        /// </summary>
        public object Sender;
        public CreateParameterArgs Created;
        public CellStateChangeEventArgs Modified;

        public void OnCreateParameter(object sender, EventArgs eventArgs)
        {
            Sender = sender;
            Created = (CreateParameterArgs)eventArgs;
        }

        public void OnCellModified(object sender, EventArgs eventArgs)
        {
            Sender = sender;
            Modified = (CellStateChangeEventArgs)eventArgs;
        }

        public void OnOutputParameterChanged(object sender, EventArgs eventArgs) { }
        public void OnRemoveParameter(object sender, EventArgs eventArgs) { }
        public void OnActivateParametersSummaryView(object sender, EventArgs eventArgs) { }
        public void OnCADParameterValueChanged(object sender, EventArgs eventArgs) { }
        public void OnCellOutputsGenerated(object sender, EventArgs eventArgs) { }
        public void OnCellAttentionRequired(object sender, EventArgs eventArgs) { }
        public void OnStateAgnosticDatabaseChange(object sender, EventArgs eventArgs) { }
        public void OnCellSolvedRemotelyAwaitingDownload(object sender, EventArgs eventArgs) { }
    }

    /// <summary>
    /// The host's implementation of the ISimulationHelper calls that the tests make.
    /// </summary>
    public class HelperHost
    {
        public CellUpdateStatus UpdateSolution(UpdateSolutionInput input, ref UpdateSolutionOutput output)
        {
            // Replaces the caller's output with a new object built from the old JobId, so "given"
            // with EnvironmentId 7 becomes "given->7"; the test sees this only if the ref result
            // travels back through the proxy.
            output = new UpdateSolutionOutput { JobId = output.JobId + "->" + input.EnvironmentId };
            return CellUpdateStatus.UpdateFailed;
        }
    }

    /// <summary>
    /// Stands for the remote proxy: each call on the interface goes to the host's method of that name.
    /// </summary>
    public class RemoteHelperProxy : DispatchProxy
    {
        public HelperHost Host = new HelperHost();

        protected override object Invoke(MethodInfo targetMethod, object[] args)
        {
            // Methods are matched by name alone. MethodInfo.Invoke writes a ref result back into
            // args, and DispatchProxy copies args back into the caller's ref parameters, which is
            // how UpdateSolution's output reaches the test.
            return Host.GetType().GetMethod(targetMethod.Name).Invoke(Host, args);
        }
    }

    public class ContractTests
    {
        [Fact]
        public void HandlerBoundThroughCallBackReceivesTheArgsItWasRaisedWith()
        {
            var handlers = new ParameterHandlers();
            var created = new CreateParameterArgs { id = "p1" };
            var modified = new CellStateChangeEventArgs();

            CallBack onCreate = handlers.OnCreateParameter;
            CallBack onModified = handlers.OnCellModified;
            onCreate(this, created);
            onModified(this, modified);

            Assert.Same(this, handlers.Sender);
            Assert.Same(created, handlers.Created);
            Assert.Same(modified, handlers.Modified);
        }

        [Fact]
        public void CallThroughHelperProxyReachesHostAndHandsBackRefOutput()
        {
            // Create needs RemoteHelperProxy to be unsealed and to have a parameterless
            // constructor; the field initializer gives each proxy its own HelperHost.
            ISimulationHelper helper = DispatchProxy.Create<ISimulationHelper, RemoteHelperProxy>();
            var output = new UpdateSolutionOutput { JobId = "given" };

            CellUpdateStatus status = helper.UpdateSolution(new UpdateSolutionInput { EnvironmentId = 7 }, ref output);

            Assert.Equal(CellUpdateStatus.UpdateFailed, status);
            Assert.Equal("given->7", output.JobId);
        }

        [Fact]
        public void ParameterEnumsKeepTheirNamesWhenCastThroughInt()
        {
            AssertNamesKeptThroughInt<Melmedex.Simulation.RemoteItf.SimulationParameterType, SimulationParameterType>();
            AssertNamesKeptThroughInt<Melmedex.Simulation.RemoteItf.SimulationParameterAccess, SimulationParameterAccess>();
        }

        private static void AssertNamesKeptThroughInt<TFrom, TTo>() where TFrom : struct, Enum where TTo : struct, Enum
        {
            // Equal counts plus the per-value check below mean every TFrom value has a same-named
            // TTo member; a TTo without a member at that number would print the number instead,
            // and the check would fail.
            Assert.Equal(Enum.GetValues<TTo>().Length, Enum.GetValues<TFrom>().Length);
            foreach (TFrom value in Enum.GetValues<TFrom>())
            {
                Assert.Equal(value.ToString(), ((TTo)Enum.ToObject(typeof(TTo), Convert.ToInt32(value))).ToString());
            }
        }
    }
}
