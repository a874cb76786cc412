/*
 * Checks the home page's summary reads through SummariesService against a ServerFake, and the
 * items filter. The tests set answers per server method and compare the arguments each method
 * received, and the rewritten status text of the search summaries.
 */
using System.Linq;
using Accelerator.Client.MiddleTierAccess;
using Accelerator.Modules.HomePageModule.Views;
using ALRIDEX.Accelerator.Interfaces;
using ALRIDEX.Accelerator.Interfaces.ClientEntities;
using ALRIDEX.Accelerator.Interfaces.TypedDatasets;
using Xunit;

namespace Accelerator.Tests
{
    /// <summary>
    /// The home page's reads of the server, made as its presenter makes them for the cases it lists
    /// (sent as "&lt;ROOT&gt;&lt;Case CaseID='..' /&gt;&lt;/ROOT&gt;"), and its items filter.
    /// </summary>
    [Collection("RBOClient")]
    public class HomePageTests
    {
        /// <summary>
        /// One listed case, in the XML form the summary calls take.
        /// </summary>
        const string Cases = "<ROOT><Case CaseID='12' /></ROOT>";

        [Fact]
        public void TheReviewSummaryAndTheEscalationsAreReadForTheListedCases()
        {
            var summaries = new SummariesDS();
            var escalations = new EscalationEntity { Escalated = 3 };
            using (var server = new ServerFake())
            {
                server.Answers["GetSummariesForDepartment"] = args => summaries;
                server.Answers["GetEscalations"] = args => escalations;

                // Role, filter text, the two numbers and the case XML go to the server in the
                // order given.
                Assert.Same(summaries, SummariesService.GetDepartmentReviewSummariesDS(CaseRole.Admin, "", 5, 30, Cases));
                Assert.Same(escalations, SummariesService.GetEscalations(Cases, 30).Single());

                Assert.Equal(new object[] { CaseRole.Admin, "", 5, 30, Cases }, server.Args("GetSummariesForDepartment"));
                // The escalations are always read in the review role.
                Assert.Equal(new object[] { CaseRole.Review, 30, Cases }, server.Args("GetEscalations"));
            }
        }

        [Fact]
        public void SearchTasksShowTheirStatusWithTheArchiveWarningAndExportsAskForTheirType()
        {
            var searches = new TaskSummaryDS();
            // Two pending searches with the same status text, one with the archives-moved extended
            // status and one without.
            foreach (var extended in new[] { SearchExtendedStatus.ArchivesMoved, SearchExtendedStatus.None })
            {
                var row = searches.TaskSummaries.NewTaskSummariesRow();
                row.StatusID = (int)SearchStatus.Pending;
                row.ExtendedStatus = (int)extended;
                row.Status = "Ready";
                searches.TaskSummaries.AddTaskSummariesRow(row);
            }
            using (var server = new ServerFake())
            {
                server.Answers["GetSearchSummaries"] = args => searches;

                TaskSummaryDS read = SummariesService.GetSearchSummariesDS(CaseRole.Review, 7, Cases);
                SummariesService.GetExportSummariesDS(CaseRole.Review, (int)TaskSummaryType.Production, 7, Cases);

                // Only the row with the archives-moved flag gets its status text rewritten; the
                // other keeps "Ready".
                Assert.Equal(new[] { "The current search status is Ready.", "Ready" },
                    read.TaskSummaries.Cast<TaskSummaryDS.TaskSummariesRow>().Select(r => r.Status));
                // The recorded export call holds the role, then 180, then 7 and the case XML.
                Assert.Equal(new object[] { CaseRole.Review, 180, 7, Cases }, server.Args("GetExportSummaries"));
            }
        }

        [Fact]
        public void TheItemsFilterMatchesPartOfTheNameWhateverItsCase()
        {
            // Spaces around the name are trimmed and case is ignored, so " smith " matches "John
            // SMITH".
            var filter = new ItemsFilterCriteria { Name = " smith " };
            Assert.True(filter.Matches("John SMITH"));
            Assert.False(filter.Matches("Jane Doe"));
            Assert.False(filter.IsEmpty);
            filter.Clear();
            // After Clear the filter is empty and matches any name.
            Assert.True(filter.Matches("Jane Doe"));
        }
    }
}
