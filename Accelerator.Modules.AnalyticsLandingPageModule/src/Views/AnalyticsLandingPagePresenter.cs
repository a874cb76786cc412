/*
 * Shows the analytics status of the active case or folder in a WPF view. It registers enable,
 * disable, pause, resume and refresh commands, fetches state, task progress and counts from
 * AnalyticsService, and writes formatted strings and visibilities into one shared view data model.
 * A full refresh runs on a BackgroundWorker and starts a second worker that loads rule, mark and
 * tag statistics, while a 30-second timer mostly re-reads only the job state. Because the timer
 * thread, the workers and UI handlers all write the same model, the status writes are grouped
 * under vdmLock. Failed service calls fall back to vdmBackup, and a StatusString change into a
 * settled state starts a full refresh.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows;
using System.Windows.Input;

using ALRIDEX.Accelerator.Interfaces;
using ALRIDEX.Accelerator.Common;
using ALRIDEX.Accelerator.Messages;

using Accelerator.Client.Common;
using Accelerator.Client.Common.Controls;
using Accelerator.Client.Common.Interface;
using Accelerator.Client.Common.Application;
using Accelerator.Client.MiddleTierAccess;

using System.ComponentModel;
using System.Timers;
using System.Windows.Controls;

namespace Accelerator.Modules.AnalyticsLandingPageModule.Views
{
    /// <summary>
    /// Overrides AccPresenter hooks for command setup, view data model creation, view ready, view
    /// closing and active object changes. The base class decides when these hooks run.
    /// </summary>
    public class AnalyticsLandingPagePresenter : AccPresenter
    {
        #region member variables
        /// <summary>
        /// Interval in milliseconds for the System.Timers.Timer, so it ticks every 30 seconds.
        /// Together with the counter in OnTimerElapsed, a full refresh happens every eleventh tick,
        /// roughly every 330 seconds.
        /// </summary>
        private const int timerInterval = 30000;
        /// <summary>
        /// Format that puts a colon and a space before a value, e.g. 42 becomes ": 42". It is used
        /// for the count fields and for the started and completed times.
        /// </summary>
        private const string SPACE_COLON = ": {0}";
        /// <summary>
        /// Used in two ways. It is compared with a paused state's StatusMessage to detect a full
        /// disk, and it is the key of the local resource template that GetDiskFullDetailedMessage
        /// fills.
        /// </summary>
        private const string DISK_FULL_ERROR_MESSAGE_RESOURCE_ID = "ERROR_Analytics_Disk_Full";
        /// <summary>
        /// Placeholder shown in the count fields while the stats worker is loading. It equals what
        /// GetNumericDisplayString produces for zero.
        /// </summary>
        private const string CONST_DEFAULTCOUNT_STRING = ": 0";
        /// <summary>
        /// Backing field of AnalyticsLandingPageVDM. The handlers and workers use either name for
        /// the same object.
        /// </summary>
        private AnalyticsLandingPageViewDataModel vdm = null;

        /// <summary>
        /// Runs RefreshDataModel off the UI thread. RefreshDataModelAsynch replaces it with a new
        /// worker on every call.
        /// </summary>
        private BackgroundWorker dataRefresher = null;
        /// <summary>
        /// Loads rule, mark and tag statistics. RefreshDataModelAsynch creates it idle, and only
        /// the full path of RefreshDataModel starts it, and only when it is not already busy.
        /// </summary>
        private BackgroundWorker rulesAndMarksStatsRefresher = null;
        /// <summary>
        /// Fetches disk-full details. It is created lazily once and set back to null when the view
        /// closes.
        /// </summary>
        private BackgroundWorker diskFullInfoGetter = null;

        /// <summary>
        /// Guards the model's status fields against concurrent writes from the timer thread, the
        /// workers and UI handlers. Monitor locks are re-entrant, so a thread that already holds it
        /// can take it again without blocking.
        /// </summary>
        private object vdmLock = new object();
        /// <summary>
        /// Set by the last full RefreshDataModel from the service's report on counts.
        /// RefreshRulesAndMarksStats reads it later, on another thread, to decide whether to take a
        /// new backup.
        /// </summary>
        private bool getCountsSuccess = false;
        /// <summary>
        /// Created in OnViewReady and stopped, closed and cleared in OnViewClosing. Its Elapsed
        /// handler runs on a thread-pool thread, not the UI thread.
        /// </summary>
        private Timer analyticsStateRefreshTimer = null;

        /// <summary>
        /// Copy of the model used as a fallback when a service call fails. It is cloned after a
        /// stats load when counts succeeded, and set to vdm itself after an active object change.
        /// </summary>
        private AnalyticsLandingPageViewDataModel vdmBackup = null;
        /// <summary>
        /// Counts state-only timer ticks since the last full refresh. OnRefreshData sets it back to
        /// 0.
        /// </summary>
        private int refreshCounter = 0;
        /// <summary>
        /// Job status recorded at the last full refresh. VDMPropertyChanged_Handler compares
        /// against it to notice a state that changed since then.
        /// </summary>
        private JobStatus previousAnalyticsState;

        /// <summary>
        /// Selects which pair of texts SetStateMessage puts into the marks and rules detail areas.
        /// </summary>
        enum LoadingState
        {
            Loading,
            LoadFailed
        }
        #endregion

        #region properties

        public AnalyticsLandingPageViewDataModel AnalyticsLandingPageVDM
        {
            get
            {
                return this.vdm;
            }
            set
            {
                this.vdm = value;
            }
        }

        /// <summary>
        /// Defaults to Undefined in the constructor. GetActiveObjectID returns -1 unless this is
        /// CasesDepartments or Research.
        /// </summary>
        internal LocationType MyLocation { get; set; }
        #endregion

        #region constructor
        public AnalyticsLandingPagePresenter()
            : base()
        {
            MyLocation = LocationType.Undefined;
        }
        #endregion constructor

        /// <summary>
        /// Registers five routed commands, each pairing an execute handler with a can-execute
        /// handler that reads the current job status. InitialiseViewDataModel wraps the same
        /// CommandDefinitions in the view's command set.
        /// </summary>
        protected override void InitialiseCommands()
        {
            ATrace.WriteLine(this, ATraceLevel.Low, "InitialiseCommands Enter");

            // register commands with our presenter's command definition class
            base.CommandDefinitions.AddCommand(AnalyticsLandingPageCommandNames.AnalyticsLanding_EnableAnalytics.ToString(), GetResourceString("Command_EnableAnalytics_Text"), typeof(AnalyticsLandingPagePresenter), null, new ExecutedRoutedEventHandler(OnEnableAnalytics), new CanExecuteRoutedEventHandler(EnableAnalyticsEnabler));
            base.CommandDefinitions.AddCommand(AnalyticsLandingPageCommandNames.AnalyticsLanding_DisableAnalytics.ToString(), GetResourceString("Command_DisableAnalytics_Text"), typeof(AnalyticsLandingPagePresenter), null, new ExecutedRoutedEventHandler(OnDisableAnalytics), new CanExecuteRoutedEventHandler(DisableAnalyticsEnabler));
            base.CommandDefinitions.AddCommand(AnalyticsLandingPageCommandNames.AnalyticsLanding_ResumeAnalytics.ToString(), GetResourceString("Command_ResumeAnalytics_Text"), typeof(AnalyticsLandingPagePresenter), null, new ExecutedRoutedEventHandler(OnResumeAnalytics), new CanExecuteRoutedEventHandler(ResumeAnalyticsEnabler));            
            base.CommandDefinitions.AddCommand(AnalyticsLandingPageCommandNames.AnalyticsLanding_PauseAnalytics.ToString(), GetResourceString("Command_PauseAnalytics_Text"), typeof(AnalyticsLandingPagePresenter), null, new ExecutedRoutedEventHandler(OnPauseAnalytics), new CanExecuteRoutedEventHandler(PauseAnalyticsEnabler));            
            base.CommandDefinitions.AddCommand(AnalyticsLandingPageCommandNames.AnalyticsLanding_RefreshData.ToString(), GetResourceString("Command_RefreshData_Text"), typeof(AnalyticsLandingPagePresenter), null, new ExecutedRoutedEventHandler(OnRefreshData), new CanExecuteRoutedEventHandler(RefreshDataEnabler));            
            ATrace.WriteLine(this, ATraceLevel.Low, "InitialiseCommands Exit");
        }

        protected override void InitialiseViewDataModel()
        {
            ATrace.WriteLine(this, ATraceLevel.Low, "InitialiseViewDataModel Enter");

            // Only the first call builds the model, so a repeated call keeps the existing model
            // and its single handler subscription.
            if (this.vdm == null)
            {
                vdm = new AnalyticsLandingPageViewDataModel();
                // Comes after vdm is assigned because SetStateMessage writes into the model. The
                // detail areas then show loading text until the stats worker finishes.
                SetStateMessage(LoadingState.Loading);
                // This subscription lets a change of StatusString start a full refresh; see
                // VDMPropertyChanged_Handler.
                vdm.PropertyChanged += new PropertyChangedEventHandler(VDMPropertyChanged_Handler);
                // Register our view commands in our viewDataModel.                
                vdm.ViewCommands = new AnalyticsLandingPageCommands(this.CommandDefinitions);  
            }
            ATrace.WriteLine(this, ATraceLevel.Low, "InitialiseViewDataModel Exit");
        }

        private void OnTimerElapsed(object sender, ElapsedEventArgs e)
        {
            ATrace.WriteLine(this, ATraceLevel.Low, "OnTimerElapsed");

            // Counter trace: starting at 0, ticks one to ten raise it to 10 with state-only
            // refreshes, and the eleventh tick sees 10 > 9, resets it and runs a full refresh.
            // Both calls run synchronously on the timer thread, not through dataRefresher.
            if (refreshCounter > 9)
            {
                refreshCounter = 0;
                this.RefreshDataModel(false);
            }
            else
            {
                refreshCounter++;
                this.RefreshDataModel(true);
            }
        }

        /// <summary>
        /// Return the id of the active object
        /// </summary>
        /// <returns></returns>
        private int GetActiveObjectID()
        {
            // -1 is returned for any location other than the two handled below, including the
            // Undefined default.
            int objectID = -1;
            switch (MyLocation)
            {
                case LocationType.CasesDepartments:
                    // The entry for the current location holds both IDs. Cases and departments use
                    // CaseID, and research uses FolderID.
                    objectID = AccApplication.Current.AppContext.ActiveObjectIDs[MyLocation].CaseID;
                    break;
                case LocationType.Research:
                    objectID = AccApplication.Current.AppContext.ActiveObjectIDs[MyLocation].FolderID;
                    break;
            }
            return objectID;
        }

        #region command handlers
        public void OnEnableAnalytics(object sender, ExecutedRoutedEventArgs e)
        { 
            ATrace.WriteLine(this, ATraceLevel.Low, "OnEnableAnalytics - Enter");

            // Each state-changing command first checks that analytics servers are available. If
            // none are, it shows an error dialog and stops without calling the service.
            if (!ConfigurationService.CheckServersAvailableForAnalytics())
            {
                AccCustomDialog.ShowDialog(this.GetResourceString("Error_Caption"), GetResourceString("Msg_NoAnalyticsServersAvailable_Error"), null, null, true, AccCustomDialogIcon.Error);
                return;
            }

            AnalyticsService.EnableAnalytics(this.AnalyticsLandingPageVDM.ActiveCase);
            // Only the state is re-read, synchronously on the UI thread, so the can-execute
            // handlers see the new status right away. Counts and task details wait for the next
            // full refresh.
            this.RefreshDataModel(true);

            ATrace.WriteLine(this, ATraceLevel.Low, "OnEnableAnalytics - Exit");
        }

        public void EnableAnalyticsEnabler(object sender, CanExecuteRoutedEventArgs e)
        {
            ATrace.WriteLine(this, ATraceLevel.Low, "EnableAnalyticsEnabler - Enter");

            // Enable is allowed from Disabled and from DisableAnalyticsFailed. Like the other
            // enablers, this dereferences AnayticsStatus.AnalyticsState, so it relies on the model
            // holding a status entity whose state is set.
            if (this.AnalyticsLandingPageVDM.AnayticsStatus.AnalyticsState.Status == JobStatus.DisableAnalyticsFailed || this.AnalyticsLandingPageVDM.AnayticsStatus.AnalyticsState.Status == JobStatus.AnalyticsDisabled)
            {
                e.CanExecute = true;
                ATrace.WriteLine(this, ATraceLevel.Low, "EnableAnalyticsEnabler - CanExecute");
            }
            else
            {
                e.CanExecute = false;
                ATrace.WriteLine(this, ATraceLevel.Low, "EnableAnalyticsEnabler - CannotExecute");
            }
            ATrace.WriteLine(this, ATraceLevel.Low, "EnableAnalyticsEnabler - Exit");
        }

        public void OnDisableAnalytics(object sender, ExecutedRoutedEventArgs e)
        {
            ATrace.WriteLine(this, ATraceLevel.Low, "OnDisableAnalytics - Enter");

            if (!ConfigurationService.CheckServersAvailableForAnalytics())
            {
                AccCustomDialog.ShowDialog(this.GetResourceString("Error_Caption"), GetResourceString("Msg_NoAnalyticsServersAvailable_Error"), string.Empty, string.Empty, true, AccCustomDialogIcon.Error);
                return;
            }

            // Disabling asks for confirmation first. Only the affirmative result calls the
            // service, and cancelling leaves the state untouched with no refresh.
            if (AccCustomDialog.ShowDialog (this.GetResourceString("WarningMessageBox_Confirm_Caption"), GetResourceString("Msg_DisableAnalytics_Warning"), string.Empty, string.Empty, true, GetResourceString("Button_OK_Caption"), this.GetResourceString("Button_Cancel_Text")) == AccCustomDialogResult.Affirmative)
            {
                AnalyticsService.DisableAnalytics(this.AnalyticsLandingPageVDM.ActiveCase);
                this.RefreshDataModel(true);
            }

            ATrace.WriteLine(this, ATraceLevel.Low, "OnDisableAnalytics - Exit");
        }

        public void DisableAnalyticsEnabler(object sender, CanExecuteRoutedEventArgs e)
        {
            ATrace.WriteLine(this, ATraceLevel.Low, "DisableAnalyticsEnabler - Enter");

            // Disable is allowed from Enabled, Initialized, Paused and DisableAnalyticsFailed.
            if(this.AnalyticsLandingPageVDM.AnayticsStatus.AnalyticsState.Status == JobStatus.AnalyticsEnabled ||
                this.AnalyticsLandingPageVDM.AnayticsStatus.AnalyticsState.Status == JobStatus.AnalyticsIntialized ||
                this.AnalyticsLandingPageVDM.AnayticsStatus.AnalyticsState.Status == JobStatus.AnalyticsPaused ||
                this.AnalyticsLandingPageVDM.AnayticsStatus.AnalyticsState.Status == JobStatus.DisableAnalyticsFailed
                )
            {
                e.CanExecute = true;
                ATrace.WriteLine(this, ATraceLevel.Low, "DisableAnalyticsEnabler - CanExecute");
            }
            else
            {
                e.CanExecute = false;
                ATrace.WriteLine(this, ATraceLevel.Low, "DisableAnalyticsEnabler - CannotExecute");
            }

            ATrace.WriteLine(this, ATraceLevel.Low, "DisableAnalyticsEnabler - Exit");
        }

        public void OnPauseAnalytics(object sender, ExecutedRoutedEventArgs e)
        {
            ATrace.WriteLine(this, ATraceLevel.Low, "OnPauseAnalytics - Enter");

            if (!ConfigurationService.CheckServersAvailableForAnalytics())
            {
                AccCustomDialog.ShowDialog(this.GetResourceString("Error_Caption"), GetResourceString("Msg_NoAnalyticsServersAvailable_Error"), null, null, true, AccCustomDialogIcon.Error);
                return;
            }

            // Same pattern as enable: availability check, service call for the active case, then a
            // state-only refresh.
            AnalyticsService.PauseAnalytics(this.AnalyticsLandingPageVDM.ActiveCase);
            this.RefreshDataModel(true);

            ATrace.WriteLine(this, ATraceLevel.Low, "OnPauseAnalytics - Exit");
        }


        public void PauseAnalyticsEnabler(object sender, CanExecuteRoutedEventArgs e)
        {
            ATrace.WriteLine(this, ATraceLevel.Low, "PauseAnalyticsEnabler - Enter");

            // Pause accepts the same states as Disable except Paused, which only Resume accepts.
            if (this.AnalyticsLandingPageVDM.AnayticsStatus.AnalyticsState.Status == JobStatus.AnalyticsEnabled ||
                this.AnalyticsLandingPageVDM.AnayticsStatus.AnalyticsState.Status == JobStatus.AnalyticsIntialized ||
                this.AnalyticsLandingPageVDM.AnayticsStatus.AnalyticsState.Status == JobStatus.DisableAnalyticsFailed
                )
            {
                e.CanExecute = true;
                ATrace.WriteLine(this, ATraceLevel.Low, "PauseAnalyticsEnabler - CanExecute");
            }
            else
            {
                e.CanExecute = false;
                ATrace.WriteLine(this, ATraceLevel.Low, "PauseAnalyticsEnabler - CannotExecute");
            }
            ATrace.WriteLine(this, ATraceLevel.Low, "PauseAnalyticsEnabler - Exit");
        }


        public void OnResumeAnalytics(object sender, ExecutedRoutedEventArgs e)
        {
            ATrace.WriteLine(this, ATraceLevel.Low, "OnResumeAnalytics - Enter");

            if (!ConfigurationService.CheckServersAvailableForAnalytics())
            {
                AccCustomDialog.ShowDialog(this.GetResourceString("Error_Caption"), GetResourceString("Msg_NoAnalyticsServersAvailable_Error"), null, null, true, AccCustomDialogIcon.Error);
                return;
            }

            // The resume request goes to the service for the active case, followed by a state-only
            // refresh like the other commands.
            AnalyticsService.ResumeAnalytics(this.AnalyticsLandingPageVDM.ActiveCase);
            this.RefreshDataModel(true);

            ATrace.WriteLine(this, ATraceLevel.Low, "OnResumeAnalytics - Exit");
        }


        public void ResumeAnalyticsEnabler(object sender, CanExecuteRoutedEventArgs e)
        {
            ATrace.WriteLine(this, ATraceLevel.Low, "ResumeAnalyticsEnabler - Enter");

            // Resume is accepted only from Paused.
            if (this.AnalyticsLandingPageVDM.AnayticsStatus.AnalyticsState.Status == JobStatus.AnalyticsPaused)
            {
                e.CanExecute = true;
                ATrace.WriteLine(this, ATraceLevel.Low, "ResumeAnalyticsEnabler - CanExecute");
            }
            else
            {
                e.CanExecute = false;
                ATrace.WriteLine(this, ATraceLevel.Low, "ResumeAnalyticsEnabler - CannotExecute");
            }
            ATrace.WriteLine(this, ATraceLevel.Low, "ResumeAnalyticsEnabler - Exit");
        }

        public void OnRefreshData(object sender, ExecutedRoutedEventArgs e)
        {
            ATrace.WriteLine(this, ATraceLevel.Low, "OnRefreshData - Enter");

            // The detail areas go back to loading text and the counter restarts, so the next
            // timer-driven full refresh is eleven ticks away.
            SetStateMessage(LoadingState.Loading);
            refreshCounter = 0;
            // The Refresh button stays disabled until RefreshDataModelAsynch_Completed turns it
            // back on, so manual refreshes do not pile up while one is running.
            this.AnalyticsLandingPageVDM.RefreshButtonEnabled = false;
            this.AnalyticsLandingPageVDM.DataLastRefreshedAtLabelContent = this.GetResourceString("Msg_Refreshing");

            // Passing false requests the full path, which also starts the stats worker.
            this.RefreshDataModelAsynch(false);

            ATrace.WriteLine(this, ATraceLevel.Low, "OnRefreshData - Exit");
        }


        public void RefreshDataEnabler(object sender, CanExecuteRoutedEventArgs e)
        {
            ATrace.WriteLine(this, ATraceLevel.Low, "RefreshDataEnabler- Enter");
            // refresh should always be enabled
            e.CanExecute = true;
            ATrace.WriteLine(this, ATraceLevel.Low, "RefreshDataEnabler- CanExecute");
            ATrace.WriteLine(this, ATraceLevel.Low, "RefreshDataEnabler- Exit");
        }


        #endregion



        #region utility methods

        private string GetResourceString(string resourceKey)
        {
            // Looks up text through the module's resource extension. A missing resource gives an
            // empty string rather than null, so the string.Format calls that use the result always
            // get a string.
            string resourceString = string.Empty;
            AnalyticsLandingPageResExtension resExtension = new AnalyticsLandingPageResExtension(resourceKey);
            object obj = resExtension.ProvideValue(null);

            if (obj != null)
            {
                resourceString = obj.ToString();
            }
            return resourceString;
        }

        /// <summary>
        /// Get the transaction status string
        /// </summary>
        /// <param name="tranStatus"></param>
        /// <returns></returns>
        private string GetTransactionStatusString(TransactionStatus tranStatus)
        {
            string strReturn = string.Empty;
            string resourceKey = string.Empty;
            // None gives an empty string. Any other status is looked up by its numeric value; e.g.
            // a status with value 3 reads the key Transaction_State_3.
            if (tranStatus != TransactionStatus.None) 
            {
                resourceKey = string.Format("Transaction_State_{0}", (int)tranStatus);
                strReturn = GetResourceString(resourceKey);
            }
            return strReturn;
        }

        /// <summary>
        /// Gets the transaction status string to show state of failed/success
        /// </summary>
        /// <param name="transStatus"></param>
        /// <returns></returns>
        private string GetStateString(TransactionStatus transStatus)
        {
            string completeStr = string.Empty;
            // Only the three finished outcomes have a label, and any other status gives an empty
            // string. RefreshDataModel calls this only after checking for one of these three.
            switch (transStatus)
            {
                case TransactionStatus.Completed:
                    completeStr = GetResourceString("CompletedAt_Label_Caption");
                    break;
                case TransactionStatus.Failed:
                    completeStr = GetResourceString("FailedAt_Label");
                    break;
                case TransactionStatus.Stopped:
                    completeStr = GetResourceString("StoppedAt_Label");
                    break;
                default:
                    break;
            }
            return completeStr;
        }

        /// <summary>
        /// Get the tanslated string for JobStatus enum
        /// </summary>
        /// <param name="status"></param>
        /// <returns></returns>
        private string GetAnalyticsStateString(JobStatus status)
        {
            // The key is the numeric job status with no separator, e.g. value 4 reads
            // AnalyticsStatus4. A missing entry gives an empty string.
            string resourceKey = string.Format("AnalyticsStatus{0}", (int)status);
            string strReturn = GetResourceString(resourceKey);
            return strReturn;
        }

        /// <summary>
        /// returns a a string
        /// </summary>
        private string GetNumericDisplayString(long number)
        {
            // Used for every count field, e.g. 1500 becomes ": 1500".
            return string.Format(SPACE_COLON, number);
        }

        /// <summary>
        /// to refresh status only, used for the 30 sec refresh timer
        /// so that the load on the server is lessened during analytics
        /// processing when constant DB hits for counts is happening
        /// </summary>
        private void RefreshStateOnly()
        {
            ATrace.WriteLine(this, ATraceLevel.Low, "RefreshStateOnly - start");
            // The service call happens before the lock is taken, so the lock is not held during
            // the round-trip.
            AnalyticsStateEntity analyticsState = this.GetAnalyticsState();
            ATrace.WriteLine(this, ATraceLevel.Low, "RefreshStateOnly - Got Analytics State");

            lock (this.vdmLock)
            {
                // Only the top-level state and the status object's state are replaced here. The
                // counts keep their values from the last full refresh.
                this.AnalyticsLandingPageVDM.AnalyticsState = analyticsState;
                // Without a status entity, only the top-level state is stored. RefreshDataModel,
                // the only caller, creates one before calling here.
                if (this.AnalyticsLandingPageVDM.AnayticsStatus != null)
                {
                    this.AnalyticsLandingPageVDM.AnayticsStatus.AnalyticsState = analyticsState;
                    // StatusString is set while the lock is held. If the model raises
                    // PropertyChanged for it, VDMPropertyChanged_Handler runs on this thread and
                    // may call RefreshDataModel, which re-enters vdmLock without blocking. This
                    // path does not update previousAnalyticsState, so a move into a settled state
                    // is noticed there.
                    this.AnalyticsLandingPageVDM.StatusString = this.GetAnalyticsStateString(this.AnalyticsLandingPageVDM.AnayticsStatus.AnalyticsState.Status);
                    this.AnalyticsLandingPageVDM.AnalyticsMessage = this.GetStatusMessageFromState(this.AnalyticsLandingPageVDM.AnayticsStatus.AnalyticsState);

                    // AutoRefreshStatistics is turned off once analytics is Enabled or
                    // Initialized, and turned back on when it is Disabled. Other states leave it
                    // as it is.
                    if (this.AnalyticsLandingPageVDM.AnalyticsState.Status == JobStatus.AnalyticsEnabled || this.AnalyticsLandingPageVDM.AnalyticsState.Status == JobStatus.AnalyticsIntialized)
                    {
                        ATrace.WriteLine(this, ATraceLevel.Low, "RefreshStateOnly - Analytics is Enabled or Initialized");
                        if (this.AnalyticsLandingPageVDM.AutoRefreshStatistics)
                        {
                            ATrace.WriteLine(this, ATraceLevel.Low, "RefreshStateOnly - AutoRefreshStatistics is true");
                            this.AnalyticsLandingPageVDM.AutoRefreshStatistics = false;
                            ATrace.WriteLine(this, ATraceLevel.Low, "RefreshStateOnly - Set refreshStateOnly = false and AnalyticsLandingPageVDM.AutoRefreshStatistics = false");
                        }
                    }

                    if (this.AnalyticsLandingPageVDM.AnayticsStatus.AnalyticsState.Status == JobStatus.AnalyticsDisabled)
                    {
                        ATrace.WriteLine(this, ATraceLevel.Low, "RefreshStateOnly - AnalyticsLandingPageVDM.AutoRefreshStatistics = true since Analytics is Disabled");
                        this.AnalyticsLandingPageVDM.AutoRefreshStatistics = true;
                    }
                }
            }
        }

        /// <summary>
        /// Refreshs the data modal with latest values from analytics
        /// </summary>
        /// <param name="refreshStateOnly">Says whether to refresh just the state only or get all values</param>
        private void RefreshDataModel(bool refreshStateOnly)
        {
            ATrace.WriteLine(this, ATraceLevel.Low, "RefreshDataModel - Enter");
            AnalyticsStatusEntity analyticsStatus;

            // making sure if we are in the middle of cancelling, wont use a null
            lock (this.vdmLock)
            {
                ATrace.WriteLine(this, ATraceLevel.Low, "RefreshDataModel - Inside Lock");
                // A missing status entity is replaced by an empty one, so both the state-only path
                // and the full path can dereference it. AutoRefreshStatistics is switched on along
                // with it.
                if (this.AnalyticsLandingPageVDM.AnayticsStatus == null)
                {
                    ATrace.WriteLine(this, ATraceLevel.Low, "RefreshDataModel - AnalyticsLandingPageVDM.AnayticsStatus is null");
                    this.AnalyticsLandingPageVDM.AnayticsStatus = new AnalyticsStatusEntity();
                    ATrace.WriteLine(this, ATraceLevel.Low, "RefreshDataModel - Created new instance of AnalyticsLandingPageVDM.AnayticsStatus");
                    this.AnalyticsLandingPageVDM.AutoRefreshStatistics = true;
                }
            }

            // A state-only refresh stops after RefreshStateOnly. Counts, task details and
            // visibilities keep their last values.
            if (refreshStateOnly)
            {
                ATrace.WriteLine(this, ATraceLevel.Low, "RefreshDataModel - refreshStateOnly = true");
                this.RefreshStateOnly();
                return;
            }

            if (!refreshStateOnly)
            {
                ATrace.WriteLine(this, ATraceLevel.Low, "RefreshDataModel - Inside (!refreshStateOnly)");
                // The tab captions show 0 until the stats worker fills the rule lists and rewrites
                // the captions with the real counts.
                this.AnalyticsLandingPageVDM.MarkingRulesTabCaption = string.Format(this.GetResourceString("View_MarkingRules_Tab_Page"), 0);
                this.AnalyticsLandingPageVDM.TaggingRulesTabCaption = string.Format(this.GetResourceString("View_TaggingRules_Tab_Page"), 0);

                ATrace.WriteLine(this, ATraceLevel.Low, "RefreshDataModel - Before calling GetAnalyticsStatus()");
                // The field is passed, so the service's count result is kept for the stats worker.
                // GetAnalyticsStatus itself falls back to the backup's status when the whole call
                // fails.
                analyticsStatus = this.GetAnalyticsStatus(out getCountsSuccess);
                // When only the counts failed, the total and the conversations text are kept from
                // the backup, so the view does not show fresh zeros; e.g. a backup total of 12000
                // stays 12000.
                if (!getCountsSuccess && this.vdmBackup != null && this.vdmBackup.AnayticsStatus != null)
                {
                    analyticsStatus.TotalItemsForAnalysis = this.vdmBackup.AnayticsStatus.TotalItemsForAnalysis;
                    this.AnalyticsLandingPageVDM.ConversationsFound = this.vdmBackup.ConversationsFound;
                }

                // The worker reads AnayticsStatus.TotalItemsForAnalysis itself when it runs,
                // rather than receiving this status. A busy worker is left to finish and is not
                // restarted.
                if (this.rulesAndMarksStatsRefresher != null && !this.rulesAndMarksStatsRefresher.IsBusy)
                {
                    this.rulesAndMarksStatsRefresher.RunWorkerAsync();
                }

                // rules and marks counts are loaded by the separate background worker
                lock (this.vdmLock)
                {
                    if (this.AnalyticsLandingPageVDM.AnayticsStatus != null)
                    {
                        // The new status replaces the stored one only while a status entity is
                        // present.
                        this.AnalyticsLandingPageVDM.AnayticsStatus = analyticsStatus;
                        if (this.AnalyticsLandingPageVDM.AnayticsStatus.AnalyticsState != null)
                        {
                            // Recorded before StatusString is set below, so
                            // VDMPropertyChanged_Handler sees no change from this refresh and does
                            // not start another one.
                            this.previousAnalyticsState = AnalyticsLandingPageVDM.AnayticsStatus.AnalyticsState.Status;
                        }
                        ATrace.WriteLine(this, ATraceLevel.Low, "RefreshDataModel - GetAnalyticsStatus() completed");
                        this.AnalyticsLandingPageVDM.AnalyticsMessage = this.GetStatusMessageFromState(this.AnalyticsLandingPageVDM.AnayticsStatus.AnalyticsState);
                        this.AnalyticsLandingPageVDM.StatusString = this.GetAnalyticsStateString(this.AnalyticsLandingPageVDM.AnayticsStatus.AnalyticsState.Status);
                        // The refresh time is the local clock of this machine, formatted by the
                        // resource template.
                        this.AnalyticsLandingPageVDM.DataLastRefreshedAtLabelContent = string.Format(this.GetResourceString("View_DataLastRefreshedAt_Label_Template"), DateTime.Now);
                        
                        // rule engine status
                        this.AnalyticsLandingPageVDM.RuleEngineTaskStatusString = this.GetTransactionStatusString(this.AnalyticsLandingPageVDM.AnayticsStatus.RuleEngineTaskStatus.TaskStatus);

                        // Rule engine details are only updated when the task has a status. With
                        // None, the override visibility and the error keep their previous values.
                        if (this.AnalyticsLandingPageVDM.AnayticsStatus.RuleEngineTaskStatus.TaskStatus != TransactionStatus.None)
                        {
                            // Asks the rules service, by case ID, whether the override-manual
                            // setting is on, and shows its indicator only then. This is one more
                            // service call made while the lock is held.
                            if (RulesService.IsOverrideManualSet(this.AnalyticsLandingPageVDM.ActiveCase.ID))
                            {
                                this.AnalyticsLandingPageVDM.OverrideManCatVisbility = Visibility.Visible;
                            }
                            else
                            {
                                this.AnalyticsLandingPageVDM.OverrideManCatVisbility = Visibility.Collapsed;
                            }

                            if (!string.IsNullOrEmpty(this.AnalyticsLandingPageVDM.AnayticsStatus.RuleEngineTaskStatus.Error))
                            {
                                // One known server message key is replaced by its localized text.
                                // Any other error is only traced at High level and then cleared,
                                // so the view never shows a raw server error.
                                if (this.AnalyticsLandingPageVDM.AnayticsStatus.RuleEngineTaskStatus.Error == "MESSAGE_usp_RuleEngineStatus_Update_SQLAgentMayBeOff")
                                {
                                    this.AnalyticsLandingPageVDM.AnayticsStatus.RuleEngineTaskStatus.Error = AcceleratorDatabaseMessages.MESSAGE_usp_RuleEngineStatus_Update_SQLAgentMayBeOff;
                                }
                                else
                                {
                                    ATrace.WriteLine(this, ATraceLevel.High, "Rule engine error: {0}", AnalyticsLandingPageVDM.AnayticsStatus.RuleEngineTaskStatus.Error);
                                    this.AnalyticsLandingPageVDM.AnayticsStatus.RuleEngineTaskStatus.Error = string.Empty;
                                }
                            }
                        }

                        // A minimum date stands for a time that was not recorded, so the field is
                        // collapsed instead of showing that date.
                        if (CurrentTimeZoneConversion.IsMinDate(AnalyticsLandingPageVDM.AnayticsStatus.RuleEngineTaskStatus.StartedAt))
                        {
                            ATrace.WriteLine(this, ATraceLevel.Low, "RefreshDataModel - RuleEngineTaskStatus.StartedAt is not present, hiding it");
                            this.AnalyticsLandingPageVDM.RuleEngineStartedAtVisiblity = Visibility.Collapsed;
                        }
                        else
                        {
                            ATrace.WriteLine(this, ATraceLevel.Low, "RefreshDataModel - RuleEngineTaskStatus.StartedAt is present, showing it");
                            this.AnalyticsLandingPageVDM.RuleEngineStartedAtVisiblity = Visibility.Visible;
                            this.AnalyticsLandingPageVDM.RuleEngineStartedAt = string.Format(SPACE_COLON, GetLocalDateString(this.AnalyticsLandingPageVDM.AnayticsStatus.RuleEngineTaskStatus.StartedAt));
                        }

                        // A completion time is shown only if it is recorded and the task ended as
                        // Completed, Stopped or Failed. A running task keeps it collapsed even if
                        // an older date is present. RuleEngineState then supplies the matching
                        // at-label.
                        if (!CurrentTimeZoneConversion.IsMinDate(this.AnalyticsLandingPageVDM.AnayticsStatus.RuleEngineTaskStatus.CompletedAt) &&
                            (this.AnalyticsLandingPageVDM.AnayticsStatus.RuleEngineTaskStatus.TaskStatus == TransactionStatus.Completed ||
                            this.AnalyticsLandingPageVDM.AnayticsStatus.RuleEngineTaskStatus.TaskStatus == TransactionStatus.Stopped ||
                            this.AnalyticsLandingPageVDM.AnayticsStatus.RuleEngineTaskStatus.TaskStatus == TransactionStatus.Failed)
                            )
                        {
                            ATrace.WriteLine(this, ATraceLevel.Low, "RefreshDataModel - RuleEngineTaskStatus.CompletedAt is present, showing it");
                            this.AnalyticsLandingPageVDM.RuleEngineCompletedAtVisiblity = Visibility.Visible;
                            this.AnalyticsLandingPageVDM.RuleEngineState = GetStateString(this.AnalyticsLandingPageVDM.AnayticsStatus.RuleEngineTaskStatus.TaskStatus);
                            this.AnalyticsLandingPageVDM.RuleEngineCompletedAt = string.Format(SPACE_COLON, this.GetLocalDateString(this.AnalyticsLandingPageVDM.AnayticsStatus.RuleEngineTaskStatus.CompletedAt));
                        }
                        else
                        {
                            ATrace.WriteLine(this, ATraceLevel.Low, "RefreshDataModel - RuleEngineTaskStatus.CompletedAt is not present, hiding it");
                            this.AnalyticsLandingPageVDM.RuleEngineCompletedAtVisiblity = Visibility.Collapsed;
                        }

                        // conversation analysis
                        this.AnalyticsLandingPageVDM.ConversationAnalysisStatusString = this.AnalyticsLandingPageVDM.AnayticsStatus.ConversationAnalysisTaskStatusEntity != null ? this.GetTransactionStatusString(this.AnalyticsLandingPageVDM.AnayticsStatus.ConversationAnalysisTaskStatusEntity.TaskStatus) : string.Empty;

                        // The ConversationAnalysisTaskStatusEntity is checked for null here and
                        // for the status string above.
                        if (this.AnalyticsLandingPageVDM.AnayticsStatus.ConversationAnalysisTaskStatusEntity != null &&
                    this.AnalyticsLandingPageVDM.AnayticsStatus.ConversationAnalysisTaskStatusEntity.TaskStatus != TransactionStatus.None)
                        {
                            // Conversation analysis times follow the same recorded-date and
                            // finished-status rules as the rule engine, but only when the entity
                            // exists and has a status.
                            if (CurrentTimeZoneConversion.IsMinDate(this.AnalyticsLandingPageVDM.AnayticsStatus.ConversationAnalysisTaskStatusEntity.StartedAt))
                            {
                                ATrace.WriteLine(this, ATraceLevel.Low, "RefreshDataModel - ConversationAnalysisTask.StartedAt is not present, hiding it");
                                this.AnalyticsLandingPageVDM.ConversationAnalysisStartedAtVisibility = Visibility.Collapsed;
                            }
                            else
                            {
                                ATrace.WriteLine(this, ATraceLevel.Low, "RefreshDataModel - ConversationAnalysisTask.StartedAt is present, showing it");
                                this.AnalyticsLandingPageVDM.ConversationAnalysisStartedAtVisibility = Visibility.Visible;
                                this.AnalyticsLandingPageVDM.ConversationAnalysisStartedAt = string.Format(SPACE_COLON, GetLocalDateString(this.AnalyticsLandingPageVDM.AnayticsStatus.ConversationAnalysisTaskStatusEntity.StartedAt));
                            }

                            if (!CurrentTimeZoneConversion.IsMinDate(this.AnalyticsLandingPageVDM.AnayticsStatus.ConversationAnalysisTaskStatusEntity.CompletedAt) && (
                                this.AnalyticsLandingPageVDM.AnayticsStatus.ConversationAnalysisTaskStatusEntity.TaskStatus == TransactionStatus.Completed ||
                                this.AnalyticsLandingPageVDM.AnayticsStatus.ConversationAnalysisTaskStatusEntity.TaskStatus == TransactionStatus.Stopped ||
                                this.AnalyticsLandingPageVDM.AnayticsStatus.ConversationAnalysisTaskStatusEntity.TaskStatus == TransactionStatus.Failed))
                            {
                                ATrace.WriteLine(this, ATraceLevel.Low, "RefreshDataModel - ConversationAnalysisTask.StartedAt is present, showing it");
                                this.AnalyticsLandingPageVDM.ConversationAnalysisCompletedAtVisibility = Visibility.Visible;
                                this.AnalyticsLandingPageVDM.ConversationAnalysisState = GetStateString(this.AnalyticsLandingPageVDM.AnayticsStatus.ConversationAnalysisTaskStatusEntity.TaskStatus);
                                this.AnalyticsLandingPageVDM.ConversationAnalysisCompletedAt = string.Format(SPACE_COLON, GetLocalDateString(this.AnalyticsLandingPageVDM.AnayticsStatus.ConversationAnalysisTaskStatusEntity.CompletedAt));
                            }
                            else
                            {
                                ATrace.WriteLine(this, ATraceLevel.Low, "RefreshDataModel - ConversationAnalysisTask.CompletedAt is not present, hiding it");
                                this.AnalyticsLandingPageVDM.ConversationAnalysisCompletedAtVisibility = Visibility.Collapsed;
                            }
                        }

                        // Ingestion text is computed in every state except Disabled and Enabling.
                        // In those two states it keeps its earlier values.
                        if (this.AnalyticsLandingPageVDM.AnayticsStatus.AnalyticsState.Status != JobStatus.AnalyticsDisabled &&
                            this.AnalyticsLandingPageVDM.AnayticsStatus.AnalyticsState.Status != JobStatus.EnablingAnalytics)
                        {
                            ATrace.WriteLine(this, ATraceLevel.Low, "RefreshDataModel - Inside !Disabled && !Enabling");

                            this.AnalyticsLandingPageVDM.IngestionStateString = this.GetTransactionStatusString(this.AnalyticsLandingPageVDM.AnayticsStatus.IngestionTaskStatus.TaskStatus);
                            // The resource template receives two values, the items ingested
                            // successfully and the total for analysis, e.g. 900 and 1000.
                            this.AnalyticsLandingPageVDM.ItemsIngestedSuccessfullyCount = string.Format(this.GetResourceString("View_Ingestion_Value_Templated_Label"), 
                                this.AnalyticsLandingPageVDM.AnayticsStatus.TotalSuccessfullyIngested, this.AnalyticsLandingPageVDM.AnayticsStatus.TotalItemsForAnalysis);

                            // The percent text is followed by a space and the localized Completed
                            // transaction status.
                            this.AnalyticsLandingPageVDM.IngestionCompletedLabelString = string.Format(GetResourceString("Msg_Percent"), this.AnalyticsLandingPageVDM.AnayticsStatus.PercentIngested) + " " + 
                                GetTransactionStatusString(TransactionStatus.Completed);

                            this.AnalyticsLandingPageVDM.PermanentIngestionFailedItems = GetNumericDisplayString(this.AnalyticsLandingPageVDM.AnayticsStatus.TotalPermanentFailedIngestion);
                            this.AnalyticsLandingPageVDM.ItemsAnalyzedForConversation = GetNumericDisplayString(this.AnalyticsLandingPageVDM.AnayticsStatus.TotalItemsConversationAnalyzed);
                            // ConversationsFound is replaced only when the counts succeeded.
                            // Otherwise it keeps the backup value copied above.
                            if (this.getCountsSuccess)
                            {
                                this.AnalyticsLandingPageVDM.ConversationsFound = GetNumericDisplayString(this.AnalyticsLandingPageVDM.AnayticsStatus.TotalConversations);
                            }

                            // ingestion started at time
                            if (CurrentTimeZoneConversion.IsMinDate(this.AnalyticsLandingPageVDM.AnayticsStatus.IngestionTaskStatus.StartedAt))
                            {
                                // Hidden, unlike the Collapsed used elsewhere, keeps the field's
                                // layout space, so the ingestion rows do not shift.
                                this.AnalyticsLandingPageVDM.IngestionStartedAtVisibility = Visibility.Hidden;
                                ATrace.WriteLine(this, ATraceLevel.Low, "RefreshDataModel - IngestionTaskStatus.StartedAt is not present, hiding it");
                            }
                            else
                            {
                                ATrace.WriteLine(this, ATraceLevel.Low, "RefreshDataModel - IngestionTaskStatus.StartedAt is present, showing it");
                                this.AnalyticsLandingPageVDM.IngestionStartedAtVisibility = Visibility.Visible;
                                this.AnalyticsLandingPageVDM.IngestionStartedAt = string.Format (SPACE_COLON, this.GetLocalDateString(this.AnalyticsLandingPageVDM.AnayticsStatus.IngestionTaskStatus.StartedAt));
                            }

                            // ingestion completed at
                            if (!CurrentTimeZoneConversion.IsMinDate(this.AnalyticsLandingPageVDM.AnayticsStatus.IngestionTaskStatus.CompletedAt) &&
                                (this.AnalyticsLandingPageVDM.AnayticsStatus.IngestionTaskStatus.TaskStatus == TransactionStatus.Completed ||
                                this.AnalyticsLandingPageVDM.AnayticsStatus.IngestionTaskStatus.TaskStatus == TransactionStatus.Failed ||
                                this.AnalyticsLandingPageVDM.AnayticsStatus.IngestionTaskStatus.TaskStatus == TransactionStatus.Stopped))
                            {
                                ATrace.WriteLine(this, ATraceLevel.Low, "RefreshDataModel - IngestionTaskStatus.CompletedAt is present, showing it");
                                this.AnalyticsLandingPageVDM.IngestionCompletedAtVisibility = Visibility.Visible;
                                // Ingestion checks the same three finished statuses before showing
                                // its completion label and time.
                                this.AnalyticsLandingPageVDM.IngestionState = GetStateString(this.AnalyticsLandingPageVDM.AnayticsStatus.IngestionTaskStatus.TaskStatus);
                                this.AnalyticsLandingPageVDM.IngestionCompletedAt = string.Format(SPACE_COLON, this.GetLocalDateString(this.AnalyticsLandingPageVDM.AnayticsStatus.IngestionTaskStatus.CompletedAt));
                            }
                            else
                            {
                                ATrace.WriteLine(this, ATraceLevel.Low, "RefreshDataModel - IngestionTaskStatus.CompletedAt is not present, hiding it");
                                this.AnalyticsLandingPageVDM.IngestionCompletedAtVisibility = Visibility.Hidden;
                            }
                        }
                    }
                }
            }

            lock (this.vdmLock)
            {
                if (this.AnalyticsLandingPageVDM.AnayticsStatus != null)
                {
                    // The analytics-specific section is hidden while Disabled, Enabling or
                    // Disabling and shown in any other state. During Disabling the ingestion block
                    // above is still filled, even though it is hidden.
                    if (this.AnalyticsLandingPageVDM.AnayticsStatus.AnalyticsState.Status != JobStatus.AnalyticsDisabled &&
                        this.AnalyticsLandingPageVDM.AnayticsStatus.AnalyticsState.Status != JobStatus.EnablingAnalytics &&
                        this.AnalyticsLandingPageVDM.AnayticsStatus.AnalyticsState.Status != JobStatus.DisablingAnalytics)
                    {
                        ATrace.WriteLine(this, ATraceLevel.Low, "RefreshDataModel - Showing ingestion section");
                        this.AnalyticsLandingPageVDM.AnalyticsSpecificUIState = Visibility.Visible;
                    }
                    else
                    {
                        ATrace.WriteLine(this, ATraceLevel.Low, "RefreshDataModel - Hiding ingestion section");
                        this.AnalyticsLandingPageVDM.AnalyticsSpecificUIState = Visibility.Collapsed;
                    }

                    // This reads the top-level AnalyticsState, which in this class only
                    // RefreshStateOnly and ResetVDMToNull assign. The error label is shown when
                    // that state has a server message or when AnalyticsMessage is not empty, and
                    // collapses only if both are empty.
                    if (!string.IsNullOrEmpty(this.AnalyticsLandingPageVDM.AnalyticsState.StatusMessage))
                    {
                        this.AnalyticsLandingPageVDM.AnalyticsErrorLabelVisibility = Visibility.Visible;
                    }
                    else if (string.IsNullOrEmpty(this.AnalyticsLandingPageVDM.AnalyticsMessage))
                    {
                        this.AnalyticsLandingPageVDM.AnalyticsErrorLabelVisibility = Visibility.Collapsed;
                    }
                    else
                    {
                        this.AnalyticsLandingPageVDM.AnalyticsErrorLabelVisibility = Visibility.Visible;
                    }
                }
            }
            ATrace.WriteLine(this, ATraceLevel.Low, "RefreshDataModel - Exit");
        }


        private bool RefreshRulesAndMarksStats()
        {
            bool isCallSuccess = false;
            // Runs on rulesAndMarksStatsRefresher's thread. Without a model or a status entity it
            // does nothing and returns false, so the completion handler shows the failure text.
            if (this.AnalyticsLandingPageVDM != null && this.AnalyticsLandingPageVDM.AnayticsStatus != null)
            {
                // The loaded flag and the ": 0" placeholders are reset first, so values from an
                // earlier load are not left on screen while the call runs.
                this.AnalyticsLandingPageVDM.IsRulesAndMarksDataLoaded = false;
                this.AnalyticsLandingPageVDM.TempIngestionFailedItems = CONST_DEFAULTCOUNT_STRING;
                this.AnalyticsLandingPageVDM.ItemsWithoutIndexableContent = CONST_DEFAULTCOUNT_STRING;
                this.AnalyticsLandingPageVDM.ItemsDeletedFromEV = CONST_DEFAULTCOUNT_STRING;
                this.AnalyticsLandingPageVDM.MarksDefined = CONST_DEFAULTCOUNT_STRING;
                this.AnalyticsLandingPageVDM.TagsDefined = CONST_DEFAULTCOUNT_STRING;

                // The case and its current total for analysis are passed. isCallSuccess reports
                // whether the call worked.
                AnalyticsStatusEntity lightweightStatus = AnalyticsService.GetItemsDetail(this.AnalyticsLandingPageVDM.ActiveCase,
                    this.AnalyticsLandingPageVDM.AnayticsStatus.TotalItemsForAnalysis, out isCallSuccess);

                // On failure, the backup status supplies all seven copied values, yet the method
                // still returns false. The view then shows the failure messages with the backup's
                // numbers underneath.
                if (!isCallSuccess && this.vdmBackup != null && this.vdmBackup.AnayticsStatus != null)
                {
                    ATrace.WriteLine(this, ATraceLevel.Low, "RefreshRulesAndMarksStats()-Failed, loading data from backup VDM because there is a time out issue with one of the calls");
                    lightweightStatus = this.vdmBackup.AnayticsStatus;
                }

                if (lightweightStatus != null)
                {
                    this.AnalyticsLandingPageVDM.AnayticsStatus.TotalMarksDefined = lightweightStatus.TotalMarksDefined;
                    this.AnalyticsLandingPageVDM.AnayticsStatus.TotalTagsDefined = lightweightStatus.TotalTagsDefined;
                    this.AnalyticsLandingPageVDM.AnayticsStatus.RuleHitStatistics = lightweightStatus.RuleHitStatistics;
                    this.AnalyticsLandingPageVDM.AnayticsStatus.RuleMarkingStatistics = lightweightStatus.RuleMarkingStatistics;
                    this.AnalyticsLandingPageVDM.AnayticsStatus.TotalItemsDeletedFromEV = lightweightStatus.TotalItemsDeletedFromEV;
                    this.AnalyticsLandingPageVDM.AnayticsStatus.TotalItemsWithoutContentData = lightweightStatus.TotalItemsWithoutContentData;
                    this.AnalyticsLandingPageVDM.AnayticsStatus.TotalTemporaryFailedIngestion = lightweightStatus.TotalTemporaryFailedIngestion;

                    this.AnalyticsLandingPageVDM.TempIngestionFailedItems = this.GetNumericDisplayString(this.AnalyticsLandingPageVDM.AnayticsStatus.TotalTemporaryFailedIngestion);
                    this.AnalyticsLandingPageVDM.ItemsWithoutIndexableContent = this.GetNumericDisplayString(this.AnalyticsLandingPageVDM.AnayticsStatus.TotalItemsWithoutContentData);
                    this.AnalyticsLandingPageVDM.ItemsDeletedFromEV = this.GetNumericDisplayString(this.AnalyticsLandingPageVDM.AnayticsStatus.TotalItemsDeletedFromEV);
                    this.AnalyticsLandingPageVDM.MarksDefined = this.GetNumericDisplayString(this.AnalyticsLandingPageVDM.AnayticsStatus.TotalMarksDefined);
                    this.AnalyticsLandingPageVDM.TagsDefined = this.GetNumericDisplayString(this.AnalyticsLandingPageVDM.AnayticsStatus.TotalTagsDefined);

                    ATrace.WriteLine(this, ATraceLevel.Low, "RefreshDataModel - Before calling PopulateRuleHitLists()");
                    // Splits the hit statistics just copied into mark and tag lists. The tab
                    // captions then use their lengths; e.g. 3 mark rules and 2 tag rules give
                    // captions formatted with 3 and 2.
                    this.PopulateRuleHitLists();
                    ATrace.WriteLine(this, ATraceLevel.Low, "RefreshDataModel - After calling PopulateRuleHitLists()");
                    this.AnalyticsLandingPageVDM.MarkingRulesTabCaption = string.Format(this.GetResourceString("View_MarkingRules_Tab_Page"), this.AnalyticsLandingPageVDM.MarkRuleHitStats.Length);
                    this.AnalyticsLandingPageVDM.TaggingRulesTabCaption = string.Format(this.GetResourceString("View_TaggingRules_Tab_Page"), this.AnalyticsLandingPageVDM.TagRuleHitStats.Length);

                    // The error-detail link is enabled when any temporary or permanent failure
                    // exists; e.g. 0 + 2 > 0 enables it.
                    if ((this.AnalyticsLandingPageVDM.AnayticsStatus.TotalTemporaryFailedIngestion +
                            this.AnalyticsLandingPageVDM.AnayticsStatus.TotalPermanentFailedIngestion) > 0)
                    {
                        this.AnalyticsLandingPageVDM.IsErrorDetailLinkEnabled = true;
                    }
                    else
                    {
                        this.AnalyticsLandingPageVDM.IsErrorDetailLinkEnabled = false;
                    }
                }

                // the vdmBackup is used always in case of failure
                // at any attempt to get data
                if ((isCallSuccess && getCountsSuccess) || (!isCallSuccess && getCountsSuccess))
                {
                    // The condition reduces to getCountsSuccess alone, the flag from the last full
                    // refresh. The clone becomes the fallback for later failed calls.
                    vdmBackup = this.AnalyticsLandingPageVDM.Clone() as AnalyticsLandingPageViewDataModel;
                }
            }
            // This becomes e.Result for RefreshRulesAndMarks_Completed.
            return isCallSuccess;
        }

        /// <summary>
        /// sets loading message based on state
        /// some parts of the view do not refresh/populate on every refresh
        /// as some queries are very heavy, hence there is a need for the
        /// views to know what to show when such a part needs to show a
        /// some text when the data is not present or if the load failed
        /// </summary>
        /// <param name="state"></param>
        private void SetStateMessage(LoadingState state)
        {
            // Both states write the same two properties, so the later call wins.
            switch (state)
            {
                case LoadingState.Loading:
                    this.AnalyticsLandingPageVDM.MarksDetailFailureMessage = GetResourceString("Loading_Marks");
                    this.AnalyticsLandingPageVDM.RulesDetailFailureMessage = GetResourceString("Loading_Rules");
                    break;
                case LoadingState.LoadFailed:
                    this.AnalyticsLandingPageVDM.MarksDetailFailureMessage = GetResourceString("MarksDetail_FailureMessage");
                    this.AnalyticsLandingPageVDM.RulesDetailFailureMessage = GetResourceString("RulesDetail_FailureMessage");
                    break;
            }
        }
        private void RefreshDataModelWrapper(object sender, DoWorkEventArgs e)
        {
            ATrace.WriteLine(this, ATraceLevel.Low, "RefreshDataModelWrapper - Enter");

            // The argument is the bool that RefreshDataModelAsynch passes to RunWorkerAsync.
            bool refreshStateOnly = (bool)e.Argument;
            // IsDataLoaded stays false until RefreshDataModelAsynch_Completed sets it again.
            this.AnalyticsLandingPageVDM.IsDataLoaded = false;
            this.RefreshDataModel(refreshStateOnly);

            ATrace.WriteLine(this, ATraceLevel.Low, "RefreshDataModelWrapper - Exit");
        }

        private void RefreshDataModelAsynch(bool refreshStateOnly)
        {
            ATrace.WriteLine(this, ATraceLevel.Low, "RefreshDataModelAsynch - Enter");
            // Each call makes fresh workers, so an earlier busy worker is not reused, and that
            // worker still raises its own completion.
            this.dataRefresher = new BackgroundWorker();
            this.dataRefresher.WorkerSupportsCancellation = true;
            this.dataRefresher.DoWork += new DoWorkEventHandler(RefreshDataModelWrapper);
            this.dataRefresher.RunWorkerCompleted += new RunWorkerCompletedEventHandler(RefreshDataModelAsynch_Completed);
            this.dataRefresher.RunWorkerAsync(refreshStateOnly);

            // This worker is only created here, not started. RefreshDataModel starts it on its
            // full path if it is not busy.
            this.rulesAndMarksStatsRefresher = new BackgroundWorker();
            this.rulesAndMarksStatsRefresher.WorkerSupportsCancellation = true;
            this.rulesAndMarksStatsRefresher.DoWork += new DoWorkEventHandler(RefreshRulesAndMarksStats);
            this.rulesAndMarksStatsRefresher.RunWorkerCompleted += new RunWorkerCompletedEventHandler(RefreshRulesAndMarks_Completed);
            ATrace.WriteLine(this, ATraceLevel.Low, "RefreshDataModelAsynch - Exit");
        }

        private void RefreshDataModelAsynch_Completed(object sender, RunWorkerCompletedEventArgs e)
        {
            ATrace.WriteLine(this, ATraceLevel.Low, "RefreshDataModelAsynch_Completed - Enter");
            // RunWorkerCompleted is raised whether or not DoWork threw, and e.Error is not
            // examined here, so the button and the loaded flag come back after any outcome.
            this.AnalyticsLandingPageVDM.RefreshButtonEnabled = true;
            this.AnalyticsLandingPageVDM.IsDataLoaded = true;
            ATrace.WriteLine(this, ATraceLevel.Low, "RefreshDataModelAsynch_Completed - Exit");
        }

        private void GetDiskFullErrorInfoAsync()
        {
            try
            {
                // The worker is made once and then reused. The idle check avoids the exception
                // RunWorkerAsync throws on a busy worker.
                if (this.diskFullInfoGetter == null)
                {
                    this.diskFullInfoGetter = new BackgroundWorker();
                    this.diskFullInfoGetter.WorkerSupportsCancellation = true;
                    this.diskFullInfoGetter.DoWork += new DoWorkEventHandler(GetDiskFullErrorInfo);
                }

                if (!this.diskFullInfoGetter.IsBusy)
                {
                    this.diskFullInfoGetter.RunWorkerAsync();
                }
            }
            catch (Exception ex)
            {
                // A failure to start is only traced, and the message keeps its retrieving-details
                // text.
                ATrace.WriteLine(ex);
            }
        }

        private void GetDiskFullErrorInfo(object sender, DoWorkEventArgs e)
        {
            // The service call runs outside the lock, and only the store is guarded. No completion
            // handler is attached, so the detailed message appears when a later refresh calls
            // GetStatusMessageFromState and finds this info.
            AnalyticsDiskFullErrorInfoEntity diskFullInfo= AnalyticsService.GetDiskFullErrorInfo(AnalyticsLandingPageVDM.ActiveCase);
            lock (this.vdmLock)
            {
                vdm.DiskFullErrorInfo = diskFullInfo;
            }
        }

        /// <summary>
        /// Refreshes statistics asynchronously
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <returns></returns>
        private void RefreshRulesAndMarksStats(object sender, DoWorkEventArgs e)
        {
            ATrace.WriteLine(this, ATraceLevel.Low, "RefreshRulesAndMarksStats - Enter");
            // The bool result travels through e.Result to RefreshRulesAndMarks_Completed. That
            // handler is raised through the synchronization context captured when the worker
            // started, which is the UI thread only if it was started there; when started from the
            // timer thread, it runs on a pool thread.
            e.Result = RefreshRulesAndMarksStats();
            ATrace.WriteLine(this, ATraceLevel.Low, "RefreshRulesAndMarksStats - Exit");
        }


        /// <summary>
        /// sets a flag when stats are done loading
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RefreshRulesAndMarks_Completed(object sender, RunWorkerCompletedEventArgs e)
        {
            // Success marks the rules and marks data as loaded. A null or false result switches
            // the detail areas to failure text.
            if (e.Result != null && Convert.ToBoolean(e.Result))
            {
                AnalyticsLandingPageVDM.IsRulesAndMarksDataLoaded = true;
            }
            else
            {
                AnalyticsLandingPageVDM.IsRulesAndMarksDataLoaded = false;
                SetStateMessage(LoadingState.LoadFailed);
            }
        }

        /// <summary>
        /// invoked when the async thread is cancelled
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rulesAndMarksStatsRefresher_RunWorkerCancelled(object sender, RunWorkerCompletedEventArgs e)
        {
            // in case of a cancelled => exit thread - tab data will also not show loading text then
            if (e.Cancelled)
            {
                AnalyticsLandingPageVDM.IsRulesAndMarksDataLoaded = true;
            }
        }

        /// <summary>
        /// method to return local date
        /// </summary>
        /// <param name="utcDate"></param>
        /// <returns></returns>
        private string GetLocalDateString(DateTime utcDate)
        {
            // Treats the input as UTC, converts it with CurrentTimeZoneConversion, and formats the
            // result with its default ToString.
            return (CurrentTimeZoneConversion.ToLocalTime(utcDate)).ToString();
        }

        /// <summary>
        /// Return the status message from the server, if not available the return a translatted result based on the job status.
        /// </summary>
        /// <param name="anayticsState"></param>
        /// <returns></returns>
        private string GetStatusMessageFromState(AnalyticsStateEntity anayticsState)
        {
            // Builds the text in three steps. First comes a message for the current status. Next,
            // if the last status was a transition that did not reach its target, that message is
            // overridden. Finally, the server's StatusMessage is appended through the error
            // template.
            ATrace.WriteLine(this, ATraceLevel.Low, "GetStatusMessageFromState - Enter");
            string retMessage = string.Empty;
            if (anayticsState != null)
            {
                JobStatus currentStatus = anayticsState.Status;
                JobStatus lastStatus = anayticsState.LastStatus;

                ATrace.WriteLine(this, ATraceLevel.Low, "GetStatusMessageFromState - Current State: {0}, Last State: {1}", currentStatus, lastStatus);

                switch (currentStatus)
                {
                    case JobStatus.AnalyticsIntialized:
                        retMessage = this.GetResourceString("Msg_Analytics_Initalized");
                        break;
                    case JobStatus.DisableAnalyticsFailed:
                        retMessage = this.GetResourceString("Msg_FailedToDisable");
                        break;
                    case JobStatus.EnablingAnalytics:
                    case JobStatus.PausingAnalytics:
                    case JobStatus.ResumingAnalytics:
                    case JobStatus.DisablingAnalytics:
                        // Transitional states show a please-wait text only when the server sent no
                        // message of its own.
                        if (string.IsNullOrEmpty(anayticsState.StatusMessage))
                        {
                            retMessage = this.GetResourceString("Msg_Please_Wait");
                        }
                        break;
                    case JobStatus.AnalyticsPaused:
                        // A paused state whose message equals the disk-full id, compared
                        // case-insensitively, gets a detailed disk message.
                        if (DISK_FULL_ERROR_MESSAGE_RESOURCE_ID.Equals(anayticsState.StatusMessage, StringComparison.OrdinalIgnoreCase))
                        {
                            // not loaded VDM yet
                            if (this.vdm.DiskFullErrorInfo == null)
                            {
                                // Details are not loaded yet, so the fetch starts in the
                                // background, and a generic text plus a retrieving note is shown
                                // meanwhile.
                                GetDiskFullErrorInfoAsync();
                                // The text is written back into the entity's StatusMessage, so the
                                // error-template step below formats this text as well.
                                retMessage = anayticsState.StatusMessage = AcceleratorDatabaseMessages.ERROR_Analytics_Disk_Full + " " + GetResourceString("MSG_Retriving_Error_Details");
                            }
                            else
                            {
                                retMessage = anayticsState.StatusMessage = GetDiskFullDetailedMessage();
                            }
                        }
                        break;
                    default:
                        break;
                }

                // E.g. a last status of EnablingAnalytics with a current status of
                // AnalyticsDisabled replaces any earlier text with the failed-to-enable message.
                // Reaching Enabled or Initialized keeps the earlier text.
                switch (lastStatus)
                {
                    case JobStatus.DisablingAnalytics:
                        if (currentStatus != JobStatus.AnalyticsDisabled)
                        {
                            retMessage = this.GetResourceString("Msg_FailedToDisable");
                        }
                        break;
                    case JobStatus.EnablingAnalytics:
                        if (currentStatus != JobStatus.AnalyticsEnabled && currentStatus != JobStatus.AnalyticsIntialized)
                        {
                            retMessage = this.GetResourceString("Msg_FailedToEnable");
                        }
                        break;
                    case JobStatus.PausingAnalytics:
                        if (currentStatus != JobStatus.AnalyticsPaused)
                        {
                            retMessage = this.GetResourceString("Msg_FailedToPause");
                        }
                        break;
                    case JobStatus.ResumingAnalytics:
                        // Resume counts as successful only on Enabled, not on Initialized.
                        if (currentStatus != JobStatus.AnalyticsEnabled)
                        {
                            retMessage = this.GetResourceString("Msg_FailedToResume");
                        }
                        break;
                    default:
                        break;
                }

                // if there is a status message, it is added through the error template
                if (!string.IsNullOrEmpty(anayticsState.StatusMessage))
                {
                    // The server message is appended rather than replacing the text, so a
                    // transition failure and a server message show together.
                    retMessage += string.Format(this.GetResourceString("Msg_Error_Template"), anayticsState.StatusMessage);
                }
                ATrace.WriteLine(this, ATraceLevel.Low, "GetStatusMessageFromState - Exit, result = {0}",retMessage);
            }

            return retMessage;
        }

        private string GetDiskFullDetailedMessage()
        {
            string result;
            // Takes vdmLock. A caller that already holds it, such as GetStatusMessageFromState
            // during a refresh, re-enters without blocking.
            lock (this.vdmLock)
            {
                // -1 marks an expected growth that has not been computed yet. The estimate is
                // stored in the info object, so it is computed once per fetched info.
                if (this.vdm.DiskFullErrorInfo.NewFileExpectedSizeByData == -1)
                {
                    // Estimate trace: CurrentSize 5000 with 1000 of 3000 items ingested leaves
                    // 2000 remaining at 5.0 per item. That gives an expected growth of 10000 and a
                    // predicted full size of 15000.
                    long remainingItemToBeDone = this.vdm.AnayticsStatus.TotalItemsForAnalysis - this.vdm.AnayticsStatus.TotalSuccessfullyIngested;
                    double avgSpacePerDoc = (this.vdm.DiskFullErrorInfo.CurrentSize * 1.0) / (this.vdm.AnayticsStatus.TotalSuccessfullyIngested*1.0);
                    this.vdm.DiskFullErrorInfo.NewFileExpectedSizeByData = (long)(remainingItemToBeDone * avgSpacePerDoc);
                }

                // The expected growth is kept at 1 or more; e.g. a computed 0 becomes 1.
                if (vdm.DiskFullErrorInfo.NewFileExpectedSizeByData < 1)
                {
                    vdm.DiskFullErrorInfo.NewFileExpectedSizeByData = 1;
                }

                long predictedFullSize = vdm.DiskFullErrorInfo.CurrentSize + vdm.DiskFullErrorInfo.NewFileExpectedSizeByData;

                // Template arguments in order: server, database, file group, comma-joined data
                // files, predicted full size and expected growth.
                result = string.Format(GetResourceString(DISK_FULL_ERROR_MESSAGE_RESOURCE_ID),
                    vdm.DiskFullErrorInfo.DatabaseServerName,
                    vdm.DiskFullErrorInfo.DatabaseName,
                    vdm.DiskFullErrorInfo.FileGroupName,
                    GetLocationList(vdm.DiskFullErrorInfo.DataFiles),
                    predictedFullSize,
                    vdm.DiskFullErrorInfo.NewFileExpectedSizeByData);
            }
            return result;

        }

        private string GetLocationList(List<string> list)
        {
            // Joins with commas and no spaces, e.g. F1 and F2 give F1,F2. A null or empty list
            // gives an empty string.
            StringBuilder locationsBuilder = new StringBuilder(string.Empty);

            if (list != null)
            {
                for (int count = 0; count < list.Count; count++)
                {
                    if (count > 0)
                    {
                        locationsBuilder.Append(',');
                    }
                    locationsBuilder.Append(list[count]);
                }
            }
            return locationsBuilder.ToString();
        }

        /// <summary>
        /// Populates the rule hit lists (marking and tagging separate lists) for the view binding. 
        /// viewmodel cannot populate its own lists since the method which returns webservice
        /// statistics has rule and type union as one list carrying that data. Hence populated here.
        /// </summary>
        private void PopulateRuleHitLists()
        {
            ATrace.WriteLine(this, ATraceLevel.Low, "PopulateRuleHitLists - Enter");
            List<RuleHitDisplayEntity> markRuleHits = new List<RuleHitDisplayEntity>();
            List<RuleHitDisplayEntity> tagRuleHits = new List<RuleHitDisplayEntity>();

            // With no statistics, both lists stay empty and become empty arrays rather than null,
            // so the tab captions can read Length.
            if (this.AnalyticsLandingPageVDM.AnayticsStatus.RuleHitStatistics != null)
            {
                for (int count = 0; count < this.AnalyticsLandingPageVDM.AnayticsStatus.RuleHitStatistics.Length; count++)
                {
                    RuleHitStatsEntity ruleHitStats = this.AnalyticsLandingPageVDM.AnayticsStatus.RuleHitStatistics[count];
                    RuleHitDisplayEntity displayEntity = new RuleHitDisplayEntity();

                    displayEntity.ItemsCategorized = ruleHitStats.ItemsCategorized;
                    displayEntity.RuleName = ruleHitStats.RuleName;
                    displayEntity.RulePriority = ruleHitStats.RulePriority;

                    // MarkOnly and MarkTag rules go to the mark list, with MarkTag listing marks
                    // then tags. Every other rule type goes to the tag list. The resource text is
                    // joined directly to the mark and tag names.
                    if (ruleHitStats.Rule_Type == RuleType.MarkOnly)
                    {
                        displayEntity.RuleActions = this.GetResourceString("MarkAs") + ruleHitStats.Marks;
                        markRuleHits.Add(displayEntity);
                    }
                    else if (ruleHitStats.Rule_Type == RuleType.MarkTag)
                    {
                        displayEntity.RuleActions = GetResourceString("MarkAs") + ruleHitStats.Marks + ", " + GetResourceString("TagAs") + ruleHitStats.Tags;
                        markRuleHits.Add(displayEntity);
                    }
                    else
                    {
                        displayEntity.RuleActions = this.GetResourceString("TagAs") + ruleHitStats.Tags;
                        tagRuleHits.Add(displayEntity);
                    }
                }
            }

            this.AnalyticsLandingPageVDM.MarkRuleHitStats = markRuleHits.ToArray();
            this.AnalyticsLandingPageVDM.TagRuleHitStats = tagRuleHits.ToArray();
            ATrace.WriteLine(this, ATraceLevel.Low, "PopulateRuleHitLists - Exit");
        }
        #endregion

        #region middletier methods

        private AnalyticsStateEntity GetAnalyticsState()
        {
            // Returns only the job state, the lighter call used by state-only refreshes.
            return AnalyticsService.GetAnalyticsState(this.AnalyticsLandingPageVDM.ActiveCase);
        }

        private AnalyticsStatusEntity GetAnalyticsStatus(out bool getCountsSuccess)
        {
            AnalyticsStatusEntity status = null;
            getCountsSuccess = false;
            bool isCallSuccess = false;
            // getCountsSuccess reports whether the counts were retrieved, and isCallSuccess
            // whether the call worked at all. If the call fails and a backup exists, the backup's
            // status entity itself is returned.
            status = AnalyticsService.GetAnalyticsStatus(this.AnalyticsLandingPageVDM.ActiveCase, out getCountsSuccess, out isCallSuccess);

            if (!isCallSuccess && this.vdmBackup != null && this.vdmBackup.AnayticsStatus != null)
            {
                status = vdmBackup.AnayticsStatus;
            }

            return status;

        }
        #endregion

        protected override void OnActiveObjectChanged(object sender, ActiveObjectChangedEventArgs args)
        {
            // Only folder and department or case changes are handled; other object types are
            // ignored.
            if (args.ObjectType == ActiveObjectType.Folder || args.ObjectType == ActiveObjectType.DeptCase)
            {
                lock (this.vdmLock)
                {
                    // The new case is stored even while the view is inactive. Only an active view
                    // refreshes at once.
                    this.vdm.ActiveCase = new CaseEntity();
                    vdm.ActiveCase.ID = args.ObjectID;
                }

                if (base.IsActive)
                {
                    this.SetStateMessage(LoadingState.Loading);
                    // Both models are cleared, so no values of the previous case are shown or used
                    // as a fallback.
                    this.ResetVDMToNull(this.vdm);
                    this.ResetVDMToNull(this.vdmBackup);
                    
                    // Busy workers get a cancellation request before the new refresh starts.
                    if (this.dataRefresher != null && this.dataRefresher.IsBusy)
                    {
                        this.dataRefresher.CancelAsync();
                    }

                    if (this.rulesAndMarksStatsRefresher != null && this.rulesAndMarksStatsRefresher.IsBusy)
                    {
                        this.rulesAndMarksStatsRefresher.CancelAsync();
                    }

                    if (this.diskFullInfoGetter != null && this.diskFullInfoGetter.IsBusy)
                    {
                        this.diskFullInfoGetter.CancelAsync();
                    }
                    
                    this.RefreshDataModelAsynch(false);
                    // From here, vdmBackup is the same object as vdm until
                    // RefreshRulesAndMarksStats replaces it with a clone.
                    vdmBackup = vdm;
                }
            }
        }

        private void ResetVDMToNull(AnalyticsLandingPageViewDataModel viewDataModel)
        {
            // Clears a model's display values without replacing the model. Status and state become
            // new empty entities rather than null. ActiveCase, the command set, the loading flags,
            // the tab captions and the detail messages are left as they are.
            if (viewDataModel != null)
            {
                viewDataModel.AnalyticsMessage = string.Empty;
                viewDataModel.AnalyticsSpecificUIState = Visibility.Collapsed;
                viewDataModel.AnalyticsState = new AnalyticsStateEntity();
                viewDataModel.AnayticsStatus = new AnalyticsStatusEntity();
                viewDataModel.AutoRefreshStatistics = false;
                viewDataModel.ConversationsFound = string.Empty;
                viewDataModel.DataLastRefreshedAtLabelContent = string.Empty;
                viewDataModel.IngestionCompletedAt = string.Empty;
                viewDataModel.IngestionCompletedAtVisibility = Visibility.Collapsed;
                viewDataModel.IngestionCompletedLabelString = string.Empty;
                viewDataModel.IngestionStartedAt = string.Empty;
                viewDataModel.IngestionStartedAtVisibility = Visibility.Collapsed;
                viewDataModel.IngestionStateString = string.Empty;
                viewDataModel.ItemsAnalyzedForConversation = string.Empty;
                viewDataModel.ItemsDeletedFromEV = string.Empty;
                viewDataModel.ItemsIngestedSuccessfullyCount = string.Empty;
                viewDataModel.ItemsWithoutIndexableContent = string.Empty;
                viewDataModel.MarkRuleHitStats = null;
                viewDataModel.MarksDefined = string.Empty;
                viewDataModel.NoRulesDefinedMessage = string.Empty;
                viewDataModel.PermanentIngestionFailedItems = string.Empty;
                viewDataModel.RuleEngineCompletedAt = string.Empty;
                viewDataModel.RuleEngineCompletedAtVisiblity = Visibility.Collapsed;
                viewDataModel.RuleEngineStartedAt = string.Empty;
                viewDataModel.RuleEngineStartedAtVisiblity = Visibility.Collapsed;
                viewDataModel.RuleEngineTaskStatusString = string.Empty;
                viewDataModel.ConversationAnalysisCompletedAt = string.Empty;
                viewDataModel.ConversationAnalysisStartedAt = string.Empty;
                viewDataModel.ConversationAnalysisStartedAtVisibility = Visibility.Collapsed;
                viewDataModel.ConversationAnalysisCompletedAtVisibility = Visibility.Collapsed;
                viewDataModel.ConversationAnalysisStatusString = string.Empty;
                viewDataModel.StatusString = string.Empty;
                viewDataModel.TagRuleHitStats = null;
                viewDataModel.TagsDefined = string.Empty;
                viewDataModel.TempIngestionFailedItems = string.Empty;
                viewDataModel.OverrideManCatVisbility = Visibility.Collapsed;
                // Clearing this makes the next disk-full pause fetch fresh details.
                viewDataModel.DiskFullErrorInfo = null;
            }
        }

        public override void OnViewClosing(object sender)
        {
            // Stops and disposes the timer and clears the field, so OnViewReady builds a new one.
            if (this.analyticsStateRefreshTimer != null)
            {
                this.analyticsStateRefreshTimer.Stop();
                this.analyticsStateRefreshTimer.Close();
                this.analyticsStateRefreshTimer = null;
            }

            // Each worker gets a cancellation request and is disposed. Only diskFullInfoGetter is
            // set to null; the other two are replaced by the next RefreshDataModelAsynch.
            if (this.dataRefresher != null)
            {
                if (this.dataRefresher.IsBusy)
                {
                    this.dataRefresher.CancelAsync();
                }
                this.dataRefresher.Dispose();
            }

            if (this.diskFullInfoGetter != null)
            {
                if (this.diskFullInfoGetter.IsBusy)
                {
                    this.diskFullInfoGetter.CancelAsync();
                }

                this.diskFullInfoGetter.Dispose();
                // This worker field is cleared, so a reopened view creates a new one lazily.
                this.diskFullInfoGetter = null;
            }

            if (this.rulesAndMarksStatsRefresher != null)
            {
                if (this.rulesAndMarksStatsRefresher.IsBusy)
                {
                    this.rulesAndMarksStatsRefresher.CancelAsync();
                }
                this.rulesAndMarksStatsRefresher.Dispose();
            }
        }

        public override void OnViewReady(object sender)
        {
            // ActiveCase is rebuilt from the application's active object IDs for MyLocation, with
            // -1 when no case or folder applies.
            AnalyticsLandingPageVDM.ActiveCase = new CaseEntity();
            AnalyticsLandingPageVDM.ActiveCase.ID = GetActiveObjectID();


            // initialisation of all the timers
            // also triggers the async data refresh reading of web service
            if (this.analyticsStateRefreshTimer == null)
            {
                ATrace.WriteLine(this, ATraceLevel.Low, "InitialiseViewDataModel - Timer is null, creating timer");
                // Closing the view disposes the timer and clears the field, so a new one is
                // created and started here.
                this.analyticsStateRefreshTimer = new Timer(timerInterval);
                this.analyticsStateRefreshTimer.Elapsed += new ElapsedEventHandler(this.OnTimerElapsed);
                ATrace.WriteLine(this, ATraceLevel.Low, "InitialiseViewDataModel - Timer is null, timer created");
            }

            // The first full refresh starts at once in the background. The timer's first tick
            // comes 30 seconds later and then repeats.
            this.RefreshDataModelAsynch(false);
            this.analyticsStateRefreshTimer.Start();
        }

        private void VDMPropertyChanged_Handler(object sender, PropertyChangedEventArgs e)
        {
            // The property name is matched case-insensitively, so a change of StatusString
            // triggers this check.
            if (string.Compare(e.PropertyName, "statusstring", true) == 0)
            {
                // Only a status that differs from the one recorded at the last full refresh, and
                // is Paused, Enabled, Disabled or DisableAnalyticsFailed, starts a full refresh;
                // transitional states wait for the timer. The refresh runs synchronously on the
                // thread that set the property and records the new status, so it runs once per
                // change.
                if (this.vdm.AnayticsStatus != null && this.vdm.AnayticsStatus.AnalyticsState != null && this.vdm.AnayticsStatus.AnalyticsState.Status != previousAnalyticsState)
                {
                    if (vdm.AnayticsStatus.AnalyticsState.Status == JobStatus.AnalyticsPaused ||
                        vdm.AnayticsStatus.AnalyticsState.Status == JobStatus.AnalyticsEnabled ||
                        vdm.AnayticsStatus.AnalyticsState.Status == JobStatus.AnalyticsDisabled ||
                        vdm.AnayticsStatus.AnalyticsState.Status == JobStatus.DisableAnalyticsFailed)
                    {
                        RefreshDataModel(false);
                    }
                }
            }
        }
    }
}
