/*
 * Tests the reporting client: listing reports and narrowing them with ReportsFilterCriteria,
 * validating a report, and creating it from a template with chosen parameters. It also covers
 * mapping a server refusal of the name onto the name field and previewing a snapshot. Inside each
 * ServerFake using block, every server method is answered from the Answers entry of its name, and
 * Args reads back what was sent. The filter's Matches overloads test one field each, and the
 * caller combines them, so a report passes only when name, status and date all match.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Accelerator.Client.Common;
using Accelerator.Client.MiddleTierAccess;
using Accelerator.Modules.ReportingModule.UserControls;
using Accelerator.Modules.ReportingModule.Views;
using ALRIDEX.Accelerator.Common;
using ALRIDEX.Accelerator.Interfaces;
using Xunit;

namespace Accelerator.Tests
{
    /// <summary>
    /// Reports: listing them, running one from a template with its parameters, and previewing it,
    /// through ReportingService.
    /// </summary>
    [Collection("RBOClient")]
    public class ReportingTests
    {
        static ReportSnapshotEntity Report(string name, ReportStatusEnum status, DateTime created)
        {
            return new ReportSnapshotEntity { Name = name, Status = status, CreationDate = created };
        }

        [Fact]
        public void TheReportsAreListedFromTheServerAndTheFilterNarrowsThemByNameStatusAndDate()
        {
            using (var server = new ServerFake())
            {
                // Two reports share the word in their name and two are ready, but only one is
                // both; the third is dated earlier than the other two.
                server.Answers["GetReportSnapshots"] = args => new List<ReportSnapshotEntity>
                {
                    Report("Monthly activity", ReportStatusEnum.Ready, new DateTime(2024, 3, 1)),
                    Report("Monthly reviewers", ReportStatusEnum.Failed, new DateTime(2024, 3, 2)),
                    Report("Weekly activity", ReportStatusEnum.Ready, new DateTime(2024, 1, 5))
                };

                List<ReportSnapshotEntity> reports = ReportingService.GetReportSnapshots(true);
                Assert.Equal(new object[] { true }, server.Args("GetReportSnapshots"));

                // The text has surrounding spaces and different case, yet it must still find the
                // first report and not the weekly one.
                var filter = new ReportsFilterCriteria { FilterText = " MONTHLY ", Status = ReportStatusEnum.Ready };
                Assert.False(filter.IsEmpty);
                Assert.Equal(new[] { "Monthly activity" },
                    reports.Where(r => filter.Matches(r.Name) && filter.Matches(r.Status) && filter.Matches(r.CreationDate)).Select(r => r.Name));

                // Clear empties the text and status too, so only the from date applies: the two
                // reports created on or after it match, whatever their status.
                filter.Clear();
                filter.FromDate = new DateTime(2024, 3, 1);
                Assert.Equal(2, reports.Count(r => filter.Matches(r.Name) && filter.Matches(r.Status) && filter.Matches(r.CreationDate)));
            }
        }

        [Fact]
        public void TheLastDayOfTheFilterDateRangeCountsWhole()
        {
            var filter = new ReportsFilterCriteria { FromDate = new DateTime(2024, 3, 1), ToDate = new DateTime(2024, 3, 2) };

            // The to date counts to the end of its day, so a late-afternoon time on it matches
            // while the next midnight does not.
            Assert.True(filter.Matches(new DateTime(2024, 3, 2, 17, 30, 0)));
            Assert.False(filter.Matches(new DateTime(2024, 3, 3)));
        }

        [Fact]
        public void AReportNeedsAValidNameAndRunsFromItsTemplateWithTheParameterValuesChosen()
        {
            using (var server = new ServerFake())
            {
                server.Answers["GetParameterValues"] = args => new Dictionary<int, string> { { 3, "Case A" }, { 4, "Case B" } };
                server.Answers["CreateReportSnapshot"] = args => "snapshot-9";

                // An empty name and a name with a colon both fail validation, and a plain name
                // with a space passes.
                var model = new ReportDataModel();
                model.ActiveReportSnapshot.Data = new ReportSnapshotEntity { Name = "", Type = "Activity" };
                model.ReportValidators.Validate(true);
                Assert.True(model.ReportValidators.ContainsErrors);
                model.ActiveReportSnapshot.Data.Name = "March: activity";
                model.ReportValidators.Validate(true);
                Assert.True(model.ReportValidators.ContainsErrors);
                model.ActiveReportSnapshot.Data.Name = "March activity";
                model.ReportValidators.Validate(true);
                Assert.False(model.ReportValidators.ContainsErrors);

                model.ReportParameters.Data = ReportingService.GetParameterValues(7);
                Assert.Equal(new object[] { 7 }, server.Args("GetParameterValues"));
                // Of the two values the server offers, only key 4 is copied into the selection, so
                // only that key must be sent on.
                model.SelectedReportParameters.Data[4] = model.ReportParameters.Data[4];

                string id = ReportingService.CreateReportSnapshot(model.ActiveReportSnapshot.Data.Name, model.ActiveReportSnapshot.Data.Type,
                    "", model.StartDate.Data, model.EndDate.Data, model.SelectedReportParameters.Data, true);

                Assert.Equal("snapshot-9", id);
                // Args gives the arguments in call order: name at 0, type at 1 and the parameter
                // dictionary at 5.
                object[] sent = server.Args("CreateReportSnapshot");
                Assert.Equal("March activity", sent[0]);
                Assert.Equal("Activity", sent[1]);
                Assert.Equal(new[] { 4 }, ((Dictionary<int, string>)sent[5]).Keys);
            }
        }

        [Fact]
        public void ANewReportCoversTheWeekBeforeNowByDefault()
        {
            var model = new ReportDataModel();

            // The start must lie seven days before the end, give or take a minute.
            Assert.Equal(model.EndDate.Data.AddDays(-7), model.StartDate.Data, TimeSpan.FromMinutes(1));
        }

        [Fact]
        public void ANameTheReportServerRefusesIsShownAgainstTheNameField()
        {
            using (var server = new ServerFake())
            {
                // The exception carries a message key and a field name; HandleServerException is
                // expected to place the caller's text on the name validator that field maps to.
                server.Answers["CreateReportSnapshot"] = args => { throw new AccServerValidationFailedException("RepEngine_SSRS_InvalidReportName_Text", "tblReports.Name"); };
                var model = new ReportDataModel();

                var failure = Assert.Throws<AccServerValidationFailedException>(() =>
                    ReportingService.CreateReportSnapshot("Dup", "Activity", "", DateTime.Now, DateTime.Now, new Dictionary<int, string>(), true));

                Assert.True(model.ReportValidators.HandleServerException(failure, "taken"));
                Assert.Equal(ValidateSeverity.Error, model.ValidReportName.Severity);
                Assert.Equal("taken", model.ValidReportName.Description);
            }
        }

        [Fact]
        public void APreviewShowsTheSnapshotAsTheServerRefreshedIt()
        {
            using (var server = new ServerFake())
            {
                var rendered = new ReportSnapshotEntity { Name = "March activity", Status = ReportStatusEnum.Ready, SnapshotUrl = "http://reports/ReportServer?x" };
                server.Answers["RefreshReportSnapshot"] = args => rendered;

                var pending = new ReportSnapshotEntity { Name = "March activity", Status = ReportStatusEnum.Processing };
                // The refreshed entity from the server is returned as it came, and the pending
                // entity itself is what the server receives.
                Assert.Same(rendered, ReportingService.RefreshReportSnapshot(pending));
                Assert.Same(pending, server.Args("RefreshReportSnapshot")[0]);
            }
        }
    }
}
