/*
 * Tests two parts of the address manager. FormattedEmailAddresses cleans a list of addresses, and
 * a ReviewerTreeDS filled by hand is checked for how its relations lead from reviewers to their
 * monitored departments and on to each department's reviewers.
 */
using System.Collections.Specialized;
using System.Data;
using ALRIDEX.Accelerator.AddressManager;
using Xunit;

namespace Accelerator.Tests
{
    public class AddressManagerTests
    {
        [Fact]
        public void AddressesAreTrimmedBlanksDroppedAndLineBreaksTurnedToSpaces()
        {
            var input = new StringCollection();
            input.AddRange(new[] { "  ann@example.com\r\n", "   ", "Ann\r\nLee", "" });

            StringCollection formatted = Target.FormattedEmailAddresses(input);

            Assert.Equal(new[] { "ann@example.com", "Ann  Lee" }, new[] { formatted[0], formatted[1] });
            // The count of 2 shows that blank entries are removed, not kept as empty strings.
            Assert.Equal(2, formatted.Count);
        }

        [Fact]
        public void ReviewerTreeLeadsFromReviewersToTheirDepartmentsAndTheDepartmentsReviewers()
        {
            var tree = new ReviewerTreeDS();
            // Filled table by table with constraints off, as ReviewerTree.GetDS does.
            tree.EnforceConstraints = false;
            tree.MonitoredDepartments.Rows.Add(10, "Trading", 1, false, 7);
            tree.MonitoredDepartments.Rows.Add(11, "Sales", 2, true, 7);
            // Department 10 is added a second time, for reviewer 9, who has no Reviewers row. The
            // rows can only go in because constraints are off, and this is the row that makes the
            // final check throw.
            tree.MonitoredDepartments.Rows.Add(10, "Trading", 9, false, 7);
            tree.Reviewers.Rows.Add(1, "Ann", false);
            tree.Reviewers.Rows.Add(2, "Reviewers", true);
            tree.DepartmentReviewers.Rows.Add(1, "Ann", 10, false);
            tree.DepartmentReviewers.Rows.Add(3, "Bob", 10, false);

            // Only the first row carries reviewer 1, so reviewer 1 has exactly one department. The
            // second department-10 row belongs to reviewer 9.
            var trading = Assert.Single(tree.Reviewers.FindByReviewerID(1).GetMonitoredDepartmentsRows());
            Assert.Equal("Trading", trading.CaseName);
            // Department reviewers are found by department 10 alone, in the order added. Bob (3)
            // is listed even though he has no Reviewers row.
            Assert.Equal(new[] { "Ann", "Bob" }, System.Array.ConvertAll(trading.GetDepartmentReviewersRows(), r => r.ReviewerName));
            Assert.True(Assert.Single(tree.Reviewers.FindByReviewerID(2).GetMonitoredDepartmentsRows()).Exception);
            // Index 1 is the Sales row (11), which no DepartmentReviewers row points to.
            Assert.Empty(tree.MonitoredDepartments[1].GetDepartmentReviewersRows());
            // A department monitored by a reviewer the filter left out breaks the tree's constraints.
            Assert.Throws<ConstraintException>(() => tree.EnforceConstraints = true);
        }
    }
}
