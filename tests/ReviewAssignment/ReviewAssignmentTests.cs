/*
 * Checks that the case and review-assignment service calls reach the right remote object, with
 * their arguments, in order. Each test puts a recording fake under a service name in a NamedBroker
 * and sets that broker as RBOClient.AlternativeBroker. It then calls the static service methods,
 * compares the recorded calls, and clears the broker in finally.
 */
using System.Collections;
using System.Collections.Generic;
using Accelerator.Client.MiddleTierAccess;
using ALRIDEX.Accelerator.Case;
using ALRIDEX.Accelerator.Common;
using ALRIDEX.Accelerator.Interfaces;
using Xunit;

namespace Accelerator.Tests
{
    /// <summary>
    /// The broker is static and shared. xUnit does not run tests in one collection in parallel, so
    /// these tests cannot replace each other's AlternativeBroker while they run.
    /// </summary>
    [Collection("RBOClient")]
    public class ReviewAssignmentTests
    {
        [Fact]
        public void ACasesReviewersAreLoadedAndItsItemsAssignedMovedAndRemoved()
        {
            var ds = new AssignmentDS();
            ds.Assignment.AddAssignmentRow(7, "Ann", 3, 1, 2, 0, 3);
            // Only GetAssignmentDetails gets an answer, the dataset. Every other call gets null.
            var rbo = new RecordingRbo<IRBO_ReviewAssignment>((method, args) => method == "GetAssignmentDetails" ? ds : null);
            var broker = new NamedBroker();
            broker.Rbos["ReviewAssignment"] = rbo.Rbo;
            RBOClient.AlternativeBroker = broker;
            try
            {
                Assert.Same(ds, ReviewAssignmentService.GetAssignmentDetails(5));
                ReviewAssignmentService.AssignItemsByMark(5, 7, AssignMarkFilter.Unmarked, 2);
                ReviewAssignmentService.MoveAssignedItems(5, 7, 8, AssignMarkFilter.All, 1);
                ReviewAssignmentService.AssignItemsByItemSet(5, 42, 7);
                ReviewAssignmentService.AutoAssignItems(5, new List<int> { 7, 8 });
                ReviewAssignmentService.RemoveAllAssignedItems(5, new List<int> { 7 });

                // In the recorded calls, enum arguments appear by name and list arguments as
                // bracketed values, for example AutoAssignItems(5,[7,8]).
                Assert.Equal(new[] { "GetAssignmentDetails(5)", "AssignItemsByMark(5,7,Unmarked,2)", "MoveAssignedItems(5,7,8,All,1)",
                    "AssignItemsByItemSet(5,42,7)", "AutoAssignItems(5,[7,8])", "RemoveAllAssignedItems(5,[7])" }, rbo.Calls);
            }
            finally { RBOClient.AlternativeBroker = null; }
        }

        [Fact]
        public void ExceptionsAndFoldersAreDeletedAsCases()
        {
            // DeleteCases answers with an ArrayList of the ids it was sent, so the service gets
            // every requested id back.
            var rbo = new RecordingRbo<IRBO_Cases>((method, args) => method == "DeleteCases" ? new ArrayList((int[])args[0]) : null);
            var broker = new NamedBroker();
            broker.Rbos["cases"] = rbo.Rbo;
            RBOClient.AlternativeBroker = broker;
            try
            {
                CaseService.DeleteCases(new List<int> { 31, 32 });

                Assert.Contains("DeleteCases([31,32])", rbo.Calls);
            }
            finally { RBOClient.AlternativeBroker = null; }
        }
    }
}
