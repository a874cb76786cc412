/*
 * Checks the user summary reads: in cached mode, GetUser, GetProxyReviewers and GetProxies are
 * answered with a single lookup of the ObjectExplorer RBO. Delegates are then chosen from the
 * monitored base targets and added, and each RecordingRbo's call list confirms the arguments
 * passed.
 */
using System.Collections.Generic;
using Accelerator.Client.MiddleTierAccess;
using ALRIDEX.Accelerator.Common;
using ALRIDEX.Accelerator.Interfaces;
using Xunit;

namespace Accelerator.Tests
{
    /// <summary>
    /// The test sets the static RBOClient.AlternativeBroker, so it shares the collection that keeps
    /// such tests from running in parallel.
    /// </summary>
    [Collection("RBOClient")]
    public class UserSummaryTests
    {
        [Fact]
        public void TheSummaryLoadsInOneLookupAndDelegatesAreAssignedToTheUser()
        {
            var ann = new DeptCasePersonEntity(-1, 5, 50, "Ann", false, null);
            var bob = new DeptCasePersonEntity(-1, 6, 60, "Bob", false, null);
            var oe = new RecordingRbo<IRBO_ObjectExplorer>((method, args) =>
                method == "GetUser" ? ann :
                method == "GetProxyReviewers" ? new[] { bob } :
                method == "GetProxies" ? new DeptCasePersonEntity[0] : (object)null);
            // Every call on this RBO returns both people, whatever the method.
            var targets = new RecordingRbo<IRBO_MonitoredEmployees>((method, args) => new[] { ann, bob });
            var broker = new NamedBroker();
            broker.Rbos["ObjectExplorer"] = oe.Rbo;
            broker.Rbos["MonitoredEmployees"] = targets.Rbo;
            RBOClient.AlternativeBroker = broker;
            try
            {
                // The summary is read in cached mode: one lookup serves every call.
                ObjectExplorerService.EnterCachedMode();
                Assert.Same(ann, ObjectExplorerService.GetUser(5, false));
                Assert.Equal(new[] { bob }, ObjectExplorerService.GetProxyReviewers(5));
                Assert.Empty(ObjectExplorerService.GetProxies(5));
                ObjectExplorerService.ExitCachedMode();
                // Only one broker lookup, for ObjectExplorer, shows that the three reads in cached
                // mode reused one RBO.
                Assert.Equal(new[] { "ObjectExplorer" }, broker.Asked);

                // Delegates are picked among the base targets, users only.
                Assert.Equal(2, new List<DeptCasePersonEntity>(MonitoredEmployeesService.GetBaseTargets(false)).Count);
                ObjectExplorerService.AddDelegates(5, new List<IPickable> { bob }, true);

                // The delegate list is recorded by name in brackets, so "[Bob]" shows exactly one
                // delegate was passed.
                Assert.Equal(new[] { "GetUser(5,False)", "GetProxyReviewers(5)", "GetProxies(5)", "AddDelegates(5,[Bob],True)" }, oe.Calls);
                Assert.Equal(new[] { "GetBaseTargets(False)" }, targets.Calls);
            }
            finally
            {
                // Exiting again here leaves cached mode off even when an assertion above fails.
                ObjectExplorerService.ExitCachedMode();
                RBOClient.AlternativeBroker = null;
            }
        }
    }
}
