/*
 * Drives the review presenter from the console without any window. The class acts as the review
 * view: it hands itself to a ReviewPresenter in Review mode and sends it commands by raising
 * ViewCommand with named events. The view model arrives through the ReviewViewModel setter, and
 * the IReviewView callbacks only print a line each. TestSimpleMarkingAcrossPages reads that view
 * model, so it must already be assigned when the test runs. Shutdown prints the timings gathered
 * around each marking command and raises ViewUnloaded.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using ALRIDEX.Accelerator.Interfaces;
using System.Threading;
using ALRIDEX.Accelerator.Interfaces.Review;
using System.Data;
using System.ComponentModel;
using ALRIDEX.Accelerator.Items;
using Accelerator.Client.Common;

namespace Accelerator.Client.Review
{
    /// <summary>
    /// Entry points a test host calls. The data record names the case to open and the assignment
    /// options to apply.
    /// </summary>
    public interface IReviewDriver
    {
        void Initialise();
        void TestSimpleMarkingAcrossPages(SimpleMarkingData data);
        void Shutdown();
    }

    /// <summary>
    /// Input for one marking run. CaseID must match one of the view model's cases or the run stops
    /// with an error, and AssignmentOptions is copied onto the view model before filtering.
    /// </summary>
    public class SimpleMarkingData
    {
        public int CaseID { get; set; }
        public AssignmentOptions AssignmentOptions { get; set; }
    }

    public class ReviewTestView : IReviewView, IReviewDriver
    {
        /// <summary>
        /// Assigned only through the ReviewViewModel property. Every test step reads through it.
        /// </summary>
        private ReviewViewModel m_viewModel;
        private ReviewPresenter m_presenter;
        /// <summary>
        /// Collects one sample per MarkSelectedItems command, and Shutdown reports them.
        /// </summary>
        private EventTimer m_markTimer = new EventTimer("Mark");

        #region Construction

        public ReviewTestView()
        {
            // The presenter gets this object as its view, so ViewCommand and the display callbacks
            // below are its only link to the test.
            m_presenter = new ReviewPresenter(this, ReviewMode.Review);
        }

        #endregion Construction
        #region IReviewDriver methods

        public void Initialise()
        {
            // Raises the same ViewLoaded command a real view would send once it has loaded.
            FireEvent("ViewLoaded");
        }

        /// <summary>
        /// Runs one end-to-end marking pass. Any exception inside is caught and printed rather than
        /// rethrown, so a failed run still returns normally.
        /// </summary>
        public void TestSimpleMarkingAcrossPages(SimpleMarkingData data)
        {
            try
            {
                Log( "TestSimpleMarkingAcrossPages start" );

                // Copies the cases into a list so Find can search them. An empty list or an
                // unknown CaseID ends the run through the catch below.
                List<CaseEntity> cases = new List<CaseEntity>(m_viewModel.Cases);
                if (cases.Count == 0)
                {
                    throw new Exception("No cases");
                }

                CaseEntity theCase = cases.Find(ca => { return ca.ID == data.CaseID; });
                if (theCase == null)
                {
                    throw new Exception( "Don't have access to specified case" );
                }
                // Setting CaseID selects the case on the view model, and Marks is read only after
                // this.
                m_viewModel.CaseID = theCase.ID;

                foreach (MarkingEntity mark in m_viewModel.Marks)
                {
                    Log( "Case {0} has mark {1}", theCase.Name, mark.Name);
                }

                m_viewModel.AssignmentOptions = data.AssignmentOptions;

                // Apply filter to get a bunch of items to review - say unreviewed
                Log("Selecting 'unreviewed' facet value ...");
                FacetCollection facets = m_viewModel.Facets;
                Facet markingFacet = Facet.GetFacet(facets, "markingid");
                // Filters on the first mark's ID through the "markingid" facet, and the loop below
                // marks with the second, so the case needs at least two marks.
                markingFacet.SelectValue(m_viewModel.Marks[0].ID.ToString());

                Log("Applying filter ...");
                FireEvent("ApplyFilter");

                // Blocks until ItemsPage has been set, checking every 100 ms, and takes that as
                // the sign that ApplyFilter has finished. The loop has no other exit.
                bool bFilterApplied = false;
                while (!bFilterApplied)
                {
                    if (m_viewModel.ItemsPage != null)
                    {
                        break;
                    }
                    Thread.Sleep(100);
                }
                Log("Review set contains {0} items", m_viewModel.ItemsPage.TotalItems);

                // Now mark with another mark - and examine the item content
                for (int pageNo = 1, totalPages = Math.Min(2, m_viewModel.PageCount); pageNo <= totalPages; ++pageNo)
                {
                    // This body runs for at most the first two pages. With PageCount 5 it visits
                    // pages 1 and 2, with PageCount 1 only page 1, and with PageCount 0 it never
                    // runs.
                    Log("Moving to page {0}", pageNo);
                    // ItemsPage is read after PageNumber is set, so the item count comes from
                    // whatever page the view model holds at that point.
                    m_viewModel.PageNumber = pageNo;

                    // Handles at most 50 items per page. A page holding 30 items gives 30
                    // iterations, so two full pages give at most 100 marking commands in all.
                    for (int itemNo = 1, totalItemsOnPage = Math.Min(50, m_viewModel.ItemsPage.Items.Count); itemNo <= totalItemsOnPage; ++itemNo)
                    {
                        Log("Selecting item {0} on page {1}", itemNo, pageNo);
                        // itemNo is one-based here, and SelectItemOnPage converts it to a row
                        // index.
                        SelectItemOnPage(itemNo);
                        Log("Waiting 2 secs for the item content to load ...");
                        // Waits a fixed two seconds rather than for a signal. If ItemContent is
                        // still null after that, this is only logged.
                        Thread.Sleep(2000);

                        if (m_viewModel.ItemContent == null)
                        {
                            Log("No item content");
                        }
                        else
                        {
                            Log("Item content loaded - HTML is {0} chars",
                                        m_viewModel.ItemContent.HTML.Length);
                        }

                        MarkingEntity markForItem = m_viewModel.Marks[1];
                        Log("Marking item {0} on page {1} with mark {2}", itemNo, pageNo, markForItem.Name);
                        // The timer brackets only the synchronous MarkSelectedItems dispatch, so
                        // each sample is the time the ViewCommand handlers took for one item.
                        m_markTimer.Start();
                        FireEvent("MarkSelectedItems", markForItem.ID);
                        m_markTimer.Stop();
                        Log("Unreviewed count is now {0}", m_viewModel.UnreviewedCount);
                    }
                }

                // Clear the filter
                FireEvent("ClearFilter");
                Log("TestSimpleMarkingAcrossPages end");
            }
            catch (Exception ex)
            {
                // The blank lines set the exception text apart in the console output.
                Log("\r\n\r\nEXCEPTION: ");
                Log(ex.ToString());
                Log("\r\n\r\n");
            }
        }

        /// <summary>
        /// Prints the timer summary before raising ViewUnloaded.
        /// </summary>
        public void Shutdown()
        {
            Log( "TIMINGS:\r\n" );
            Log( "\t{0}", m_markTimer );
            FireEvent("ViewUnloaded");
        }
        #endregion IReviewDriver methods

        #region IReviewView

        public ReviewViewModel ReviewViewModel
        {
            get
            {
                return m_viewModel;
            }
            set
            {
                // Each assignment subscribes to the new model's PropertyChanged, so every property
                // change is echoed to the console.
                m_viewModel = value;
                m_viewModel.PropertyChanged += new PropertyChangedEventHandler(m_viewModel_PropertyChanged);
            }
        }

        void m_viewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            ViewDisplay("[View Model Change] {0} has changed.", e.PropertyName);
        }

        /// <summary>
        /// Each IReviewView member below only prints what the presenter asked for, and none of them
        /// changes the view model.
        /// </summary>
        public void DisplayFacet(Facet facet, bool bForceExpand)
        {
            ViewDisplay( "DisplayFacet {0}", facet.DisplayName );
        }

        public void DisplayFacetLoading(Facet facet)
        {
            ViewDisplay("Facet {0} is loading", facet.DisplayName);
        }

        public void DisplayFacetsLoading()
        {
            ViewDisplay("All facets loading");
        }

        public void UpdateChildFacetValues(FacetValue fv)
        {
            ViewDisplay("Child facet values have been updated for facet value {0}", fv.DisplayName);
        }

        public void DisplayFacetValuePicker()
        {
            ViewDisplay("Display facet value picker");
        }

        public void UpdateConversationView()
        {
            ViewDisplay("Update conversation view");
        }

        public FacetValueRange<DateTime> GetDateRangeFromUser()
        {
            ViewDisplay("GetDateRangeFromUser");
            // Returns the widest possible range, DateTime.MinValue to DateTime.MaxValue, without
            // prompting.
            return new FacetValueRange<DateTime>(0, DateTime.MinValue, DateTime.MaxValue);
        }

        public void ShowProgress(bool bAllowCancel, string description, int minimum, int maximum, int value)
        {
            ViewDisplay("[Progress] {0}: min={1}, max={2}, value={3}",
                                description,
                                minimum,
                                maximum,
                                value);
        }

        public void HideProgress()
        {
            ViewDisplay("Hide progress");
        }

        public IList<T> PromptUserToSelectValues<T>(string title, System.Data.DataTable itemsToChooseFrom, string displayField, string keyField, object initiallySelectedValue, bool bMultiSelect)
        {
            ViewDisplay("PromptUserToSelectValues Title={0}", title);
            // Returns an empty list every time, so no value is ever selected.
            List<T> res = new List<T>();
            return res;
        }

        public bool? AskUserQuestion(string title, string question)
        {
            ViewDisplay("AskUserQuestion Title={0}, question={1}", title, question);

            // Returns null, the no-answer value of bool?, for every question.
            return null;
        }

        public void ShowAlert(Alerts alert)
        {
            ViewDisplay("ALERT: {0}", alert);
        }

        public virtual FolderOperationOptions PromptUserForFolderOperationOptions(FolderOperationArgs args)
        {
            ViewDisplay("PromptUserForFolderOperationOptions");
            // Virtual so a subclass can supply options. Here it returns null.
            return null;
        }

        #endregion IReviewView

        #region IReviewView events

        public event ReviewRoutedEventHandler ViewCommand;

        /// <summary>
        /// Shorthand for raising a command with no tag.
        /// </summary>
        private void FireEvent(string eventName)
        {
            FireEvent(eventName, null);
        }

        private void FireEvent(string eventName, object tag)
        {
            ReviewRoutedEventArgs args = new ReviewRoutedEventArgs(eventName, tag);
            // With no subscriber the command is dropped silently.
            if (ViewCommand != null)
            {
                ViewCommand(this, args);
            }
        }

        #endregion IReviewView events

        /// <summary>
        /// Indented and tagged &lt;VIEW&gt; so view callbacks stand apart from the driver's own Log
        /// lines in the same console output.
        /// </summary>
        private void ViewDisplay(string format, params object[] args)
        {
            string str = string.Format(format, args);
            Console.WriteLine("    [{0}] <VIEW> {1}", DateTime.Now.ToLongTimeString(), str);
        }

        private void Log(string format, params object[] args)
        {
            string str = string.Format(format, args);
            Console.WriteLine( "[{0}] {1}", DateTime.Now.ToLongTimeString(), str);
        }

        /// <summary>
        /// itemToSelect is one-based: item 1 reads row index 0 from both the typed table and the
        /// DataView. SelectedItems gets a one-row collection and SelectedItem the matching view
        /// row. Only then is ItemSelectionChanged raised, so handlers see both already set.
        /// </summary>
        private void SelectItemOnPage(int itemToSelect)
        {
            DiscoveryItemDS.DiscoveryItemDataTable thisPage = GetItemsOnCurrentPage();
            DiscoveryItemCollection theSelectedItems = new DiscoveryItemCollection();
            theSelectedItems.Add(thisPage[itemToSelect - 1]);
            m_viewModel.SelectedItems = theSelectedItems;
            m_viewModel.SelectedItem = ((DataView)m_viewModel.ItemsPage.Items.SourceCollection)[itemToSelect - 1];

            FireEvent("ItemSelectionChanged");
        }

        /// <summary>
        /// Reaches the typed DiscoveryItemDataTable behind the page by casting the items' source
        /// collection to DataView. Any other source type throws InvalidCastException.
        /// </summary>
        private DiscoveryItemDS.DiscoveryItemDataTable GetItemsOnCurrentPage()
        {
            ItemsPageData pageData = m_viewModel.ItemsPage;
            DataView dv = (DataView)pageData.Items.SourceCollection;
            return (DiscoveryItemDS.DiscoveryItemDataTable)dv.Table;
        }
    }

    /// <summary>
    /// Records one TimeSpan per Start/Stop pair and reports their average, minimum and maximum.
    /// </summary>
    class EventTimer
    {
        private string m_name;
        private System.Diagnostics.Stopwatch m_sw = new System.Diagnostics.Stopwatch();
        private List<TimeSpan> m_timings = new List<TimeSpan>();

        public EventTimer(string name)
        {
            m_name = name;
        }

        public void Start()
        {
            // A second Start without a Stop throws, so samples never overlap.
            if (m_sw.IsRunning)
            {
                throw new Exception("Stopwatch already running");
            }
            m_sw.Start();
        }

        public void Stop()
        {
            // The watch is reset after each run, so each sample covers that run alone.
            m_sw.Stop();
            // A Stop with no preceding Start adds a zero sample, because the previous Stop left
            // the watch reset.
            m_timings.Add(m_sw.Elapsed);
            m_sw.Reset();
        }

        public TimeSpan Average
        {
            get
            {
                // With no samples Average is zero. Otherwise it is the mean in milliseconds; for
                // example, 100, 200 and 300 ms give 600 / 3 = 200 ms.
                if (m_timings.Count == 0)
                {
                    return TimeSpan.Zero;
                }

                double res = 0;
                foreach (TimeSpan ts in m_timings)
                {
                    res += ts.TotalMilliseconds;
                }

                return TimeSpan.FromMilliseconds(res / m_timings.Count);
            }
        }

        public TimeSpan Min
        {
            get
            {
                // Starts from the largest TimeSpan, so with no samples Min is TimeSpan.MaxValue.
                // Max works the same way and gives TimeSpan.MinValue.
                TimeSpan res = TimeSpan.MaxValue;
                foreach (TimeSpan ts in m_timings)
                {
                    if (ts < res)
                    {
                        res = ts;
                    }
                }
                return res;
            }
        }

        public TimeSpan Max
        {
            get
            {
                TimeSpan res = TimeSpan.MinValue;
                foreach (TimeSpan ts in m_timings)
                {
                    if (ts > res)
                    {
                        res = ts;
                    }
                }

                return res;
            }
        }

        public override string ToString()
        {
            // Prefixes the current thread's hash code and truncates each figure to whole
            // milliseconds, so 199.8 ms prints as 199.
            return string.Format("[{0}] {1}: Avg={2}, Min={3}, Max={4}", System.Threading.Thread.CurrentThread.GetHashCode(), m_name, (int)Average.TotalMilliseconds, (int)Min.TotalMilliseconds, (int)Max.TotalMilliseconds);
        }
    }

}
