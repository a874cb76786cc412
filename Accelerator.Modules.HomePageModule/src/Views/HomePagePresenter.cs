/*
 * Drives the home page: it builds per-case review progress rows with totals, the escalations list,
 * search/export/production/analytics task summaries, and the administration permission flags, all
 * held in one view data model that the view binds to. Two dispatcher timers each restart a
 * BackgroundWorker when it is idle. Review work runs in PopulateReviewDataModel, and task work
 * runs in PopulateTasks, whose fetches hand a Task object to ReportProgress so that
 * DataRefresher_ProgressChanged can write the status text. Every service query first turns a
 * permission-filtered case list from GetCasesList into XML with ConvertCasesListToXML. OnViewReady
 * starts the timers and the first refresh, choosing SetupStartView on the first load, and
 * OnViewClosing stops them.
 */
using System;
using System.Data;
using System.Text;
using System.Timers;
using System.Linq;
using System.Threading;
using System.Windows;
using System.ComponentModel;
using System.Windows.Threading;
using System.Windows.Input;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Accelerator.Client.Common;
using Auth = ALRIDEX.Accelerator.Security.PermissionsBase;
using ALRIDEX.Accelerator.Common;
using ALRIDEX.Accelerator.Interfaces;
using ALRIDEX.Accelerator.Security;
using ALRIDEX.Accelerator.Interfaces.ClientEntities;
using ALRIDEX.Accelerator.Interfaces.TypedDatasets;
using Accelerator.Client.MiddleTierAccess;
using ALRIDEX.Accelerator.Interfaces.UserPreferences;
using ALRIDEX.Accelerator.Case;
using ALRIDEX.Accelerator.Messages;
using Accelerator.Client.Common.Application;
using Accelerator.Client.Entities;

namespace Accelerator.Modules.HomePageModule.Views
{
    /// <summary>
    /// Presenter shared by the home view and the administration view. OnViewReady and OnViewClosing
    /// branch on the sender's runtime type to decide which timers and refreshes apply.
    /// </summary>
    public class HomePagePresenter : Accelerator.Client.Common.AccPresenter
    {
        private HomePageViewDataModel _homePageVDM;
        /// <summary>
        /// Holds every value the view binds to. The DoWork handlers also write its flags and lists
        /// from worker threads, not only from the dispatcher thread.
        /// </summary>
        public HomePageViewDataModel HomePageVDM
        {
            get
            {
                return _homePageVDM;
            }
            set
            {
                _homePageVDM = value;
            }
        }

        /// <summary>
        /// Both dispatcher timers tick on the dispatcher that was current when the presenter was
        /// built. Their tick handlers only start the matching worker when it is idle.
        /// </summary>
        private DispatcherTimer _reviewSummariesRefreshTimer;
        private DispatcherTimer _tasksSummariesRefreshTimer;
        /// <summary>
        /// System.Timers.Timer raises Elapsed on a thread-pool thread, so RefreshPermissions can
        /// run off the dispatcher. It is started only when the administration view becomes ready.
        /// </summary>
        private System.Timers.Timer _permissionsRefreshTimer;
        /// <summary>
        /// Each worker is created once and reused for every refresh. RunWorkerAsync on a busy
        /// worker throws InvalidOperationException, which is why every caller checks IsBusy first.
        /// </summary>
        private BackgroundWorker tasksDataRefresher = new BackgroundWorker();
        private BackgroundWorker reviewDataRefresher = new BackgroundWorker();

        /// <summary>
        /// Starts true in the constructor and is cleared at the end of the first OnViewReady,
        /// whatever the view type. It selects SetupStartView on the first home load and the
        /// re-entry checks on later loads.
        /// </summary>
        public bool bFirstLoad { get; set; }


        #region Initialisation

        /// <summary>
        /// Wires both timer/worker pairs. The review and tasks workers share one completion handler
        /// and one progress handler, so those handlers must cope with results from either worker.
        /// </summary>
        public HomePagePresenter()
        {            
            // Refresh timer for reviewers
            _reviewSummariesRefreshTimer = new DispatcherTimer(DispatcherPriority.Normal, Dispatcher.CurrentDispatcher);
            _reviewSummariesRefreshTimer.Tick += new EventHandler(_reviewSummariesRefreshTimer_Tick);
            // The interval comes from configuration in minutes; a setting of 3 makes the review
            // refresh fire every three minutes once the timer is started.
            _reviewSummariesRefreshTimer.Interval = TimeSpan.FromMinutes(AppConfig.HomePageReviewRefreshIntervalMinutes);
            this.reviewDataRefresher.DoWork += new DoWorkEventHandler(reviewDataRefresher_DoWork);
            this.reviewDataRefresher.RunWorkerCompleted += new RunWorkerCompletedEventHandler(DataRefresher_RunWorkerCompleted);
            this.reviewDataRefresher.ProgressChanged += new ProgressChangedEventHandler(DataRefresher_ProgressChanged);
            // Without WorkerReportsProgress set to true, the ReportProgress calls made by the
            // populate methods would throw InvalidOperationException.
            this.reviewDataRefresher.WorkerReportsProgress = true;

            // Refresh timer for permissions (refreshes right management icons)
            _permissionsRefreshTimer = new System.Timers.Timer(60000);
            _permissionsRefreshTimer.Elapsed += new ElapsedEventHandler(_permissionsRefreshTimer_Elapsed);


            // Refresh timer for tasks
            _tasksSummariesRefreshTimer = new DispatcherTimer(DispatcherPriority.Normal, Dispatcher.CurrentDispatcher);
            _tasksSummariesRefreshTimer.Tick += new EventHandler(_tasksSummariesRefreshTimer_Tick);
            _tasksSummariesRefreshTimer.Interval = TimeSpan.FromMinutes(AppConfig.HomePageTasksRefreshIntervalMinutes);
            this.tasksDataRefresher.DoWork += new DoWorkEventHandler(tasksDataRefresher_DoWork);
            this.tasksDataRefresher.RunWorkerCompleted += new RunWorkerCompletedEventHandler(DataRefresher_RunWorkerCompleted);
            this.tasksDataRefresher.ProgressChanged += new ProgressChangedEventHandler(DataRefresher_ProgressChanged);
            this.tasksDataRefresher.WorkerReportsProgress = true;

            // HomePageVDM must already exist here, because it is assigned in
            // InitialiseViewDataModel. Five matches the first option that SetNumberOfCasesOptions
            // offers in every case.
            HomePageVDM.NumCasesToShowOnHomePage = 5; // default number of cases to show

            bFirstLoad = true;
            
            // Builds the dropdown choices and the review column captions once at construction. The
            // captions are rebuilt again on later home loads in OnViewReady.
            SetNumberOfCasesOptions();
            SetUpReviewColumnHeaders();
        }

        /// <summary>
        /// Start the Search use case
        /// </summary>
        public void SetupStartView()
        {
            // Users who hold none of the listed permissions land on the tasks view; any one of the
            // listed permissions switches the default to the summary view.
            HomePageVDM.DefaultView = "UC_Home_Tasks";

            if (Auth.CanSearchCapture(-1407) ||
                Auth.CanExportEscalations(-1407) || Auth.CanExportEscalations(-2003) ||
                Auth.CanProduceMessages(-1407) || Auth.CanProduceMessages(-2003) ||
                Auth.CanManageAnalytics(-1407) || Auth.CanManageAnalytics(-2003) ||
                Auth.CanReviewMessages(-1407) || Auth.CanViewReports(-1407) || Auth.CanGrantUsersAccess(-1407) || Auth.CanAssignWork(-1407) ||
                Auth.CanReviewEscalations(-1407) || Auth.CanReviewEscalations(-2003) || Auth.CanEscalateMessages(-1407) || Auth.CanEscalateMessages(-2003))
            {
                HomePageVDM.DefaultView = "UC_Home_Summary";
                // LoadingData stays true until either worker finishes and
                // DataRefresher_RunWorkerCompleted clears it.
                HomePageVDM.LoadingData = true;
            }            
            // The start use case is only changed when the summary use case is current. Example: a
            // user with none of the permissions has a default of UC_Home_Tasks; with current
            // UC_Home_Summary and primary UC_Home, StartUseCase("UC_Home_Tasks") runs. When the
            // default is UC_Home_Summary itself, the inequality fails and nothing is started.
            if (AccApplication.Current.AccUseCaseModuleService.CurrentUseCase == "UC_Home_Summary")
            {
                if (AccApplication.Current.AccUseCaseModuleService.IsUseCaseEnabled(HomePageVDM.DefaultView))
                {
                    if (AccApplication.Current.AccUseCaseModuleService.CurrentPrimaryUseCase == "UC_Home" && AccApplication.Current.AccUseCaseModuleService.CurrentUseCase != HomePageVDM.DefaultView)
                    {
                        AccApplication.Current.AccUseCaseModuleService.StartUseCase(HomePageVDM.DefaultView);
                    }
                }
                // Runs whenever the current use case is UC_Home_Summary, even when the default
                // view is not enabled, so that the first permitted tasks tab is selected.
                SwitchTabs();
            } 
            
        }

        /// <summary>
        /// Setup text and tooltip for review status cells based on the type of case
        /// </summary>
        private void SetUpReviewColumnHeaders()
        {
            // Compliance mode takes its captions from the summaries service, while other modes
            // build them from local resource strings. Both fill the same ReviewingStatuses entity.
            if (HomePageVDM.IsCompliance)
            {                
                HomePageVDM.ReviewingStatuses = SummariesService.GetReviewingStatuses();
            }
            else
            {
                SummaryMarksEntity smei = new SummaryMarksEntity();
                smei.Pending = HomeRes.Get("View_Pending");
                smei.Produced = HomeRes.Get("View_Produced");
                smei.Questioned = HomeRes.Get("View_Questioned");
                smei.Reviewed = HomeRes.Get("View_Reviewed");
                smei.UnReviewed = HomeRes.Get("View_UnReviewed"); 
                HomePageVDM.ReviewingStatuses = smei;
            }
        }

        #region Refresh Methods

        /// <summary>
        /// Sets the options available for number of cases to show in the review tab
        /// </summary>
        private void SetNumberOfCasesOptions()
        {
            // Keys are one-based positions and values are case counts. Example: a configured
            // maximum of 25 gives {1:5, 2:10, 3:20, 4:25}, and 8 gives {1:5, 2:8}. A value above
            // 50 matches no branch and yields an empty dictionary while CanSelectNumCases stays
            // true.
            Dictionary<int, int> NumCasesOptionsList = new Dictionary<int, int>();
            if (HomePageVDM.NumCasesOptionsList == null)
            {
                HomePageVDM.NumCasesOptionsList = new Dictionary<int, int>();
            }
            // get number of cases set in configuratuion
            int iConfigValue = AppConfig.MaximumNumberOfCasesToShowOnHomePage; // e.g. 25
            // Exactly 5 gives a single fixed choice and disables selection; it then returns early,
            // before CanSelectNumCases is set to true.
            if (iConfigValue == 5)
            {
                HomePageVDM.CanSelectNumCases = false;
                NumCasesOptionsList.Add(1, 5);
                HomePageVDM.NumCasesOptionsList = NumCasesOptionsList;
                return;
            }
            HomePageVDM.CanSelectNumCases = true;
            // Any value up to 10, including values below 5 such as 3, produces the pair {1:5,
            // 2:value}.
            if (iConfigValue <= 10)
            {
                NumCasesOptionsList.Add(1, 5);
                NumCasesOptionsList.Add(2, iConfigValue); //10
            }
            if (iConfigValue > 10 && iConfigValue <= 20)
            {
                NumCasesOptionsList.Add(1, 5);
                NumCasesOptionsList.Add(2, 10);
                NumCasesOptionsList.Add(3, iConfigValue); // upto 20
            }
            if (iConfigValue > 20 && iConfigValue <= 30)
            {
                NumCasesOptionsList.Add(1, 5);
                NumCasesOptionsList.Add(2, 10);
                NumCasesOptionsList.Add(3, 20);
                NumCasesOptionsList.Add(4, iConfigValue); // upto 30
            }
            if (iConfigValue > 30 && iConfigValue <= 40)
            {
                NumCasesOptionsList.Add(1, 5);
                NumCasesOptionsList.Add(2, 10);
                NumCasesOptionsList.Add(3, 20);
                NumCasesOptionsList.Add(4, 30);
                NumCasesOptionsList.Add(5, iConfigValue); // upto 40
            }
            if (iConfigValue > 40 && iConfigValue <= 50)
            {
                NumCasesOptionsList.Add(1, 5);
                NumCasesOptionsList.Add(2, 10);
                NumCasesOptionsList.Add(3, 20);
                NumCasesOptionsList.Add(4, 30);
                NumCasesOptionsList.Add(5, 40);
                NumCasesOptionsList.Add(6, iConfigValue); // upto 50
            }
            HomePageVDM.NumCasesOptionsList = NumCasesOptionsList;            
        }        

        /// <summary>
        /// Thread to refresh the tasks
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tasksDataRefresher_DoWork(object sender, DoWorkEventArgs e)
        {
            // DoWork runs on a thread-pool thread. The sender is the worker itself, so
            // PopulateTasks can call ReportProgress on it.
            BackgroundWorker bg = sender as BackgroundWorker;
            PopulateTasks(bg);
        }

        /// <summary>
        /// Refresh the summarymodel (tasks) Timer
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void _tasksSummariesRefreshTimer_Tick(object sender, EventArgs e)
        {
            // A tick that arrives while the previous tasks refresh is still running is skipped
            // instead of queued, and the next tick tries again.
            if (!this.tasksDataRefresher.IsBusy)
            {
                this.RefreshTasksSummaryDataModelAsynch();
            }
        }

        /// <summary>
        /// Refresh the permissions Timer
        /// Rechecks all permissions to refresh the right management icons
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void _permissionsRefreshTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            // Any exception from the permission refresh is discarded here. The timer keeps firing,
            // so the next attempt comes a minute later.
            try
            {
                RefreshPermissions();
            }
            catch
            {

            }
        }

        /// <summary>
        /// Refresh the summarymodel (Review) Timer
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void _reviewSummariesRefreshTimer_Tick(object sender, EventArgs e)
        {
            // Same skip-when-busy rule as the tasks timer. OnNumberOfCasesChanged and OnViewReady
            // use this guard too before starting the review worker.
            if (!this.reviewDataRefresher.IsBusy)
            {
                this.RefreshReviewSummaryDataModelAsynch();
            }
        }

        /// <summary>
        /// Refresh review materials asynchronously
        /// </summary>
        private void RefreshReviewSummaryDataModelAsynch()
        {
            // Callers must check IsBusy first, because this call throws if the review worker is
            // still running.
            this.reviewDataRefresher.RunWorkerAsync();
        }

        /// <summary>
        /// Refresh tasks materials asynchronously
        /// </summary>
        private void RefreshTasksSummaryDataModelAsynch()
        {
            this.tasksDataRefresher.RunWorkerAsync();
        }

        /// <summary>
        /// Progress change for background threads
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DataRefresher_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // Raised on the synchronization context that was current when RunWorkerAsync was
            // called, which is the dispatcher here because the timers and view callbacks start the
            // workers. UserState must be the Task object built by a populate method; any other
            // type fails the cast and goes to HandleException.
            try
            {
                Task task = (Task)e.UserState;
                if (task != null)
                {
                    switch (task.Type)
                    {
                        // Analytics carries the per-case list in GenericList, and the list
                        // overload of PopulateAnalyticsDM counts it here on the UI side. The other
                        // types arrive with their counts already summed on the worker thread.
                        case TaskSummaryType.Analytics:
                            List<AnalyticsSummaryEntity> analytics = (List<AnalyticsSummaryEntity>)task.GenericList;
                            PopulateAnalyticsDM(analytics, task.TaskEntity);
                            break;
                        case TaskSummaryType.Export:
                            if (task.TaskEntity.NumFailed > 0)
                            {
                                // Example: NumFailed 2 and NumCompleted 7 give " ( 2 <failed text>
                                // / 7 <completed text> )". With no failures, only the completed
                                // part is shown.
                                HomePageVDM.ExportsStatus = string.Format(" ( {0} {1} / {2} {3} )", task.TaskEntity.NumFailed, HomeRes.Get("View_NumFailed"), task.TaskEntity.NumCompleted, HomeRes.Get("View_Completed"));;
                            }
                            else
                            {
                                HomePageVDM.ExportsStatus = string.Format(" ( {0} {1} )",  task.TaskEntity.NumCompleted,  HomeRes.Get("View_Completed"));
                            }
                            break;
                        case TaskSummaryType.Production:

                            if (task.TaskEntity.NumFailed > 0)
                            {
                                HomePageVDM.ProductionsStatus = string.Format(" ( {0} {1} / {2} {3} )", task.TaskEntity.NumFailed, HomeRes.Get("View_NumFailed"), task.TaskEntity.NumCompleted, HomeRes.Get("View_Completed"));;
                            }
                            else
                            {
                                HomePageVDM.ProductionsStatus = string.Format(" ( {0} {1} )", task.TaskEntity.NumCompleted, HomeRes.Get("View_Completed"));
                            }
                            break;
                        case TaskSummaryType.Search:                                                     
                            if (task.TaskEntity.NumFailed > 0)
                            {
                                HomePageVDM.SearchesStatus = string.Format(" ( {0} {1} / {2} {3} )", task.TaskEntity.NumFailed, HomeRes.Get("View_NumFailed"), task.TaskEntity.NumCompleted, HomeRes.Get("View_Completed"));
                            }
                            else
                            {
                                HomePageVDM.SearchesStatus = string.Format(" ( {0} {1} )", task.TaskEntity.NumCompleted, HomeRes.Get("View_Completed"));
                            }
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                this.HandleException(ex);
            }
        }

        /// <summary>
        /// Gets a miscellaneous entity by task type
        /// </summary>
        /// <param name="Type">Type of summary task</param>
        /// <returns>An entity of the type specified</returns>
        private MiscTasksEntity GetMiscEntity(TaskSummaryType Type)
        {
            // Linear scan of TasksList for the first entity whose TaskID equals the enum's integer
            // value. It returns null when none matches, so callers must check for null.
            foreach (MiscTasksEntity item in HomePageVDM.TasksList)
            {
                if (item.TaskID == (int)Type)
                {
                    return item;
                }
            }
            return null;
        }        

        /// <summary>
        /// Background thread completed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DataRefresher_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Shared by both workers. The first one to finish clears LoadingData, whether its
            // DoWork completed or threw; e.Error carries any such exception.
            Exception ex = e.Error;
            
            HomePageVDM.LoadingData = false;
        }

        /// <summary>
        /// Thread to refresh the review data
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void reviewDataRefresher_DoWork(object sender, DoWorkEventArgs e)
        {
            //set the culture so that the correct translations are loaded for this background thread
            CultureHelper.SetThreadCulture();
            BackgroundWorker bg = sender as BackgroundWorker;
            // The thread culture has to be set before this call so that resource lookups made
            // during the review population pick the user's language on this thread.
            this.PopulateReviewDataModel(bg);
        }
        #endregion

        /// <summary>
        /// Registers the expand/collapse and number-of-cases commands with their execute and
        /// can-execute handlers before the base class finishes its own command setup.
        /// </summary>
        protected override void InitialiseCommands()
        {
            base.CommandDefinitions.AddCommand(
                HomePageViewCommandNames.HomePageView_ExpandCollapseDepartment.ToString(),
                string.Empty,
                typeof(Accelerator.Modules.HomePageModule.Views.HomePagePresenter),
                null,
                OnExpandCollapse,
                ExpandCollapseCmdEnabler
                );

            base.CommandDefinitions.AddCommand(
                HomePageViewCommandNames.HomePageView_NumberOfCasesChanged.ToString(),
                string.Empty,
                typeof(Accelerator.Modules.HomePageModule.Views.HomePagePresenter),
                null,
                OnNumberOfCasesChanged,
                NumberOfCasesChangedCmdEnabler
                );

            base.InitialiseCommands();
        }

        protected override void InitialiseViewDataModel()
        {
            // Builds a fresh view data model and attaches a command wrapper over the presenter's
            // command definitions, so the view's bindings reach the handlers registered in
            // InitialiseCommands.
            this.HomePageVDM = new HomePageViewDataModel();
            HomePageViewCommands commands = new HomePageViewCommands(base.CommandDefinitions);
            this.HomePageVDM.ViewCommands = commands;
        }

        /// <summary>
        /// Populate the reviewers equalizer
        /// </summary>
        private void PopulateReviewData()
        {
            // With empty or missing data, the new summaries are assigned directly. On a refresh,
            // the IDs of rows the user has expanded are collected from the old data and their
            // reviewer rows are rebuilt in the new collection before it replaces the old one, so
            // the expansions survive the refresh.
            DepartmentReviewSummaryCollection DataCollection = new DepartmentReviewSummaryCollection();
            if (HomePageVDM.Departments.Data == null || HomePageVDM.Departments.Data.Count == 0)
            {
                // First time
                
                if (HomePageVDM.Departments.Data == null )
                {
                    HomePageVDM.Departments.Data = new DepartmentReviewSummaryCollection();
                }

                // Replaces the empty collection created just above with the fetched summaries,
                // which may themselves be empty.
                HomePageVDM.Departments.Data = GetDepartmentReviewSummaries();
            }
            else
            {
                // Refreshing
                DataCollection = GetDepartmentReviewSummaries();
                // An empty refresh skips restoring expansions, but it is still assigned below,
                // which clears the grid and hides the tab.
                if (DataCollection.Count > 0)
                {

                    List<int> casesToCheck = new List<int>();

                    // Keep expand/collapse flag
                    foreach (DepartmentReviewSummaryEntity entity in HomePageVDM.Departments.Data)
                    {
                        if (entity.IsExpanded)
                        {
                            // Reviewer rows built by GetAdditionalReviewers carry the case ID too,
                            // so this collects IDs from the expanded rows only.
                            casesToCheck.Add(entity.ID);
                        }

                    }

                    if (casesToCheck.Count > 0)
                    {
                        foreach (int CaseID in casesToCheck)
                        {
                            // A case that is gone after the refresh has no row to take its reviewers.
                            if (DataCollection.GetEntity(CaseID) != null)
                            {
                                // Inserts the case's reviewer rows into DataCollection in place,
                                // directly after the case row, and marks that row expanded again.
                                GetReviewersData(CaseID, DataCollection);
                            }
                        }
                    }

                }

                HomePageVDM.Departments.Data = DataCollection;
            }

            // Visibility follows the final row count, so a refresh that returns nothing hides the
            // review tab even if earlier permission checks had shown it.
            if (HomePageVDM.Departments.Data.Count == 0)
            {
                HomePageVDM.CanShowReviewTab = false;
            }
            else
            {
                HomePageVDM.CanShowReviewTab = true;
            }
        }

        /// <summary>
        /// Get department materials for the review tab
        /// </summary>
        /// <returns></returns>
        public DepartmentReviewSummaryCollection GetDepartmentReviewSummaries()
        {
            // Fetches the review cases, sends them to the summaries service as XML, maps each row
            // with its percentage, and sums a totals row. Up to MaxNumItems rows come from the
            // service, and the list is topped up with idle cases. The totals row is added when
            // there are at least two rows, and a compliance-only overall row follows it. Any
            // exception goes to HandleException and the rows built so far are returned.
            DepartmentReviewSummaryCollection DataCollection = new DepartmentReviewSummaryCollection();

            int AllDepartmentsTotal = 0;
            // The user's current choice from the number-of-cases dropdown caps both the service
            // query and the top-up.
            int MaxNumItems = HomePageVDM.NumCasesToShowOnHomePage;
            DateTime LastActiveCase = DateTime.MinValue;
            List<int> CasesIDList = new List<int>();
            try
            {
                // The -1 is passed as GetCasesList's MaxNumCases argument.
                List<int> casesList = GetCasesList(SectionPermission.Review, -1);// Get ALL relevant cases for the user
                string xml = ConvertCasesListToXML(casesList);// convert the list of cases to XML
                
                DepartmentReviewSummaryEntity ReviewSummary = new DepartmentReviewSummaryEntity();

                SummariesDS summaries = SummariesService.GetDepartmentReviewSummariesDS(CaseRole.Admin, "", MaxNumItems, AppConfig.MaximumNumberOfDaysToShowForTasksOnHomePage, xml);
                
                int ReviewingCount = 0;
                foreach (SummariesDS.DeptReviewSummariesRow item in summaries.DeptReviewSummaries.Rows)
                {
                    DepartmentReviewSummaryEntity ReviewItem = new DepartmentReviewSummaryEntity();
                    ReviewItem.UnReviewed = item.UnReviewed;
                    ReviewItem.Pending = item.Pending;
                    ReviewItem.Reviewed = item.Reviewed;
                    ReviewItem.Questioned = item.Questioned;
                    ReviewItem.Escalated = item.NumItems;
                    ReviewItem.Produced = item.NumItems;
                    
                    if (!item.IsLastActivityNull() && !CurrentTimeZoneConversion.IsMinDate(item.LastActivity))
                    {
                        ReviewItem.LastActivity = item.LastActivity;
                    }

                    ReviewItem.ID = item.CaseID;
                    ReviewItem.Name = item.Name;
                    ReviewItem.ItemsGreaterThanXDays = item.ItemsGreaterThanXDays;
                    ReviewItem.FolderType = (FolderType)item.FolderType;
                    ReviewItem.ObjectType = (ALRIDEX.Accelerator.Interfaces.ClientEntities.ObjectType)((int)item.ObjectType);
                    ReviewItem.CanReviewInDepartment = Auth.CanReviewMessages(ReviewItem.ID);
                    ReviewItem.CanReviewEscalationsInDepartment = Auth.CanReviewEscalations(ReviewItem.ID);
                    // Example: UnReviewed 6, Reviewed 3, Questioned 1, Pending 2 give TotalItems
                    // 12 and ReviewingCount 6. PercentComplete is then floor(6 / 12 × 100) = 50,
                    // and 1 of 3 would give 33.
                    ReviewItem.TotalItems = ReviewItem.UnReviewed + ReviewItem.Reviewed + ReviewItem.Questioned + ReviewItem.Pending;

                    ReviewingCount = ReviewItem.Reviewed + ReviewItem.Questioned + ReviewItem.Pending;
                    // A zero total skips the division, so PercentComplete keeps the entity's
                    // default instead of becoming NaN.
                    if (ReviewItem.TotalItems > 0)
                    {
                        ReviewItem.PercentComplete = Math.Floor(((double)ReviewingCount / (double)ReviewItem.TotalItems) * 100);
                    }
                    // Only rows the user may expand get the expander; OnExpandCollapse uses this
                    // to fetch reviewer rows.
                    ReviewItem.IsExpandable = CanShowReviewersOnHomePage(ReviewItem.ID);

                    ReviewSummary.TotalItems += ReviewItem.TotalItems;
                    ReviewSummary.UnReviewed += ReviewItem.UnReviewed;
                    ReviewSummary.Reviewed += ReviewItem.Reviewed;
                    ReviewSummary.Questioned += ReviewItem.Questioned;
                    ReviewSummary.Pending += ReviewItem.Pending;
                    ReviewSummary.Escalated += ReviewItem.Escalated;
                    ReviewSummary.Produced += ReviewItem.Produced;
                    ReviewSummary.ItemsGreaterThanXDays += ReviewItem.ItemsGreaterThanXDays;

                    ReviewSummary.IsExpandable = false;

                    // The comparison uses LastActiveCase.Date, which is midnight of the latest
                    // date seen so far. It runs before the min-date reset below, so a row whose
                    // own date is then cleared can still set the totals row's LastActivity.
                    if (CurrentTimeZoneConversion.Compare(ReviewItem.LastActivity, LastActiveCase.Date) > 0)
                    {
                        LastActiveCase = ReviewItem.LastActivity;
                    }

                    //Remove any dates which are set to mindate, as it will affect the average date calculation in the client
                    if(CurrentTimeZoneConversion.IsMinDate(ReviewItem.LastActivity) 
                        || ReviewItem.TotalItems == 0 
                        || ReviewItem.TotalItems == ReviewItem.UnReviewed)
                        
                    {
                        // This covers rows with no total and rows where nothing has been reviewed
                        // yet (the total equals UnReviewed); their date is cleared so they do not
                        // count as activity.
                        ReviewItem.LastActivity = DateTime.MinValue;
                    }

                    DataCollection.Add(ReviewItem);
                    CasesIDList.Add(ReviewItem.ID);
                }
                // Topping up happens only when the service returned fewer rows than the cap and
                // more cases are available. Example: cap 5, three service rows and ten candidate
                // cases allow up to two more rows.
                if (CasesIDList.Count < MaxNumItems && casesList.Count > CasesIDList.Count)
                {
                    List<DepartmentReviewSummaryEntity> topupList = TopUpCases(CasesIDList, casesList, MaxNumItems);
                    if (topupList != null && topupList.Count > 0)
                    {
                        foreach (DepartmentReviewSummaryEntity entity in topupList)
                        {
                            DataCollection.Add(entity);
                        }
                    }
                }
                // The totals row is given FolderType 0 and CanReviewInDepartment false, unlike the
                // real case rows.
                ReviewSummary.Name = HomeRes.Get("View_Total_InSubset");
                ReviewSummary.FolderType = 0;
                ReviewSummary.CanReviewInDepartment = false;
                ReviewSummary.LastActivity = LastActiveCase;

                ReviewingCount = ReviewSummary.Reviewed + ReviewSummary.Questioned + ReviewSummary.Pending;
                if (ReviewSummary.TotalItems > 0)
                {
                    ReviewSummary.PercentComplete = Math.Floor(((double)ReviewingCount / (double)ReviewSummary.TotalItems) * 100);
                }
                // we don't want to add in the table if there are less than x rows
                if (summaries.DeptReviewSummaries.Rows.Count > 1)
                {
                    // add the totals row
                    DataCollection.Add(ReviewSummary);

                    // The overall row needs the dataset table to exist, compliance mode, and the
                    // configuration switch. Each AllDepartmentsSummary row's MarkID selects which
                    // count it fills; MarkIDs not listed in the switch only feed the total.
                    if (summaries.AllDepartmentsSummary != null && HomePageVDM.IsCompliance && AppConfig.ShowAllReviewMessageDepartments)
                    {
                        DepartmentReviewSummaryEntity TopLevelItem = new DepartmentReviewSummaryEntity();
                        foreach (SummariesDS.AllDepartmentsSummaryRow item in summaries.AllDepartmentsSummary.Rows)
                        {
                            switch (item.MarkID)
                            {
                                case 1:
                                    TopLevelItem.UnReviewed = item.NumItems;
                                    break;
                                case 2:
                                    TopLevelItem.Pending = item.NumItems;
                                    break;
                                case 3:
                                    // Mark 3 goes to Reviewed in discovery mode and to Questioned
                                    // in compliance mode, so its meaning depends on the product
                                    // mode.
                                    if (HomePageVDM.IsDiscovery)
                                    {
                                        TopLevelItem.Reviewed = item.NumItems;
                                    }
                                    else if(HomePageVDM.IsCompliance)
                                    {
                                        TopLevelItem.Questioned = item.NumItems;
                                    }                                    
                                    break;
                                case 4:
                                    TopLevelItem.Reviewed = item.NumItems;
                                    break;
                                case 5:
                                    TopLevelItem.Escalated = item.NumItems;
                                    break;
                                case 6:
                                    TopLevelItem.Questioned = item.NumItems;
                                    break;
                                case 12:
                                    TopLevelItem.ItemsGreaterThanXDays = item.NumItems;
                                    break;
                            }
                            // ignore escalated in response to 14860
                            if (item.MarkID != 5)
                            {
                                // Example: marks 1:10, 2:5, 5:3 and 12:4 give a total of 19. Mark
                                // 12 is stored as ItemsGreaterThanXDays and is still added here.
                                AllDepartmentsTotal += item.NumItems;
                            }
                        }
                        TopLevelItem.ObjectType = ALRIDEX.Accelerator.Interfaces.ClientEntities.ObjectType.Undefined;
                        TopLevelItem.FolderType = FolderType.Undefined;
                        TopLevelItem.IsHyperlinkEnabled = false;
                        TopLevelItem.TotalItems = AllDepartmentsTotal;
                        TopLevelItem.Name = HomeRes.Get("View_Total_MyOverall");
                        TopLevelItem.IsExpandable = false;
                        TopLevelItem.LastActivity = DateTime.MinValue;
                        // Unlike per-case rows, this row's review permission is checked once
                        // against -1407 rather than against a case ID.
                        TopLevelItem.CanReviewInDepartment = Auth.CanReviewMessages(-1407);

                        ReviewingCount = TopLevelItem.Reviewed + TopLevelItem.Questioned + TopLevelItem.Pending;
                        if (TopLevelItem.TotalItems > 0)
                        {
                            TopLevelItem.PercentComplete = (Math.Floor(((double)ReviewingCount / (double)TopLevelItem.TotalItems) * 100));
                        }

                        // ID -1 marks the overall row. OnExpandCollapse loads reviewers only for
                        // positive IDs, so this row never expands.
                        TopLevelItem.ID = -1;
                        DataCollection.Add(TopLevelItem);
                    }
                }
            }
            catch (Exception ex)
            {
                this.HandleException(ex);
            }

            return DataCollection;
        }

        /// <summary>
        /// Determines if a department can display their reviewers
        /// </summary>
        /// <param name="CaseID"></param>
        /// <returns></returns>
        private bool CanShowReviewersOnHomePage(int CaseID)
        {
            // Wraps the per-case permission check; GetDepartmentReviewSummaries and TopUpCases use
            // it to decide whether a row can be expanded.
            return Auth.CanShowReviewersOnHomePage(CaseID);
        }

        /// <summary>
        /// Generates a list of cases to show on the home page, based on the maximum number of cases allowed to show.
        /// </summary>
        /// <param name="currentList">The list of cases we currently have on the Review tab</param>
        /// <param name="topupSource">The list of all cases that we could show on the Review tab</param>
        /// <param name="MaxNumItems">The maximum number of cases to show. Adding cases to the Review tab will stop when we reach this number</param>
        /// <returns></returns>
        private List<DepartmentReviewSummaryEntity> TopUpCases(List<int> currentList, List<int> topupSource, int MaxNumItems)
        {
            // Walks topupSource in order, collecting IDs not already shown until current plus new
            // reaches the cap. Example: current [4,7,9], source [1,4,7,9,12,15] and cap 5 give
            // [1,12]; at 15, 3 + 2 reaches 5 and the loop stops.
            List<int> list = new List<int>();
            List<DepartmentReviewSummaryEntity> newEntities = new List<DepartmentReviewSummaryEntity>();
            foreach (int caseID in topupSource)
            {
                if (currentList.Count >= MaxNumItems)
                {
                    break;
                }
                else if ((currentList.Count + list.Count) >= MaxNumItems)
                {
                    break;
                }
                if (!currentList.Contains(caseID))
                {
                    list.Add(caseID);
                }

            }
            if (list.Count > 0)
            {
                foreach (int caseID in list)
                {
                    DepartmentReviewSummaryEntity newEntity = new DepartmentReviewSummaryEntity();
                    // One service call per added case. A case with no summary is skipped, so fewer
                    // rows than free slots can come back.
                    CaseEntity cEntity = CaseService.GetCaseSummary(caseID);
                    if (cEntity != null)
                    {
                        newEntity.ID = cEntity.ID;
                        newEntity.CanReviewEscalationsInDepartment = Auth.CanReviewEscalations(caseID);
                        newEntity.CanReviewInDepartment = true;
                        newEntity.Escalated = 0;
                        newEntity.FolderType = cEntity.FolderType;
                        newEntity.LastActivity = DateTime.MinValue;
                        newEntity.Name = cEntity.Name;
                        newEntity.IsExpanded = false;
                        newEntity.IsExpandable = CanShowReviewersOnHomePage(newEntity.ID);
                        // Exception cases are checked first. A folder whose parent is the system
                        // case becomes UnLinkedFolder; any other folder becomes Folder, and a
                        // non-folder becomes Department. Other folder types keep the entity's
                        // default ObjectType.
                        if (cEntity.IsException)
                        {
                            newEntity.ObjectType = ALRIDEX.Accelerator.Interfaces.ClientEntities.ObjectType.Exception;
                        }
                        else if (cEntity.FolderType == FolderType.Folder)
                        {
                            if (cEntity.ParentID == CaseService.GetSystemCase())
                            {
                                newEntity.ObjectType = ALRIDEX.Accelerator.Interfaces.ClientEntities.ObjectType.UnLinkedFolder;
                            }
                            else
                            {
                                newEntity.ObjectType = ALRIDEX.Accelerator.Interfaces.ClientEntities.ObjectType.Folder;
                            }
                        }
                        else if (cEntity.FolderType == FolderType.NotFolder)
                        {
                            newEntity.ObjectType = ALRIDEX.Accelerator.Interfaces.ClientEntities.ObjectType.Department;
                        }
                        newEntities.Add(newEntity);
                    }
                }
            }
            return newEntities;
        }

        /// <summary>
        /// Populate analytics details
        /// </summary>
        private void PopulateAnalyticsDM(System.ComponentModel.BackgroundWorker bg)
        {
            // Runs on the tasks worker thread. It only builds the task header and the per-case
            // list, and leaves the counting and the view updates to the list overload, which the
            // progress handler calls on the UI thread.
            try
            {
                MiscTasksEntity task = new MiscTasksEntity();
                task.TaskID = (int)TaskSummaryType.Analytics;
                task.TaskName = HomeRes.Get("Task_Type_Analytics");                
                task.Icon = "Menu_Icon_Analytics";

                List<AnalyticsSummaryEntity> analyticsCasesList = GetAnalyticsCasesList(CaseRole.Admin);


                Task t = new Task();
                t.Type = TaskSummaryType.Analytics;
                t.GenericList = analyticsCasesList;
                t.TaskEntity = task;
                // The progress percentage is unused and passed as 0; the handler dispatches on
                // t.Type alone.
                bg.ReportProgress(0, t);

  

            }
            catch (Exception ex)
            {
                this.HandleException(ex);
            }
        }

        /// <summary>
        /// Populate analytics details
        /// </summary>
        /// <param name="SummaryList"></param>
        /// <param name="Tasks"></param>
        private void PopulateAnalyticsDM(List<AnalyticsSummaryEntity> SummaryList, MiscTasksEntity Tasks)
        {

            HomePageVDM.AnalyticsTasks.Clear();

            if (SummaryList.Count > 0)
            {

                foreach (AnalyticsSummaryEntity item in SummaryList)
                {
                    switch (item.TaskStatus)
                    {
                        case TransactionStatus.Completed:
                            Tasks.NumCompleted += 1;
                            break;
                        case TransactionStatus.Failed:
                            Tasks.NumFailed += 1;
                            break;
                    }
                    HomePageVDM.AnalyticsTasks.Add(item);
                }

            }
            // Example: three completed and one failed give " ( 1 <failed text> / 3 <completed
            // text> )", the same layout the export, production and search statuses use.
            if (Tasks.NumFailed> 0)
            {
                HomePageVDM.AnalyticsStatus = string.Format(" ( {0} {1} / {2} {3} )", Tasks.NumFailed, HomeRes.Get("View_NumFailed"), Tasks.NumCompleted, HomeRes.Get("View_Completed")); ;
            }
            else
            {
                HomePageVDM.AnalyticsStatus = string.Format(" ( {0} {1} )", Tasks.NumCompleted, HomeRes.Get("View_Completed"));
            }
        }

        /// <summary>
        /// Populate escalation materials
        /// </summary>
        private void PopulateEscalations()
        {
            // Replaces the escalations list and labels its first element, so the service is
            // expected to return at least one entry; an empty list makes the index 0 access throw.
            List<int> casesList = GetCasesList(SectionPermission.Escalations, -1);// Get cases
            string xml = ConvertCasesListToXML(casesList);// convert the list of cases to XML               
            HomePageVDM.Escalations = SummariesService.GetEscalations(xml, AppConfig.MaximumNumberOfDaysToShowForTasksOnHomePage);
            HomePageVDM.Escalations[0].AllEscalations = HomeRes.Get("View_All_Escalations_Name");
        }

        /// <summary>
        /// Populate tasks
        /// </summary>
        /// <param name="e"></param>
        private void PopulateTasks(BackgroundWorker e)
        {
            // Runs on the tasks worker thread. Each section whose permission holds fetches its
            // data and reports its header through ReportProgress. Production and analytics apply
            // only in discovery mode, and the misc tasks tab shows when any section does. Export
            // and production fetches have no catch here, so their exceptions reach
            // RunWorkerCompleted's e.Error.
            if (Auth.CanSearchCapture(-1407) || Auth.CanCreateApplicationSearch())
            {
                PopulateSearchDM(e);
                HomePageVDM.CanShowSearchesTab = true;
            }
            else
            {
                HomePageVDM.CanShowSearchesTab = false;
            }
            if (Auth.CanExportEscalations(-1407) || Auth.CanExportResearchItems() || Auth.CanProduceMessages(-1407) || Auth.CanProduceMessages(-2003))
            {
                // The export flag is only ever set to true in this method, so once shown the tab
                // stays shown for this presenter.
                HomePageVDM.CanShowExportTab = true;
                PopulateExportsDM(TaskSummaryType.Export, e);
            }
            if (HomePageVDM.IsDiscovery)
            {
                if (Auth.CanProduceMessages(-1407))
                {
                    PopulateExportsDM(TaskSummaryType.Production, e);
                    HomePageVDM.CanShowProductionTab = true;
                }
                else
                {
                    HomePageVDM.CanShowProductionTab = false;
                }
                if (Auth.CanManageAnalytics(-1407))
                {
                    PopulateAnalyticsDM(e);
                    HomePageVDM.CanShowAnalyticsTab = true;
                }
                else
                {
                    HomePageVDM.CanShowAnalyticsTab = false;
                }
            }
            if (HomePageVDM.CanShowProductionTab || HomePageVDM.CanShowSearchesTab || HomePageVDM.CanShowExportTab || HomePageVDM.CanShowAnalyticsTab)
            {
                HomePageVDM.CanShowMiscTasksTab = true;
            }
            else
            {
                HomePageVDM.CanShowMiscTasksTab = false;
            }

            // Ensures the department data is not null even when the review worker has not filled
            // it yet, because later code reads its Count.
            if (HomePageVDM.Departments.Data == null)
            {
                HomePageVDM.Departments.Data = new DepartmentReviewSummaryCollection();
            }
        }

        /// <summary>
        /// Picks the first tasks tab the user may see, checking in the order search 0, export 1,
        /// production 2, analytics 3. When none matches, ActiveTab keeps its previous value.
        /// </summary>
        private void SwitchTabs()
        {
            if (Auth.CanSearchCapture(-1407) || Auth.CanCreateApplicationSearch())
            {
                HomePageVDM.ActiveTab = 0;
            }
            else if (Auth.CanExportEscalations(-1407) || Auth.CanExportResearchItems() || Auth.CanProduceMessages(-1407) || Auth.CanProduceMessages(-2003))
            {
                HomePageVDM.ActiveTab = 1;
            }
            else if (Auth.CanProduceMessages(-1407))
            {
                HomePageVDM.ActiveTab = 2;
            }
            else if (Auth.CanManageAnalytics(-1407))
            {
                HomePageVDM.ActiveTab = 3;
            }                        
        }



        /// <summary>
        /// Populate export details
        /// </summary>
        /// <param name="Type"></param>
        /// <param name="worker"></param>
        private void PopulateExportsDM(TaskSummaryType Type, BackgroundWorker worker)
        {
            // Fetches the export or production summaries for the permitted cases and maps each row
            // to a TasksEntity. It sums the user's completed and failed totals for this type only
            // and stores the list in the matching collection. The header is then reported to the
            // progress handler, which builds the status text.
            SectionPermission section = SectionPermission.Exports;
            if (Type == TaskSummaryType.Production)
            {
                section = SectionPermission.Exports;
            }
            List<int> casesList = GetCasesList(section, -1);// Get cases
            string xml = ConvertCasesListToXML(casesList);// convert the list of cases to XML
            TaskSummaryDS taskDS = SummariesService.GetExportSummariesDS(CaseRole.Review, (int)Type, AppConfig.MaximumNumberOfDaysToShowForTasksOnHomePage, xml);
            ObservableCollection<TasksEntity> exports = new ObservableCollection<TasksEntity>();
            foreach (TaskSummaryDS.TaskSummariesRow row in taskDS.TaskSummaries.Rows)
            {
                TasksEntity task = new TasksEntity();
                task.CaseID = Convert.ToInt32(row.CaseID);
                task.Department = row.CaseName;
                task.TaskID = Convert.ToInt32(row.ObjectID);
                task.TaskName = row.ObjectName;
                task.NumItems = Convert.ToInt32(row.TotalItems);
                task.TaskStatus = row.Status;
                task.TaskType = Type;
                task.TaskStatusID = Convert.ToInt32(row.StatusID);
                exports.Add(task);
            }
            MiscTasksEntity miscTasks = new MiscTasksEntity();
            miscTasks.TaskID = (int)Type;
            if (taskDS.TotalForUserTask.Rows.Count > 0)
            {
                foreach (TaskSummaryDS.TotalForUserTaskRow row in taskDS.TotalForUserTask.Rows)
                {
                    // Only totals rows whose Type matches are counted. Example: (Export, 55, 10),
                    // (Export, 52, 2) and (Production, 55, 4) give Export 10 completed and 2
                    // failed.
                    if (row.Type == (int)Type)
                    {
                        switch (row.StatusID)
                        {
                            case 55:
                            case 58:
                                miscTasks.NumCompleted += Convert.ToInt32(row.NumItems);
                                break;
                            case 52:
                            case 53:
                            case 54:
                                miscTasks.NumFailed += Convert.ToInt32(row.NumItems);
                                break;
                        }
                    }
                }
                // Description is built from a fixed English pattern, unlike the localized status
                // strings the progress handler builds.
                miscTasks.Description = string.Format("{0} Completed / {1} Failed", miscTasks.NumCompleted, miscTasks.NumFailed);
            }
            else {
                miscTasks.Description = string.Format("0 Completed / 0 Failed");
            }

            switch (Type)
            {
                case TaskSummaryType.Export:
                    miscTasks.TaskName = HomeRes.Get("Task_Type_Exports");
                    miscTasks.Icon = "Menu_Icon_Export";
                    HomePageVDM.ExportTasks = exports;
                    
                    break;
                case TaskSummaryType.Production:
                    miscTasks.TaskName = HomeRes.Get("Task_Type_Productions");
                    miscTasks.Icon = "Menu_Icon_Production";
                    HomePageVDM.ProductionTasks = exports;
                    
                    break;
            }
            Task t = new Task();
            t.TaskEntity = miscTasks;
            t.Type = Type;
            worker.ReportProgress(0, t);
        }


        /// <summary>
        /// Same pipeline as PopulateExportsDM for searches. It makes one extra GetCaseSummary call
        /// per row to blank the department name of hidden-folder cases. Its totals loop counts
        /// every TotalForUserTask row without filtering by type.
        /// </summary>
        private void PopulateSearchDM(BackgroundWorker e)
        {
            List<int> casesList = GetCasesList(SectionPermission.Search, -1);// Get cases
            string xml = ConvertCasesListToXML(casesList);// convert the list of cases to XML
            TaskSummaryDS taskDS = SummariesService.GetSearchSummariesDS(CaseRole.Review, AppConfig.MaximumNumberOfDaysToShowForTasksOnHomePage, xml);
            ObservableCollection<TasksEntity> searches = new ObservableCollection<TasksEntity>();
            bool folders = AppConfig.ShowFoldersOnHomePage;
            foreach (TaskSummaryDS.TaskSummariesRow row in taskDS.TaskSummaries.Rows)
            {
                TasksEntity task = new TasksEntity();

                CaseEntity cEntity = CaseService.GetCaseSummary(row.CaseID);
                if(cEntity != null && cEntity.FolderType == FolderType.HiddenFolder)
                {
                    task.Department = "";
                }
                else
                {
                    task.Department = row.CaseName;
                }
                task.TaskID = Convert.ToInt32(row.ObjectID);
                task.TaskName = row.ObjectName;
                task.NumItems = Convert.ToInt32(row.TotalItems);
                task.TaskStatus = row.Status;
                task.ExtendedStatus = row.ExtendedStatus;
                task.TaskType = TaskSummaryType.Search;
                task.CaseID = Convert.ToInt32(row.CaseID);
                task.TaskStatusID = Convert.ToInt32(row.StatusID);
                searches.Add(task);
            }
            HomePageVDM.SearchTasks = searches;
            MiscTasksEntity miscTasks = new MiscTasksEntity();
            miscTasks.TaskID = (int)TaskSummaryType.Search;
            miscTasks.TaskName = HomeRes.Get("Task_Type_Searches");
            miscTasks.Icon = "Menu_Icon_Search";
            foreach (TaskSummaryDS.TotalForUserTaskRow row in taskDS.TotalForUserTask.Rows)
            {
                // The status IDs are grouped into completed and failed; every ID not in those two
                // groups is left out of both counts.
                switch (Convert.ToInt32(row.StatusID))
                {
                    case 3:
                    case 6:
                    case 7:
                    case 173:
                        miscTasks.NumCompleted += Convert.ToInt32(row.NumItems);
                        break;
                    case 10:
                    case 174:
                        miscTasks.NumFailed += Convert.ToInt32(row.NumItems);
                        break;
                    case 4:
                    case 5:
                        break;
                    default:
                        break;

                }
            }
            miscTasks.Description = string.Format("{0} Completed / {1} Failed", miscTasks.NumCompleted, miscTasks.NumFailed);
            Task t = new Task();
            t.TaskEntity = miscTasks;
            t.Type = TaskSummaryType.Search;
            e.ReportProgress(0, t);
        }

        /// <summary>
        /// Get the position of the item in a UI list
        /// </summary>
        /// <param name="list"></param>
        /// <param name="ID"></param>
        /// <returns></returns>
        private int GetitemPosition(ObservableCollection<MiscTasksEntity> list, int ID)
        {
            // Zero-based index of the first entity whose TaskID matches, or -1 when none does.
            int pos = 0;
            foreach (MiscTasksEntity item in list)
            {
                if (item.TaskID == ID)
                {
                    return pos;
                }
                pos++;
            }
            return -1;
        }



        /// <summary>
        /// Get the reviewers for department
        /// </summary>
        /// <param name="CaseID"></param>
        /// <returns></returns>
        private DepartmentReviewSummaryCollection GetReviewersData(int CaseID, DepartmentReviewSummaryCollection col)
        {
            // A null collection falls back to the view's current department data. In every case
            // the collection is changed in place and that same instance is returned.
            if (col == null)
            {
                col = new DepartmentReviewSummaryCollection();
                col = HomePageVDM.Departments.Data;
            }

            DepartmentReviewSummaryCollection reviewersCol = new DepartmentReviewSummaryCollection();
            // Reviewers from the service come first. Additional reviewers are appended only when
            // FindByType finds no entry with the same ReviewerID and ObjectType, which prevents
            // duplicate rows.
            List<DepartmentReviewSummaryEntity> reviewers = SummariesService.GetReviewersForCase(CaseID);
            foreach (DepartmentReviewSummaryEntity entity in reviewers)
            {
                reviewersCol.Add(entity);
            }

            // Add extra reviewers
            DepartmentReviewSummaryCollection extraReviewersCol = new DepartmentReviewSummaryCollection();
            List<DepartmentReviewSummaryEntity> extraReviewers = GetAdditionalReviewers(CaseID);
            foreach (DepartmentReviewSummaryEntity entity in extraReviewers)
            {
                extraReviewersCol.Add(entity);
            }

            // append to the reviewers col
            if (extraReviewersCol.Count > 0)
            {
                foreach (DepartmentReviewSummaryEntity entity in extraReviewersCol)
                {
                    if (!reviewersCol.FindByType(entity.ReviewerID, entity.ObjectType))
                    {
                        // not already in there
                        reviewersCol.Add(entity);
                    }

                }
            }



            if (reviewersCol.Count > 0)
            {
                // GetPosition finds the case row among the four row types; adding one gives the
                // insert slot. A result of 0 means the lookup returned -1, so the case row is
                // missing.
                int pos = col.GetPosition(CaseID, ALRIDEX.Accelerator.Interfaces.ClientEntities.ObjectType.Department, ALRIDEX.Accelerator.Interfaces.ClientEntities.ObjectType.Exception,
                    ALRIDEX.Accelerator.Interfaces.ClientEntities.ObjectType.Folder, ALRIDEX.Accelerator.Interfaces.ClientEntities.ObjectType.UnLinkedFolder) + 1;
                if (pos == 0)
                {
                    throw new Exception("Invalid case id specified");
                }


                // Example: case row at index 2 in six rows with three reviewers inserts at 3, 4
                // and 5 and shifts the rest down. When the case row is last, the reviewers are
                // appended.
                if (pos < col.Count)
                {
                    foreach (DepartmentReviewSummaryEntity entity in reviewersCol)
                    {
                        col.Insert(pos, entity);
                        pos++;
                    }
                }
                else
                {
                    foreach (DepartmentReviewSummaryEntity entity in reviewersCol)
                    {
                        col.Add(entity);
                    }
                }

                // Marks the case expanded after inserting, so that PopulateReviewData's next
                // refresh keeps this case's reviewers.
                DepartmentReviewSummaryEntity old = col.GetEntity(CaseID);
                if (old != null)
                {
                    old.IsExpanded = true;
                }
            }
            return col;
        }

        /// <summary>
        /// Builds one User row per department reviewer. ID holds the case ID so that
        /// ClearReviewersForCase can find and remove these rows later.
        /// </summary>
        private List<DepartmentReviewSummaryEntity> GetAdditionalReviewers(int caseID)
        {
            int UserPrinID = PermissionsBase.PrincipalID;
            bool isExceptionCase = false;

            bool showExcptions = false;

            if (HomePageVDM.IsCompliance)
            {
                showExcptions = AppConfig.ShowExceptionMenuOnHomePage;
            }

            // The exception check costs a case lookup, so it runs only in compliance mode with the
            // exception menu enabled. Only then does an exception case leave out the signed-in
            // principal.
            if (showExcptions)
            {
                CaseEntity x = CaseService.GetCaseSummary(caseID);
                if (x.IsException)
                {
                    isExceptionCase = x.IsException;
                }
            }

            List<DepartmentReviewSummaryEntity> col = new List<DepartmentReviewSummaryEntity>();
            Principals principals = SummariesService.GetDepartmentReviewers(caseID);// Get the reviewers per department
            if (principals != null && principals.tblPrincipal.Rows.Count > 0)
            {
                foreach (Principals.tblPrincipalRow row in principals.tblPrincipal.Rows)
                {
                    // With isExceptionCase false, every principal is added; with it true, only the
                    // current user's own PrincipalID is skipped.
                    if (!isExceptionCase || (isExceptionCase && UserPrinID != row.PrincipalID))
                    {
                        DepartmentReviewSummaryEntity ent = new DepartmentReviewSummaryEntity();
                        ent.CanReviewInDepartment = true;
                        ent.ID = caseID;
                        ent.LastActivity = DateTime.MinValue;
                        ent.Name = row.PrincipalName;
                        ent.ObjectType = ALRIDEX.Accelerator.Interfaces.ClientEntities.ObjectType.User;
                        ent.ReviewerID = row.PrincipalID;
                        ent.PercentComplete = 0;
                        col.Add(ent);
                    }
                }
            }
            return col;
        }

        /// <summary>
        /// Handles the Number of Cases to show combo box being changed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void OnNumberOfCasesChanged(object sender, ExecutedRoutedEventArgs e)
        {
            // A null argument is ignored. The command parameter must be a boxed int, or the cast
            // throws. If the review worker is busy, the new count takes effect on whichever run
            // next reads it.
            if (e != null)
            {
                HomePageVDM.NumCasesToShowOnHomePage = (int)e.Parameter;
                if (!this.reviewDataRefresher.IsBusy)
                {
                    this.RefreshReviewSummaryDataModelAsynch();
                }
            }

        }

        /// <summary>
        /// Enable/Disable the control
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void NumberOfCasesChangedCmdEnabler(object sender, CanExecuteRoutedEventArgs e)
        {
            // Always enabled, so the dropdown never greys out through the command system.
            e.CanExecute = true;
        }

        /// <summary>
        /// Removes the reviewers when collapsing a Department
        /// </summary>
        /// <param name="CaseID"></param>
        public void ClearReviewersForCase(int CaseID)
        {
            // Iterates backwards so that removing a row does not shift the indexes still to be
            // visited. Only User rows with this case ID are removed; the case row itself stays.
            for (int i = HomePageVDM.Departments.Data.Count - 1; i >= 0; i--)
            {
                if (HomePageVDM.Departments.Data[i].ObjectType == ALRIDEX.Accelerator.Interfaces.ClientEntities.ObjectType.User && HomePageVDM.Departments.Data[i].ID == CaseID)
                {
                    HomePageVDM.Departments.Data.Remove(HomePageVDM.Departments.Data[i]);
                }
            }
        }

        /// <summary>
        /// Expand or Collapse a department
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void OnExpandCollapse(object sender, ExecutedRoutedEventArgs e)
        {
            // The parameter must be the case ID of a row in the current data. If Find returns
            // null, the IsExpanded read below throws.
            int CaseID = (int) e.Parameter;

            DepartmentReviewSummaryEntity clickedEntity = HomePageVDM.Departments.Data.Find(CaseID);

            // This method never flips IsExpanded itself. It always clears the case's reviewer
            // rows, then reloads them only when the entity reports expanded and the ID is
            // positive, which excludes the overall row with ID -1.
            ClearReviewersForCase(CaseID);

            if (clickedEntity.IsExpanded && CaseID > 0)
            {
                GetReviewersData(CaseID, HomePageVDM.Departments.Data);
            }
        }

        /// <summary>
        /// Enable/Disable the expand commands
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void ExpandCollapseCmdEnabler(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = true;
        }

        /// <summary>
        /// Populate the data model with data for the first call
        /// </summary>
        private void PopulateDataModel(BackgroundWorker e )
        {
            // The caller requires the Management permission, or
            // The caller requires Review permission for one of the cases

            if (Auth.CanReviewMessages(-1407) || Auth.CanViewReports(-1407) ||
                Auth.CanGrantUsersAccess(-1407) || Auth.CanReviewEscalations(-1407) ||
                Auth.CanManageDepartmentUsers() || Auth.CanAssignWork(-1407))
            {
                PopulateReviewData();
                HomePageVDM.CanShowReviewTab = true;
            }
            else
            {
                HomePageVDM.CanShowReviewTab = false;
            }

            if ((HomePageVDM.IsCompliance && PermissionsBase.CanReviewEscalations(-1407)) || PermissionsBase.CanEscalateMessages(-1407))
            {
                if (AppConfig.ShowAllReviewEscalationDepartments)
                {
                    PopulateEscalations();
                    HomePageVDM.CanShowEscalationsTab = true;
                }
                else
                {
                    HomePageVDM.CanShowEscalationsTab = false;
                }
            }
            else
            {
                HomePageVDM.CanShowEscalationsTab = false;
            }
            PopulateTasks(e);// do the tasks

            // Compliance mode counts the escalations, review and misc tasks tabs; discovery mode
            // counts only review and misc tasks. The message shows only when every counted tab is
            // hidden.
            if ((HomePageVDM.IsCompliance && (!HomePageVDM.CanShowEscalationsTab && !HomePageVDM.CanShowReviewTab && !HomePageVDM.CanShowMiscTasksTab)) ||
                (HomePageVDM.IsDiscovery && !HomePageVDM.CanShowReviewTab && !HomePageVDM.CanShowMiscTasksTab))
            {
                HomePageVDM.CanDisplayNothingToMonitor = true;
            }
            else
            {
                HomePageVDM.CanDisplayNothingToMonitor = false;
            }
            
        }

        /// <summary>
        /// Runs on the review worker thread. It reads CanShowMiscTasksTab as last set by the tasks
        /// worker, which may belong to an earlier or concurrent run.
        /// </summary>
        private void PopulateReviewDataModel(BackgroundWorker e)
        {
            if ((HomePageVDM.IsCompliance && PermissionsBase.CanReviewEscalations(-1407)) || PermissionsBase.CanEscalateMessages(-1407))
            {
                if (AppConfig.ShowAllReviewEscalationDepartments)
                {
                    PopulateEscalations();
                    HomePageVDM.CanShowEscalationsTab = true;
                }
                else
                {
                    HomePageVDM.CanShowEscalationsTab = false;
                }
            }
            else
            {
                HomePageVDM.CanShowEscalationsTab = false;
            }

            if (Auth.CanReviewMessages(-1407) || Auth.CanViewReports(-1407) || Auth.CanGrantUsersAccess(-1407) ||
                Auth.CanManageDepartmentUsers() || Auth.CanAssignWork(-1407))
            {
                PopulateReviewData();
                HomePageVDM.CanShowReviewTab = true;
            }
            else
            {
                HomePageVDM.CanShowReviewTab = false;
            }

            if ((HomePageVDM.IsCompliance  && (!HomePageVDM.CanShowEscalationsTab && !HomePageVDM.CanShowReviewTab && !HomePageVDM.CanShowMiscTasksTab)) ||
               (HomePageVDM.IsDiscovery && !HomePageVDM.CanShowReviewTab && !HomePageVDM.CanShowMiscTasksTab))
            {
                HomePageVDM.CanDisplayNothingToMonitor = true;
            }
            else
            {
                HomePageVDM.CanDisplayNothingToMonitor = false;
            }
        }

        #endregion Refresh Methods

        /// <summary>
        /// This Method is called when the view is unloaded
        /// </summary>
        /// <param name="sender"></param>
        public override void OnViewClosing(object sender)
        {
            // Stops only the timers that belong to the closing view type. A worker already running
            // is not cancelled and still finishes.
            base.OnViewClosing(sender);

            if (sender.GetType() == typeof(HomePageView))
            {
                _reviewSummariesRefreshTimer.Stop();
                _tasksSummariesRefreshTimer.Stop();
            }
            if (sender.GetType() == typeof(ApplicationAdministrationView))
            {
                _permissionsRefreshTimer.Stop();
            }
        }

        /// <summary>
        /// This Method is called when the view is initially loaded
        /// </summary>
        /// <param name="sender"></param>
        public override void OnViewReady(object sender)
        {
            // Home view: on the first load it chooses the start view; on later loads it returns
            // early, before starting any timer, if the last known flags leave nothing to monitor.
            // Otherwise it loads preferences, starts both timers and refreshes at once.
            // Administration view: it refreshes permissions synchronously, then starts the
            // one-minute timer.
            base.OnViewReady(sender);

            if (sender.GetType() == typeof(HomePageView))
            {
                // HomepageView loading
                if (!bFirstLoad)
                {
                    // These flags come from earlier worker runs, because no refresh has happened
                    // yet on this load.
                    if ((HomePageVDM.IsCompliance && (!HomePageVDM.CanShowEscalationsTab && !HomePageVDM.CanShowReviewTab && !HomePageVDM.CanShowMiscTasksTab)) ||
                       (HomePageVDM.IsDiscovery && !HomePageVDM.CanShowReviewTab && !HomePageVDM.CanShowMiscTasksTab))
                    {
                        HomePageVDM.CanDisplayNothingToMonitor = true;
                        return;
                    }
                    else
                    {
                        HomePageVDM.CanDisplayNothingToMonitor = false;
                    }
                    SetUpReviewColumnHeaders();                    
                }
                else
                {
                    SetupStartView();
                    
                }
                // Must precede the refreshes, because GetCasesList reads
                // AdminPreferences.LastAccessedCases from the view data model.
                GetUserPreference();
                this._reviewSummariesRefreshTimer.Start();
                this._tasksSummariesRefreshTimer.Start();
                if (!this.reviewDataRefresher.IsBusy)
                {
                    this.RefreshReviewSummaryDataModelAsynch();
                }
                if (!this.tasksDataRefresher.IsBusy)
                {
                    RefreshTasksSummaryDataModelAsynch();
                }
            }
            else if (sender.GetType() == typeof(ApplicationAdministrationView))
            {                
                RefreshPermissions();
                _permissionsRefreshTimer.Start();

            }
            // Cleared for whichever view reported ready first, so a first administration load also
            // makes the next home load take the re-entry path.
            bFirstLoad = false;            
        }

        private void GetUserPreference()
        {
            // A missing preferences object is created and stored back on the application context,
            // so the view data model and the context share one instance that GetCasesList later
            // changes.
            AdminPreferences preferences = AccApplication.Current.AppContext.UserPreferences.AdminPreferences;
            if (preferences == null)
            {
                preferences = new AdminPreferences();
                AccApplication.Current.AppContext.UserPreferences.AdminPreferences = preferences;
            }
            HomePageVDM.AdminPreferences = preferences;
        }

        /// <summary>
        /// Lists every case for the role, keeping those where the user can manage analytics and
        /// whose analytics status is not None. It fetches one analytics status per kept case; the
        /// failure count adds the permanent and temporary ingestion failures.
        /// </summary>
        public List<AnalyticsSummaryEntity> GetAnalyticsCasesList(CaseRole role)
        {
            List<AnalyticsSummaryEntity> casesList = new List<AnalyticsSummaryEntity>();
            try
            {
                AnalyticsStatusEntity analyticsStatus = null;

                CaseCollection cases = CaseService.GetCasesSummary(role, FolderType.Undefined, false, false, CaseTypeFilter.All);

                

                if (cases.Count > 0)
                {
                    AnalyticsSummaryEntity entity;
                    foreach (CaseEntity item in cases)
                    {                       

                        if (item != null && PermissionsBase.CanManageAnalytics(item.ID) && item.AnalyticsStatusID != JobStatus.None)
                        {
                            entity = new AnalyticsSummaryEntity();
                            entity.CaseID = item.ID;
                            entity.CaseName = item.Name;


                            analyticsStatus = AnalyticsService.GetAnalyticsStatus(item);
                            entity.Total = analyticsStatus.TotalItemsForAnalysis;
                            entity.NumFailed = analyticsStatus.TotalPermanentFailedIngestion + analyticsStatus.TotalTemporaryFailedIngestion;
                            entity.NumCompleted = analyticsStatus.TotalSuccessfullyIngested;
                            entity.StatusText = GetStatusMessageText(analyticsStatus, item);
                            entity.TaskStatus = analyticsStatus.IngestionTaskStatus.TaskStatus;

                            casesList.Add(entity);
                        }
                    }
                }
                    
            
            }
            catch (Exception ex)
            {
                ATrace.WriteLine(ATraceLevel.Error, ex, "GetAnalyticsCasesList failed.");
                // Logs, then rethrows. PopulateAnalyticsDM's catch receives the exception, so no
                // analytics progress is reported for that run.
                throw;
            }

            return casesList;
        }

        private string GetStatusMessageText(AnalyticsStatusEntity analyticsStatus, CaseEntity entity)
        {

            // The resource key is built from the enum name, e.g. "TransactionStatus_Completed".
            string translateMe = string.Format("TransactionStatus_{0}", analyticsStatus.IngestionTaskStatus.TaskStatus);// Transaction related state
            // The result depends only on the resource lookup for the status key.
            string statusText = HomeRes.Get(translateMe);
            if (analyticsStatus.AnalyticsState != null)
            {

                // The analytics-state message is appended only when a state exists and the case
                // says its status text is set; the message itself is looked up in the common
                // client resources.
                if (entity.IsAnalyticsStatusTextSet)
                {
                    statusText = string.Format("{0} {1}", statusText, AcceleratorClientCommonResource.ResourceManager.GetString(analyticsStatus.AnalyticsState.StatusMessage));// Analytics state related state
                }
            }

            return statusText;
        }

        /// <summary>
        /// Selects which per-case permission GetCasesList uses to filter its result.
        /// </summary>
        private enum SectionPermission
        {
            Review, // Get ALL relevant cases for the user
            Escalations, 
            Production, 
            Analytics,
            Exports, 
            Search
        }


        /// <summary>
        /// User mode returns the view data model's own case list, deduplicated and not filtered by
        /// section. Otherwise, recently accessed cases come first, in preference order, followed by
        /// any other open cases from the service that pass the folder and exception rules. Deleted,
        /// closed or missing accessed cases are pruned from the preferences. The combined list is
        /// then filtered by the section's permission.
        /// </summary>
        private List<int> GetCasesList(SectionPermission section, int MaxNumCases)
        {
            List<int> casesList = new List<int>();
            List<int> cases = new List<int>();
            bool showFolders = AppConfig.ShowFoldersOnHomePage;
            bool showExceptions = true;
            List<int> DeletedCaseList = new List<int>();

            if (HomePageVDM.IsCompliance)
            {
                showExceptions = AppConfig.ListExceptionsOnHomePage;
            }
            CaseRole role = CaseRole.Review;
            FolderType type = FolderType.Undefined;
            if (!showFolders)
            {
                type = FolderType.NotFolder;// hide the cases
            }

            try
            {
                CaseCollection colCaseDetail = null;

                List<int> accessedCases = new List<int>();

                // An empty CasesList returns the empty result list, so every later query in this
                // mode gets an empty XML root.
                if (HomePageVDM.Mode == SummaryMode.User)// MSA
                {
                    var y = HomePageVDM.CasesList;
                    role = CaseRole.Any;
                    if (HomePageVDM.CasesList.Count > 0)
                    {
                        foreach (int item in HomePageVDM.CasesList)
                        {
                            if (!casesList.Contains(item))
                            {
                                casesList.Add(item);
                            }
                        }
                        return casesList;
                    }
                    return cases;
                }                
                // Requires AdminPreferences to be set, which GetUserPreference does in
                // OnViewReady; a null preferences object throws here and is logged and rethrown
                // below.
                CaseAccessCollection lastAccessedCases = HomePageVDM.AdminPreferences.LastAccessedCases;                    

                // Add cases the user has accessed
                colCaseDetail = CaseService.GetCasesSummary(role, type, false, false, CaseTypeFilter.All);

                if(lastAccessedCases != null && lastAccessedCases.Count > 0)
                {
                    foreach (CaseAccess entity in lastAccessedCases)
                    {
                        if (entity != null)
                        {

                            CaseEntity c = CaseService.GetCaseSummary(entity.CaseID);

                            if (c != null)
                            {
                                if (c.CaseStatus != CaseStatus.Deleted && c.CaseStatus != CaseStatus.Close)
                                {

                                    if (!casesList.Contains(entity.CaseID))
                                    {
                                        // Accessed cases are kept when they are a folder and
                                        // folders are shown, an exception case and the exception
                                        // menu is shown, or a plain non-folder case. Their
                                        // first-in order later decides which cases TopUpCases
                                        // picks first.
                                        if ((c.FolderType == FolderType.Folder && AppConfig.ShowFoldersOnHomePage) ||
                                           (c.IsException && AppConfig.ShowExceptionMenuOnHomePage) ||
                                           (c.FolderType == FolderType.NotFolder))
                                        {
                                            casesList.Add(entity.CaseID);
                                        }

                                    }
                                }
                                else if (c.CaseStatus == CaseStatus.Deleted || c.CaseStatus == CaseStatus.Close)
                                {
                                  
                                    if (c != null)
                                    {
                                        DeletedCaseList.Add(c.ID);
                                    }
                                }
                                     
                               
                            }
                            // A case the service no longer returns is treated like a deleted one
                            // and queued for removal from the preferences.
                            if (c == null)
                            {
                                DeletedCaseList.Add(entity.CaseID);
                            }
                        }
                    }
                }
                // Add cases the user has access to
                
                if (colCaseDetail.Count > 0)
                {
                    bool existsInCasesList = false;
                    foreach (CaseEntity cse in colCaseDetail)
                    {
                        existsInCasesList = casesList.Contains(cse.ID);
                        if (!existsInCasesList)
                        {
                            // Hidden folders qualify only for the search section, and only when
                            // folders are shown. Any case taken from this list must also be Open,
                            // a test the accessed cases above do not get.
                            if (
                                (showFolders && (cse.FolderType == FolderType.Folder || (cse.FolderType == FolderType.HiddenFolder && section == SectionPermission.Search))) ||
                                (!cse.IsException && cse.FolderType == FolderType.NotFolder) ||
                                (cse.IsException && showExceptions != false)
                                )
                            {
                                if (cse.CaseStatus == CaseStatus.Open)
                                {
                                    casesList.Add(cse.ID);
                                }
                            }
                        }
                        else if (existsInCasesList && !showFolders && cse.FolderType == FolderType.Folder || (!showExceptions && cse.IsException))
                        {
                            casesList.Remove(cse.ID);
                        }

                    }
   
                  
                }

                // Changes the shared preferences object through the application context, the same
                // instance GetUserPreference put on the view data model.
                foreach (int caseID in DeletedCaseList)
                {
                    AccApplication.Current.AppContext.UserPreferences.AdminPreferences.LastAccessedCases.RemoveCase(caseID);
                }

                foreach (int ID in casesList)
                {
                    // Only IDs that pass the section's permission check are returned, in the same
                    // order as the combined list.
                    switch (section)
                    {
                        case SectionPermission.Review:
                            if (CanShowCaseInReviewSection(ID))
                            {
                                cases.Add(ID);
                            }
                            break;

                        case SectionPermission.Escalations:
                            if (Auth.CanReviewEscalations(ID))
                            {
                                cases.Add(ID);
                            }
                            break;

                        case SectionPermission.Production:
                            if (Auth.CanProduceMessages(ID))
                            {
                                cases.Add(ID);
                            }
                            break;
                        case SectionPermission.Analytics:
                            if (Auth.CanManageAutomaticCategorization(ID))
                            {
                                cases.Add(ID);
                            }
                            break;
                        case SectionPermission.Exports:
                            if (Auth.CanProduceMessages(ID) || Auth.CanExportEscalations(ID))
                            {
                                cases.Add(ID);
                            }
                            break;
                        case SectionPermission.Search:
                            if (Auth.CanSearchCapture(ID) || Auth.CanCreateApplicationSearch())
                            {
                                cases.Add(ID);
                            }
                            break;
                        default:
                            break;
                    }
                }


                return cases;
            }
            catch (Exception e)
            {
                ATrace.WriteLine(ATraceLevel.Error, e, "GetCasesList failed.");
                throw;
            }
        }


        /// <summary>
        /// Filters the view data model's case list by the escalation permission and keeps its
        /// order.
        /// </summary>
        private List<int> GetEscalationsList()
        {
            List<int> cases = new List<int>();
            foreach (int ID in HomePageVDM.CasesList)
            {
                if (Auth.CanReviewEscalations(ID))
                {
                    cases.Add(ID);
                }
            }
            return cases;
        }


        /// <summary>
        /// Build up XML to hold a list of cases
        /// </summary>
        /// <param name="caseslist"></param>
        /// <returns>XML - Otherwise null</returns>
        private string ConvertCasesListToXML(List<int> caseslist)
        {
            // Example: [12, 40] gives <ROOT><Case CaseID='12' /><Case CaseID='40' /></ROOT>, and
            // an empty list gives <ROOT></ROOT>. A null list throws inside the loop;
            // HandleException receives it and the partial text <ROOT> is returned.
            StringBuilder sb = new StringBuilder(1000);
            try
            {
                sb.Append("<ROOT>");
                foreach (int CaseID in caseslist)
                {
                    sb.Append(string.Format("<Case CaseID='{0}' />", CaseID));
                }
                sb.Append("</ROOT>");
            }
            catch (Exception e)
            {
                this.HandleException(e);
            }
            return sb.ToString();
        }


        /// <summary>
        /// Refresh the checking of permissions
        /// </summary>
        private void RefreshPermissions()
        {
            // Recomputes every administration flag from the current permissions, gating the
            // compliance-only and discovery-only tools on the product mode. It runs both from
            // OnViewReady on the dispatcher and from the permissions timer's thread-pool thread.
            HomePageVDM.CanManageAddressManager = Auth.CanManageGlobalAddressManager();
            HomePageVDM.CanManageEmployeesAndGroups = Auth.CanManageEmployees();
            HomePageVDM.CanManageApplicationSearches = HomePageVDM.IsCompliance && (Auth.CanCreateApplicationSearch() || Auth.CanManageSchedules());
            HomePageVDM.CanManageArchives = Auth.CanManageVaults();// FolderType not required as consumer
            HomePageVDM.CanManageDepartmentUsers = (HomePageVDM.IsCompliance && Auth.CanManageDepartmentUsers());
            HomePageVDM.CanManageHotwords = HomePageVDM.IsCompliance && (Auth.CanModifyAndDeleteHotwords() || Auth.CanAddHotwords());
            HomePageVDM.CanManageMarksAndTags = HomePageVDM.IsDiscovery && Auth.CanManageMarks();
            HomePageVDM.CanManageMonitoredEmployees = (HomePageVDM.IsCompliance && Auth.CanManageEmployees());
            HomePageVDM.CanManageReviewComments = (HomePageVDM.IsCompliance && Auth.CanManageCannedComments());
            HomePageVDM.CanManageRoleAssignment = Auth.CanGrantUsersAccess();
            HomePageVDM.CanManageRoles = Auth.CanManageRoles();
            HomePageVDM.CanManageCustodians = HomePageVDM.IsDiscovery && Auth.CanManageCustodiansAndCustodianGroups();
            HomePageVDM.CanManageSchedules = Auth.CanManageSchedules();
            HomePageVDM.CanManageSytemSettings = Auth.CanModifySystemConfiguration() || Auth.CanViewSystemConfiguration();
            HomePageVDM.CanImportConfigData = Auth.CanDataLoad();
            HomePageVDM.CanManageReviewStatuses = Auth.IsCompliance && (Auth.CanModifySystemConfiguration() || Auth.CanViewSystemConfiguration());
            // Must run after the flags above are set, because the pod visibility is derived from
            // them.
            ShowHideTasksPods();
        }

        /// <summary>
        /// Based on user permissions, show/hide the task pods
        /// </summary>
        public void ShowHideTasksPods()
        {
            // A pod shows when any of its tools is allowed. The configuration and searches pods
            // also repeat a direct permission check besides the flags.
            HomePageVDM.CanShowSecurityPod = HomePageVDM.CanManageRoleAssignment || HomePageVDM.CanManageRoles || HomePageVDM.CanManageDepartmentUsers;
            HomePageVDM.CanShowReviewPod = HomePageVDM.CanManageReviewComments || HomePageVDM.CanManageReviewStatuses || HomePageVDM.CanManageMarksAndTags;
            HomePageVDM.CanShowConfigurationPod = HomePageVDM.CanManageSytemSettings || Auth.CanViewSystemConfiguration() || HomePageVDM.CanImportConfigData;
            HomePageVDM.CanShowSearchesPod = HomePageVDM.CanManageArchives || HomePageVDM.CanManageApplicationSearches || HomePageVDM.CanManageSchedules || HomePageVDM.CanManageHotwords ||
                HomePageVDM.CanManageAddressManager || HomePageVDM.CanManageEmployeesAndGroups || Auth.CanAddHotwords();
        }

        /// <summary>
        /// Determines if the user can see the case on the home page
        /// </summary>
        /// <param name="CaseID"></param>
        /// <returns></returns>
        public bool CanShowCaseInReviewSection(int CaseID)
        {
            // The last check ignores CaseID, so whenever it holds every case passes into the
            // review section.
            return Auth.CanReviewMessages(CaseID) || Auth.CanViewReports(CaseID) || Auth.CanReviewEscalations(CaseID) || Auth.CanAssignWork(-1407);
        }

    }
}
