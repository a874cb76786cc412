/*
 * Exercises the search module's client side: creating and listing searches, monitor searches,
 * reading schedules, the schedule editor, search terms, the search list filter and the debug dump.
 * Server calls go through CallLog, a RealProxy that records each call and answers from a lambda. A
 * NamedBroker holding the proxy replaces RBOClient's broker and is cleared in finally. The
 * schedule editor tests set model flags in the order the edit view would, then check the schedule
 * entity and the sentence describing its recurrence.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;
using Accelerator.Client.Common;
using Accelerator.Modules.SearchModule.Constants;
using Accelerator.Modules.SearchModule.Model;
using Accelerator.Modules.SearchModule.UserControls;
using Accelerator.Modules.SearchModule.Views;
using ALRIDEX.Accelerator.Common;
using ALRIDEX.Accelerator.Interfaces;
using Xunit;

namespace Accelerator.Tests
{
    /// <summary>
    /// A remote business object of interface I that keeps each call with its arguments and answers
    /// from a function of the method name and arguments.
    /// </summary>
    class CallLog<I> : RealProxy where I : class
    {
        /// <summary>
        /// One entry per call, in call order: the method name and the argument array the proxy
        /// received. Tests read entries by index.
        /// </summary>
        public readonly List<KeyValuePair<string, object[]>> Calls = new List<KeyValuePair<string, object[]>>();
        /// <summary>
        /// Called for every invocation with the method name and arguments. Its result becomes the
        /// call's return value.
        /// </summary>
        readonly Func<string, object[], object> _answer;

        /// <summary>
        /// Passing typeof(I) to RealProxy is what lets the transparent proxy be cast to the
        /// interface.
        /// </summary>
        public CallLog(Func<string, object[], object> answer) : base(typeof(I)) { _answer = answer; }

        /// <summary>
        /// Each read asks RealProxy for its transparent proxy. Any interface call made on that
        /// object arrives at Invoke.
        /// </summary>
        public I Rbo { get { return (I)GetTransparentProxy(); } }

        /// <summary>
        /// The proxy delivers each call here as a message. The call is logged before the answer is
        /// computed, so it is recorded even if the lambda throws.
        /// </summary>
        public override IMessage Invoke(IMessage msg)
        {
            var call = (IMethodCallMessage)msg;
            Calls.Add(new KeyValuePair<string, object[]>(call.MethodName, call.Args));
            // The reply has no out arguments. The answer must suit the method's return type, or
            // the call fails when the proxy returns it.
            return new ReturnMessage(_answer(call.MethodName, call.Args), null, 0, call.LogicalCallContext, call);
        }
    }

    [Collection("RBOClient")]
    public class SearchModuleTests
    {
        /// <summary>
        /// Builds a listed search whose StatusName is the name of its status enum value.
        /// </summary>
        static BrowseableSearchEntity Search(int id, SearchStatus status)
        {
            var search = new BrowseableSearchEntity();
            search.ID = id;
            search.SearchStatus = status;
            search.StatusName = status.ToString();
            return search;
        }

        [Fact]
        public void ANewSearchGoesToTheSearchToolWithTheClientsTimeZone()
        {
            // Every call is answered with 77, so the assertion shows CreateSearch returns the
            // search tool's answer.
            var tool = new CallLog<IRBO_SearchTool2>((method, args) => 77);
            var broker = new NamedBroker();
            broker.Rbos["searchTool"] = tool.Rbo;
            RBOClient.AlternativeBroker = broker;
            try
            {
                var criteria = new SearchTransportEntity { Name = "Invoices", CaseID = 5, DestCaseID = 5, Search_Type = SearchType.AdHoc };
                var part = new SearchPart(FieldsToSearch.SubjectOrContent);
                // Two spaces separate the words. The sent part's Terms are just the two words, so
                // the empty piece between the spaces is dropped.
                part.DisplayTerms = "invoice  overdue";
                criteria.SearchParts.Add(part);

                Assert.Equal(77, new SearchModel().CreateSearch(criteria));

                Assert.Equal("CreateSearch", tool.Calls[0].Key);
                var sent = (SearchTransportEntity)tool.Calls[0].Value[0];
                Assert.Equal(new[] { "invoice", "overdue" }, sent.SearchParts[0].Terms);
                // CreateSearch fills the criteria's time zone with the client's current zone name
                // before sending.
                Assert.Equal(CurrentTimeZoneConversion.ZoneName, sent.TimeZoneStandardName);
            }
            finally { RBOClient.AlternativeBroker = null; }
        }

        [Fact]
        public void ACasesSearchesAreListedThenResubmittedAcceptedAndRejected()
        {
            // Only GetCaseSearches gets a list. BulkResubmit, Accept and BulkReject are answered
            // with null.
            var searches = new CallLog<IRBO_Searches>((method, args) =>
                method == "GetCaseSearches" ? new List<BrowseableSearchEntity> { Search(1, SearchStatus.Accepted), Search(2, SearchStatus.Abandon) } : null);
            var broker = new NamedBroker();
            broker.Rbos["searches"] = searches.Rbo;
            RBOClient.AlternativeBroker = broker;
            try
            {
                var model = new SearchModel();
                var filter = new SearchServerFilterCriteria { FilterDateRelativeType = SearchDateRelativeType.DontFilter };
                List<BrowseableSearchEntity> found = model.GetCaseSearches(5, filter);
                model.BulkResubmit(new[] { 2 });
                model.Accept(1, -1, string.Empty, false, 5);
                model.BulkReject(new[] { 1, 2 });

                Assert.Equal(2, found.Count);
                Assert.Equal(new[] { "GetCaseSearches", "BulkResubmit", "Accept", "BulkReject" },
                    searches.Calls.ConvertAll(c => c.Key));
                // The case id is the first argument of GetCaseSearches, and BulkReject receives
                // the id array as given.
                Assert.Equal(5, searches.Calls[0].Value[0]);
                Assert.Equal(new[] { 1, 2 }, (int[])searches.Calls[3].Value[0]);
            }
            finally { RBOClient.AlternativeBroker = null; }
        }

        [Fact]
        public void MonitorSearchesOfTodayAreAskedForFromMidnight()
        {
            var searches = new CallLog<IRBO_Searches>((method, args) => new List<BrowseableSearchEntity> { Search(3, SearchStatus.Sampled) });
            var broker = new NamedBroker();
            broker.Rbos["searches"] = searches.Rbo;
            RBOClient.AlternativeBroker = broker;
            try
            {
                // With the Today setting, the model turns the relative choice into a date range
                // before sending.
                var filter = new SearchServerFilterCriteria { FilterDateRelativeType = SearchDateRelativeType.Today };

                Assert.Single(new SearchModel().GetMonitorSearches(filter));

                Assert.Equal("GetMonitorSearches", searches.Calls[0].Key);
                var sent = (SearchServerFilterCriteria)searches.Calls[0].Value[0];
                // Only the day of FromDate is checked, after conversion to local time, and ToDate
                // must come after it.
                Assert.Equal(DateTime.Now.Date, sent.FromDate.ToLocalTime().Date);
                Assert.True(sent.ToDate > sent.FromDate);
            }
            finally { RBOClient.AlternativeBroker = null; }
        }

        [Fact]
        public void ASchedulesRecurrenceIsEditedAndDescribedAndTheSchedulesAreRead()
        {
            var stored = new ScheduleEntity(4, "Nightly", "", true, DateTime.Today, null, ScheduleFreqType.Daily, 0, 1,
                ScheduleRelativeInterval.None, ScheduleFreqSubDayType.Time, 0, false);
            // Every Schedules call is answered with a list holding the stored schedule.
            var schedules = new CallLog<IRBO_Schedules>((method, args) => new List<ScheduleEntity> { stored });
            var broker = new NamedBroker();
            broker.Rbos["Schedules"] = schedules.Rbo;
            RBOClient.AlternativeBroker = broker;
            try
            {
                Assert.Equal(new[] { stored }, new SearchModel().GetScheduleEntities());
            }
            finally { RBOClient.AlternativeBroker = null; }

            // The editor changes the entity in place. The assertions below read the same stored
            // object the model was given.
            var model = new ScheduleViewDataModel();
            model.CurrentSchedule.Data = stored;
            model.CurrentActivity = ScheduleActivity.EditSchedule;

            // Recurring within the day starts every hour; minutes then replace hours.
            model.IsFreqSubDayRecurring = true;
            // Switching on recurrence within the day changes the sub-day type from Time to Hours.
            Assert.Equal(ScheduleFreqSubDayType.Hours, stored.FreqSubDayType);
            model.IsFreqSubDayMinutes = true;
            // The interval arrives as text, as from a box, and is stored parsed as 15.
            model.SubDayIntervalString = "15";

            Assert.Equal(ScheduleFreqSubDayType.Minutes, stored.FreqSubDayType);
            Assert.Equal(15, stored.SubDayInterval);
            // The sentence is compared exactly as produced here: a FormatSchedule name followed by
            // the values it is formatted with.
            Assert.Equal("FormatSchedule3 1 15 00:00 00:00", model.RecurringSentence);
        }

        /// <summary>
        /// A new schedule starts as a one-off and is then marked recurring, the editor's state
        /// before a frequency is picked. Both editor tests start from here.
        /// </summary>
        static ScheduleViewDataModel NewScheduleBeingCreated()
        {
            var model = new ScheduleViewDataModel();
            model.CurrentSchedule.Data = new ScheduleEntity(-1, "Weekly", "", true, DateTime.Today, null, ScheduleFreqType.Once, 1, 1,
                ScheduleRelativeInterval.First, ScheduleFreqSubDayType.Time, 1, false);
            model.CurrentActivity = ScheduleActivity.CreateNewSchedule;
            model.IsFreqTypeRecurring = true;
            return model;
        }

        [Fact]
        public void TheEditorsWeekdayBoxesAndWeeksFieldMakeAWeeklySchedule()
        {
            var model = NewScheduleBeingCreated();

            // As the edit view's Weekly option, Monday and Friday boxes and "every 2 weeks" set them.
            model.IsFreqTypeWeekly = true;
            // The weekday boxes combine as flags, giving Monday | Friday.
            model.IsFreqIntervalMonday = true;
            model.IsFreqIntervalFriday = true;
            // The typed text 2 is stored as RecurrenceFactor 2.
            model.EveryXWeeksString = "2";

            ScheduleEntity schedule = model.CurrentSchedule.Data;
            Assert.Equal(ScheduleFreqType.Weekly, schedule.FreqType);
            Assert.Equal(ScheduleFreqIntervalWeekDay.Monday | ScheduleFreqIntervalWeekDay.Friday, schedule.FreqIntervalWeekDay);
            Assert.Equal(2, schedule.RecurrenceFactor);
            Assert.Equal("FormatSchedule4 2 FreqRelativeMonthlyMonday, FreqRelativeMonthlyFriday 01:00", model.RecurringSentence);
        }

        [Fact]
        public void TheEditorsRelativeDayListsReplaceTheFirstSundayDefault()
        {
            var model = NewScheduleBeingCreated();

            // The monthly options, then the two lists' items: the old item is unselected, the new one selected.
            model.IsFreqTypeMonthlyInGeneral = true;
            model.IsFreqTypeMonthlyRelative = true;
            model.IsFreqRelativeIntervalFirst = false;
            model.IsFreqRelativeIntervalLast = true;
            model.IsFreqRelativeMonthlySunday = false;
            model.IsFreqRelativeMonthlyWeekday = true;

            ScheduleEntity schedule = model.CurrentSchedule.Data;
            // The result keeps only the new choices: the relative monthly type, Last and Weekday,
            // replacing the First and Sunday the new schedule started with.
            Assert.Equal(ScheduleFreqType.MonthlyRelativeToFreqInterval, schedule.FreqType);
            Assert.Equal(ScheduleRelativeInterval.Last, schedule.RelativeInterval);
            Assert.Equal(ScheduleFreqIntervalMonthlyRelative.Weekday, schedule.FreqRelativeMonthly);
            Assert.Equal("FormatSchedule7 1 DayOfMonthLast FreqRelativeMonthlyWeekDay 01:00", model.RecurringSentence);
        }

        [Fact]
        public void TypedSearchTermsKeepTheirSpacesWhileTermsAreSplitAndPickedTermsShowJoined()
        {
            var part = new SearchPart(FieldsToSearch.SubjectOrContent);
            // A trailing space stays in DisplayTerms, so splitting into terms does not rewrite
            // what is being typed.
            part.DisplayTerms = "bribe ";
            Assert.Equal("bribe ", part.DisplayTerms);

            part.DisplayTerms = "bribe  fraud";
            Assert.Equal("bribe  fraud", part.DisplayTerms);
            // The terms are the words with empty pieces dropped.
            Assert.Equal(new[] { "bribe", "fraud" }, part.Terms);

            // A picker adds to Terms itself, and the box then shows the terms joined.
            part.Terms.Add("target:5");
            // After Terms is changed directly, DisplayTerms shows the terms joined by single
            // spaces, and the typed double spacing is gone.
            Assert.Equal("bribe fraud target:5", part.DisplayTerms);
        }

        [Fact]
        public void TheSearchListFilterMatchesNamesInAnyCaseAndAnOpenEndedDateRange()
        {
            // The name part is found in either case, so rep matches Report. With no EndDate the
            // range is open above, so a date long after StartDate matches.
            var filter = new SearchFilterCriteria { searchName = "rep", StartDate = new DateTime(2020, 1, 1) };

            Assert.True(filter.Matches("Quarterly Report"));
            Assert.False(filter.Matches("Invoices"));
            Assert.True(filter.Matches(new DateTime(2030, 6, 1)));
            Assert.False(filter.Matches(new DateTime(2019, 12, 31)));

            // Once an EndDate is set, dates after it no longer match.
            filter.EndDate = new DateTime(2025, 1, 1);
            Assert.False(filter.Matches(new DateTime(2030, 6, 1)));
        }

        [Fact]
        public void TheDebugDumpListsEachValueAndLinksTheDataSetsWrittenBesideIt()
        {
            // A fresh folder for each run, deleted with its contents in finally.
            string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            try
            {
                var policies = new DataSet("Policies");
                policies.Tables.Add("tblPolicy").Columns.Add("PolicyName");
                policies.Tables[0].Rows.Add("Retain");

                // The dump file is read only after the using block has disposed the DumpManager.
                using (var dump = new DumpManager(folder, "dump.html"))
                {
                    dump.Write("Name", "Invoices");
                    dump.Write("Hits", 12);
                    // The DataSet is written beside the dump as Policies.xml, under the given
                    // name, and the dump links to it by href.
                    dump.Write("policies", policies, "Policies");
                }

                string html = File.ReadAllText(Path.Combine(folder, "dump.html"));
                // Line breaks and spaces are removed before matching, so the check does not depend
                // on how the cells are laid out.
                Assert.Contains("<td>Name</td><td>Invoices</td>", html.Replace("\r", "").Replace("\n", "").Replace(" ", ""));
                Assert.Contains("<td>12</td>", html);
                Assert.Contains("href=\"Policies.xml\"", html);
                Assert.Contains("Retain", File.ReadAllText(Path.Combine(folder, "Policies.xml")));
            }
            finally { Directory.Delete(folder, true); }
        }
    }
}
