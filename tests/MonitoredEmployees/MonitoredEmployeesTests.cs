/*
 * Checks that MonitoredEmployeesService hands each call to the server's MonitoredEmployees object
 * and returns its answers. Serve registers a RecordingRbo under that name in a NamedBroker and
 * installs it as the static alternative broker, which each test clears in finally. The recorder's
 * call strings show each method with the arguments as sent, so the expected lists pin both order
 * and values. A server validation failure must reach the caller as thrown.
 */
using System.Collections.Generic;
using Accelerator.Client.MiddleTierAccess;
using ALRIDEX.Accelerator.Common;
using ALRIDEX.Accelerator.Interfaces;
using Xunit;

namespace Accelerator.Tests
{
    [Collection("RBOClient")]
    public class MonitoredEmployeesTests
    {
        static MonitoredEmployeeEntity Monitored(string name, int id, bool isGroup)
        {
            // Only the name, the ID and the group flag vary; the second argument is the ID divided
            // by ten, so 50 gives 5 and 60 gives 6.
            return new MonitoredEmployeeEntity(name, id / 10, id, false, isGroup, false, 7, 0, false, 0,
                MonitoringPercentageEntity.Empty, MonitoringPercentageEntity.Empty);
        }

        static RecordingRbo<IRBO_MonitoredEmployees> Serve(System.Func<string, object[], object> answer)
        {
            var rbo = new RecordingRbo<IRBO_MonitoredEmployees>(answer);
            var broker = new NamedBroker();
            broker.Rbos["MonitoredEmployees"] = rbo.Rbo;
            RBOClient.AlternativeBroker = broker;
            return rbo;
        }

        [Fact]
        public void TheDepartmentsMonitoredEmployeesAndGroupsAreListedAddedAndRemoved()
        {
            var ann = Monitored("Ann", 50, false);
            var traders = Monitored("Traders", 60, true);
            var bob = new DeptCasePersonEntity(-1, 7, 70, "Bob", false, null);
            // The reply is picked by method name, and any other method, such as the add and remove
            // calls, gets null.
            var rbo = Serve((method, args) =>
                method == "GetMonitoredEmployees" ? new[] { ann } :
                method == "GetMonitoredEmployeeGroups" ? new[] { traders } :
                method == "GetBaseTargets" ? new[] { bob } : (object)null);
            try
            {
                Assert.Equal(new[] { ann }, MonitoredEmployeesService.GetMonitoredEmployees(7));
                Assert.Equal(new[] { traders }, MonitoredEmployeesService.GetMonitoredEmployeeGroups(7));
                Assert.Equal(new[] { bob }, MonitoredEmployeesService.GetBaseTargets(false));
                MonitoredEmployeesService.AddEmployees(7, new List<IPickable> { bob });
                MonitoredEmployeesService.RemoveMonitoredEmployee(7, 60, true);

                // One server call is expected per service call, in the same order; the added list
                // is recorded by its members' names.
                Assert.Equal(new[] { "GetMonitoredEmployees(7)", "GetMonitoredEmployeeGroups(7)", "GetBaseTargets(False)",
                    "AddEmployees(7,[Bob])", "RemoveMonitoredEmployee(7,60,True)" }, rbo.Calls);
            }
            finally { RBOClient.AlternativeBroker = null; }
        }

        [Fact]
        public void ThePolicyIsSavedAndTheExceptionStatusGivenAndTakenAway()
        {
            MonitoringPercentageEntity saved = null;
            var rbo = Serve((method, args) =>
            {
                // The third argument is the policy, kept so the test can check that the same
                // instance reached the server.
                if (method == "UpdateMonitoringPolicy") { saved = (MonitoringPercentageEntity)args[2]; }
                return null;
            });
            try
            {
                var policy = new MonitoringPercentageEntity(10, -1, -1, -1, -1, -1, -1, -1, -1, -1, -1, true);
                MonitoredEmployeesService.UpdateMonitoringPolicy(7, 50, policy, false);
                // These IDs come in the opposite order to the other calls, and the recorded call
                // shows they are passed as given. The empty string leaves nothing between the last
                // comma and the bracket.
                MonitoredEmployeesService.MakeException(50, 7, string.Empty);
                MonitoredEmployeesService.RemoveExceptionStatus(7, 50, true);

                Assert.Same(policy, saved);
                Assert.Equal(new[] { "UpdateMonitoringPolicy(7,50," + policy + ",False)", "MakeException(50,7,)",
                    "RemoveExceptionStatus(7,50,True)" }, rbo.Calls);
            }
            finally { RBOClient.AlternativeBroker = null; }
        }

        [Fact]
        public void AServerValidationFailureOfThePolicyReachesTheCaller()
        {
            // The save maps the failure onto the policy's fields, so the service must not swallow it.
            Serve((method, args) => { throw new AccServerValidationFailedException("Validation_AllOrNothing"); });
            try
            {
                var ex = Assert.Throws<AccServerValidationFailedException>(() =>
                    MonitoredEmployeesService.UpdateMonitoringPolicy(7, 50, MonitoringPercentageEntity.Empty, false));
                Assert.Equal("Validation_AllOrNothing", ex.Message);
            }
            finally { RBOClient.AlternativeBroker = null; }
        }
    }
}
