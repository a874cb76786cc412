/*
 * Drives the reporting screen. It loads report templates at construction, switches between a View
 * and a Create activity, and wires routed commands for creating, saving, cancelling and deleting
 * snapshots, filtering the list and fetching parameter values. Snapshot data moves in two stages.
 * First, a BackgroundWorker fills ReportSnapshotsCache from ReportingService under
 * _reportSnapshotCacheLock; it is started by timer ticks through the UI dispatcher, or directly on
 * view ready and on save. Then its completion handler, back on the UI thread, rebuilds
 * ReportSnapshotList from that cache and restores the selection by name. Local adds and removes
 * change the cache and the list together under the same lock, so a later rebuild keeps them, and a
 * change in connection state forces a full cache reload.
 */
using System;
using System.ComponentModel;
using System.Windows.Threading;
using System.Windows.Input;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows.Data;
using System.Configuration;
using Accelerator.Client.Common;
using Accelerator.Client.Common.Interface;
using Accelerator.Client.MiddleTierAccess;
using Accelerator.Modules.ReportingModule.UserControls;
using ALRIDEX.Accelerator.Common;
using ALRIDEX.Accelerator.Interfaces;

namespace Accelerator.Modules.ReportingModule.Views
{
    public class ReportPresenter : AccPresenter
    {
        /// <summary>
        /// This starts at the 10000 ms floor, and the constructor replaces it with the configured
        /// value when that value is larger.
        /// </summary>
        private int _reportRefreshTime = MIN_REFRESH_INTERVAL;     // in milliseconds
        private const int MIN_REFRESH_INTERVAL = 10000;
		/// <summary>
		/// Only one refresh runs at a time, because RefreshSnapshotData starts this worker only
		/// when it is idle.
		/// </summary>
		private BackgroundWorker _reportRefreshThread;
		private System.Timers.Timer _reportRefreshTimer;
	    /// <summary>
	    /// This lock guards ReportSnapshotsCache, which the worker replaces or updates off the UI
	    /// thread while AddToDataModel and RemoveFromDataModel change it on the UI thread.
	    /// </summary>
	    private object _reportSnapshotCacheLock = new Object();
		/// <summary>
		/// The constructor captures this dispatcher so that timer ticks, which arrive on a
		/// thread-pool thread, can be marshalled back to the thread that created the presenter.
		/// </summary>
		private Dispatcher _mainThreadDispatcher;

        private ReportDataModel _reportVDM;
        public ReportDataModel ReportVDM
        {
            get { return _reportVDM; }
            set { _reportVDM = value; }
        }
        private delegate void RefreshThreadDelegate (bool refreshOnly);

        // ===============================================
        // Constructor
        // ===============================================
        public ReportPresenter()
        {
            try
            {
                // This line reads ReportVDM at once, so InitialiseViewDataModel must already have
                // assigned it before this body runs. Starting in View also sets the filter
                // criteria's Enabled flag to false.
                SetCurrentView(ReportActivity.View);
                ReportVDM.ReportTemplateList.Data = ReportingService.GetReportTemplates();
                // Sorting by MenuName fixes which template comes first, and OnNewReport uses that
                // first template as the default type.
                ReportVDM.ReportTemplateList.Data.Sort((t1, t2)=> t1.MenuName.CompareTo(t2.MenuName));
                
                // Convert.ToInt32 gives 0 for a missing setting, so the interval falls back to
                // 10000. A value of "5000" also gives 10000, while "30000" gives 30000. A
                // non-numeric value throws into the catch below, which leaves the worker and timer
                // uncreated, so RefreshSnapshotData then does nothing.
                _reportRefreshTime = Convert.ToInt32(ConfigurationManager.AppSettings["ReportRefreshTime"]) > MIN_REFRESH_INTERVAL ?
                                     Convert.ToInt32(ConfigurationManager.AppSettings["ReportRefreshTime"]) : MIN_REFRESH_INTERVAL;
                _mainThreadDispatcher = Dispatcher.CurrentDispatcher;
                _reportRefreshThread = new BackgroundWorker();
                _reportRefreshThread.DoWork += ReportRefreshDispatcher;
                _reportRefreshThread.RunWorkerCompleted += ReportRefreshCompleted;
                _reportRefreshTimer = new System.Timers.Timer();
                _reportRefreshTimer.Interval = _reportRefreshTime;
                _reportRefreshTimer.Elapsed += ReportRefreshTimerHandler;
                // From here the timer ticks every _reportRefreshTime ms, and each tick asks for a
                // refreshOnly pass.
                _reportRefreshTimer.Enabled = true;
            }
            catch (Exception ex)
            {
                HandleException(ex);                                                             
            }
        }

        // ===============================================
        // Command Functions
        // ===============================================
        protected override void InitialiseCommands()
        {
            //  Generic Commands
        
            CommandDefinitions.AddCommand(ReportCommandNames.Report_NewReport.ToString(),
                                                 MyRes.Get("Command_NewReport_Text"), 
                                                 typeof(ReportPresenter), 
                                                 null,
                                                 OnNewReport,
                                                 NewReportEnabler);

            CommandDefinitions.AddCommand(ReportCommandNames.Report_DeleteReport.ToString(),
                                                 MyRes.Get("Command_DeleteReport_Text"), 
                                                 typeof(ReportPresenter), 
                                                 null,
                                                 OnDeleteReport,
                                                 DeleteReportEnabler);

			
            CommandDefinitions.AddCommand(ReportCommandNames.Report_SaveNewReport.ToString(),
                                                 MyRes.Get("Command_SaveNewReport_Text"),
                                                 typeof(ReportPresenter),
                                                 null,
                                                 OnSaveNewReport,
                                                 SaveNewReportEnabler);

            CommandDefinitions.AddCommand(ReportCommandNames.Report_CancelNewReport.ToString(),
                                                 MyRes.Get("Command_CancelNewReport_Text"),
                                                 typeof(ReportPresenter),
                                                 null,
                                                 OnCancelNewReport,
                                                 CancelNewReportEnabler);

            // FilterAction and GetParameters are registered with an empty text, and their enablers
            // always allow execution.
            CommandDefinitions.AddCommand(ReportCommandNames.Report_FilterAction.ToString(),
                                                 "",
                                                 typeof(ReportPresenter),
                                                 null,
                                                 OnFilterAction,
                                                 FilterActionEnabler);

            CommandDefinitions.AddCommand(ReportCommandNames.Report_GetParameters.ToString(),
                                                 "",
                                                 typeof(ReportPresenter),
                                                 null,
                                                 OnGetParameters,
                                                 GetParametersEnabler);

            base.InitialiseCommands();
        }

        public override void OnViewReady(object sender)
        {
            base.OnViewReady(sender);

            // The initial full load starts only when the summary view is ready and the activity is
            // View. Other views becoming ready do not start a refresh.
            if (sender.GetType() == typeof(ReportSummaryView) && ReportVDM.CurrentActivity == ReportActivity.View)
            {
                RefreshSnapshotData(false);
            }
        }

        // ===============================================
        // Data Model Functions
        // ===============================================
        protected override void InitialiseViewDataModel()
        {
            ReportVDM = new ReportDataModel();
            ReportCommands reportViewCommands = new ReportCommands(CommandDefinitions);
            ReportVDM.ViewCommands = reportViewCommands;
        }

        // ===============================================
        // Private Functions
        // ===============================================
        private void FilterReports()
        {
            try
            {
                // The filter is set on the collection's default view, so every control bound to
                // that same collection sees the same filtering.
                ICollectionView collectionView = System.Windows.Data.CollectionViewSource.GetDefaultView(ReportVDM.ReportSnapshotList.Data);
                if (collectionView != null)
                {
                    // A null filter shows every item; otherwise each item goes through
                    // FilterCallback.
                    collectionView.Filter = ReportVDM.SelectedFilterCriteria.Data.IsEmpty ? null : new Predicate<object>(FilterCallback);
                }
            }
            
            catch (Exception ex)
            {
                HandleException(ex);                                                             
            }
        }

        private bool FilterCallback(object item)
        {
            // The result starts false, so items that are not ReportSnapshotEntity, or that throw
            // while being matched, are hidden.
            bool passesFilter = false;

            try
            {
                ReportSnapshotEntity report = item as ReportSnapshotEntity;
                if (report != null)
                {
                    // An item passes only when the criteria match all three of name, status and
                    // creation date.
                    passesFilter = (ReportVDM.SelectedFilterCriteria.Data.Matches(report.Name) 
                                 && ReportVDM.SelectedFilterCriteria.Data.Matches(report.Status) 
                                 && ReportVDM.SelectedFilterCriteria.Data.Matches(report.CreationDate));
                }
            }
            catch (Exception ex)
            {
                HandleException(ex);
            }
            return passesFilter;
        }

        /// <summary>
        /// OnFilterAction subscribes this handler while the filter is on, so each edit to the
        /// criteria reapplies the filter at once.
        /// </summary>
        private void FilterCriteriaChanged(object sender, PropertyChangedEventArgs e)
        {
            try
            {
                FilterReports();
            }
            catch (Exception ex)
            {
                HandleException(ex);
            }
        }

		private void ReportRefreshTimerHandler(Object sender, System.Timers.ElapsedEventArgs e)
		{
			// BeginInvoke queues RefreshSnapshotData(true) on the UI dispatcher without waiting.
			// The worker is therefore started on the UI thread, and its completed event comes back
			// there.
			_mainThreadDispatcher.BeginInvoke(DispatcherPriority.Normal, new RefreshThreadDelegate (RefreshSnapshotData), true);
		}

		private void ReportRefreshDispatcher(Object sender, DoWorkEventArgs e)
		{
			try
			{
                // The worker thread's culture is set before any service call runs on it.
                CultureHelper.SetThreadCulture();
                // the argument refreshOnly determines whether this a refresh of data only
                // or a refresh of the whole data set.  In refreshOnly mode, only reports with
                // status generating are checked for changes to their status. This is
                // because when the connecting to the Crystal Server has been lost, the generating
                // status could remain set, even when the server connection has been restored.
                bool refreshOnly = (bool)e.Argument;

                // The connection counts as up only when at least one template was loaded and the
                // service reports reporting as installed. With no templates it counts as down
                // whatever the service says.
                bool crystalIsConnected = (ReportVDM.ReportTemplateList.Data != null 
                                        && ReportVDM.ReportTemplateList.Data.Count > 0) 
                                        && (ReportingService.IsReportingInstalled());

                // If connection to Crystal has changed since the last refresh, need to refresh all data
                if ((ReportVDM.IsReportingInstalled.Data == true && crystalIsConnected == false) ||
                    (ReportVDM.IsReportingInstalled.Data == false && crystalIsConnected == true))
                {
                    // For example, if the last run stored true and the service is now down, the
                    // two states differ and the cache is reloaded in full even on a timer tick.
                    refreshOnly = false;
                }

                PopulateReportSnapshotCache(crystalIsConnected, refreshOnly);
                // The new connection state goes to ReportRefreshCompleted through Result. When the
                // catch below handles an exception, Result is left null and the stored state stays
                // unchanged.
                e.Result = crystalIsConnected;
            }
			catch(Exception ex)
			{
				HandleException(ex);
			}
		}
		
		private void ReportRefreshCompleted(Object sender, RunWorkerCompletedEventArgs e)
		{
            try
            {
                // Get the name of the current selection
                string selectionName = string.Empty;
                // The name is taken before the rebuild, because PopulateDataModel clears the list
                // and then finds the selection again by name.
                if (ReportVDM.SelectedReportSnapshot.Data != null)
                {
                    selectionName = ReportVDM.SelectedReportSnapshot.Data.Name;
                }

                // Report Connection State
                if (e.Result != null)
                {
                    ReportVDM.IsReportingInstalled.Data = (bool)e.Result;
                }

                PopulateDataModel(selectionName);

                // This makes WPF run every CanExecute handler again, since IsReportingInstalled
                // and the list may have changed without any user input.
                CommandManager.InvalidateRequerySuggested();
            }
			catch(Exception ex)
			{
				HandleException(ex);
			}
		}

        public void OnNewReport(object sender, ExecutedRoutedEventArgs e)
        {
            try
            {
                // Switching to Create first disables the list and makes PopulateDataModel skip
                // rebuilds until the view returns to View.
                SetCurrentView(ReportActivity.Create);
                ReportSnapshotEntity report = new ReportSnapshotEntity();
                // The type defaults to the first template after the MenuName sort. With a null or
                // empty template list this line throws into HandleException after the switch to
                // Create has already happened.
                report.Type = ReportVDM.ReportTemplateList.Data[0].Name;
                report.Status = ReportStatusEnum.Processing;
                report.CreationDate = DateTime.UtcNow;
                ReportVDM.ActiveReportSnapshot.Data = report;
                // The validators are bound to ActiveReportSnapshot, so they run only after the new
                // entity is assigned.
                ReportVDM.ReportValidators.Validate(false);
            }				
            catch (Exception ex)
            {
                HandleException(ex);                                                             
            }
        }

        public void NewReportEnabler(object sender, CanExecuteRoutedEventArgs e)
        {
            // A new report needs a live connection, as stored by the last completed refresh, and
            // the View activity.
            e.CanExecute = (ReportVDM.IsReportingInstalled.Data &&
                            ReportVDM.CurrentActivity == ReportActivity.View);
        }

        public void OnDeleteReport(object sender, ExecutedRoutedEventArgs e)
        {
            try
            {
                AccCustomDialogResult bmRet = CommonDialogView.ShowDialog(MyRes.Get("View_ReportsHeader_Text"),
                                                                         MyRes.Get("View_DeleteConfirmation_Text"),
                                                                         string.Empty,
                                                                         "DELETE_Report",
                                                                         false,
                                                                         MyRes.Get("Command_DeleteReport_Text"),
                                                                         MyRes.Get("Command_CancelNewReport_Text"));

                // Only an Affirmative answer deletes. The entries are removed locally before the
                // service call, so if that call throws they stay out of the cache and the list
                // until a full cache reload.
                if (bmRet == AccCustomDialogResult.Affirmative)
                {
                    // get a copy
                    List<ReportSnapshotEntity> reportSnapshotShot = new List<ReportSnapshotEntity>(ReportVDM.ReportSnapshotsToDelete.Data);

                    // delete from date model, change the selection
                    RemoveFromDataModel(reportSnapshotShot);

                    // now delete
                    ReportingService.DeleteReportSnapshot(reportSnapshotShot);
                }
            }
            catch (Exception ex)
            {
                HandleException(ex);                                                             
            }
        }

        public void DeleteReportEnabler(object sender, CanExecuteRoutedEventArgs e)
        {									
            e.CanExecute = ReportVDM.CurrentActivity == ReportActivity.View && 			              
                           ReportVDM.ReportSnapshotsToDelete.Data != null &&
                           ReportVDM.ReportSnapshotsToDelete.Data.Count > 0;
        }

        public void OnSaveNewReport(object sender, ExecutedRoutedEventArgs e)
        {
            try
            {
                // This call only starts the worker if it is idle. The IsReportingInstalled check
                // below reads the state stored by the last completed refresh, not by this one.
                RefreshSnapshotData(true);

                if (ReportVDM.IsReportingInstalled.Data)
                {
                    // Any validation error skips the server call and leaves the view in Create, so
                    // the user can correct the input.
                    ReportVDM.ReportValidators.Validate(true);
                    if (!ReportVDM.ReportValidators.ContainsErrors)
                    {
                        // The returned ID is stored on the active entity, which then goes into the
                        // cache and the list.
                        ReportVDM.ActiveReportSnapshot.Data.SnapshotID = ReportingService.CreateReportSnapshot(
                                                        ReportVDM.ActiveReportSnapshot.Data.Name, 
                                                        ReportVDM.ActiveReportSnapshot.Data.Type, 
                                                        ReportVDM.ActiveReportSnapshot.Data.Description, 
                                                        ReportVDM.StartDate.Data, 
                                                        ReportVDM.EndDate.Data,
                                                        ReportVDM.SelectedReportParameters.Data, 
                                                        true);

                        // We add the details once the report is created
                        AddToDataModel(ReportVDM.ActiveReportSnapshot.Data);
                        // AddToDataModel adds only while in Create, so the switch to View must
                        // come after it.
                        SetCurrentView(ReportActivity.View);
                    }                               
                }
                else
                {
                    // Without a connection nothing is saved: the user is told and the view returns
                    // to View.
                    CommonDialogView.ShowDialog(MyRes.Get("View_ReportsHeader_Text"),
                                                MyRes.Get("DisconnectedFromReportServer_Text"),
                                                string.Empty,
                                                string.Empty,
                                                true,
                                                AccCustomDialogIcon.Information);  

                    SetCurrentView(ReportActivity.View);	
                }
            }
            catch (Exception ex)
            {
                // The exception message serves as a resource key for the text shown. If the
                // validators accept the server error, HandleException is not called.
                string displayError = MyRes.Get(ex.Message);

                if (!ReportVDM.ReportValidators.HandleServerException(ex, displayError))
                {
                    HandleException(ex);
                }  
            }				
        }

        public void SaveNewReportEnabler(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = ReportVDM.ActiveReportSnapshot.Data != null &&
                           ReportVDM.CurrentActivity == ReportActivity.Create;
        }

        public void OnCancelNewReport(object sender, ExecutedRoutedEventArgs e)
        {
            // The unsaved new entity is discarded by replacing ActiveReportSnapshot.
            try
            {
                // Clone or set to null
                ReportVDM.ActiveReportSnapshot.Data = ReportVDM.SelectedReportSnapshot.Data != null ?
                                                (ReportSnapshotEntity)ReportVDM.SelectedReportSnapshot.Data.Clone() : null;
                SetCurrentView(ReportActivity.View);
            }
            catch (Exception ex)
            {
                HandleException(ex);
            }
        }

        public void CancelNewReportEnabler(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = ReportVDM.CurrentActivity == ReportActivity.Create;
        }

        public void OnFilterAction(object sender, ExecutedRoutedEventArgs e)
        {
            try
            {
                // The filter's on/off state is the criteria field's Enabled flag. SetCurrentView
                // also writes that flag: true in Create and false in View.
                bool turnFilterOn = !ReportVDM.SelectedFilterCriteria.Enabled;
                if (turnFilterOn)
                {
                    // Turning the filter on with empty criteria does nothing, and the flag stays
                    // off.
                    if (!ReportVDM.SelectedFilterCriteria.Data.IsEmpty)
                    {
                        ReportVDM.SelectedFilterCriteria.Enabled = true;
                        ReportVDM.SelectedFilterCriteria.Data.PropertyChanged += FilterCriteriaChanged;
                        FilterReports();
                    }
                }
                else
                {
                    ReportVDM.SelectedFilterCriteria.Enabled = false;
                    // The handler is detached before the criteria are cleared, so only the
                    // FilterReports call below reapplies the filter.
                    ReportVDM.SelectedFilterCriteria.Data.PropertyChanged -= FilterCriteriaChanged;
                    ReportVDM.SelectedFilterCriteria.Data.Clear();
                    FilterReports();
                }
            }

            catch (Exception ex)
            {
                HandleException(ex);                                                             
            }
        }

        public void FilterActionEnabler(object sender, CanExecuteRoutedEventArgs e)
        {
			e.CanExecute = true;
        }

        public void OnGetParameters(object sender, ExecutedRoutedEventArgs e)
        {
            try
            {
                // The command parameter must be an int. Any other value throws
                // InvalidCastException into HandleException, and ReportParameters keeps its
                // previous value.
                ReportVDM.ReportParameters.Data = ReportingService.GetParameterValues((int)e.Parameter);
            }
            catch (Exception ex)
            {
                HandleException(ex);
            }
        }

        public void GetParametersEnabler(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = true;
        }

        // ===============================================================
        // Data Functions
        // ===============================================================

        private void AddToDataModel(ReportSnapshotEntity reportSnapshot)
        {
            try
            {
                // Entries are added only while in Create, which is why OnSaveNewReport calls this
                // before switching back to View.
                if (ReportVDM.CurrentActivity == ReportActivity.Create)
                {
                    if (ReportVDM.ReportSnapshotList.Data == null)
                    {
                        ReportVDM.ReportSnapshotList.Data = new ObservableCollection<ReportSnapshotEntity>();
                    }
                    // The cache and the list both get the entry under the lock. The next rebuild
                    // from the cache then keeps the new snapshot, and the worker cannot replace
                    // the cache between the two adds.
                    lock (_reportSnapshotCacheLock)
                    {
                        ReportVDM.ReportSnapshotsCache.Data.Add(reportSnapshot);
                        ReportVDM.ReportSnapshotList.Data.Add(reportSnapshot);
                        ReportVDM.SelectedReportSnapshot.Data = reportSnapshot;
                    }
                }
            }
            catch (Exception ex)
            {
                HandleException(ex);                                                             
            }
        }

        private void RemoveFromDataModel(List<ReportSnapshotEntity> reportSnapshotList)
        {
            try
            {
                // Entries are removed only in View and only when the list exists; otherwise
                // nothing changes.
                if (ReportVDM.CurrentActivity == ReportActivity.View && ReportVDM.ReportSnapshotList.Data != null)
                {
                    lock (_reportSnapshotCacheLock)
                    {
                        foreach (ReportSnapshotEntity reportSnapshot in reportSnapshotList)
                        {
                            ReportVDM.ReportSnapshotsCache.Data.Remove(reportSnapshot);
                            ReportVDM.ReportSnapshotList.Data.Remove(reportSnapshot);
                        }
                        // After removal the first remaining snapshot becomes selected. With none
                        // left, the active snapshot is set to null.
                        if (ReportVDM.ReportSnapshotList.Data.Count > 0)
                        {
                            ReportVDM.SelectedReportSnapshot.Data = ReportVDM.ReportSnapshotList.Data[0];
                        }
                        else
                        {
                            ReportVDM.ActiveReportSnapshot.Data = null;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                HandleException(ex);                                                             
            }
        }

        // This function does no interface with .Net Reporting at all.  It just takes the cache
        // and populates the data model
        private void PopulateDataModel(string selectionName)
		{
			try
			{
            
                // No rebuild happens while creating or while more than one snapshot is marked for
                // deletion, and the list stays as it is until a later refresh.
                if (ReportVDM.CurrentActivity == ReportActivity.Create ||
                   (ReportVDM.ReportSnapshotsToDelete.Data != null && ReportVDM.ReportSnapshotsToDelete.Data.Count > 1))
                {
                    return;
                }

				if (ReportVDM.ReportSnapshotList.Data == null)
				{
					ReportVDM.ReportSnapshotList.Data = new ObservableCollection<ReportSnapshotEntity>();
				}
						
                bool selectionFound = false;
                // The list is cleared and refilled in place rather than replaced, so bindings and
                // the default view's filter stay on the same collection.
                ReportVDM.ReportSnapshotList.Data.Clear();

                if (ReportVDM.ReportSnapshotsCache.Data != null)
                {
                    foreach (ReportSnapshotEntity report in ReportVDM.ReportSnapshotsCache.Data)
                    {
                        ReportVDM.ReportSnapshotList.Data.Add(report);

                        // see if selection is still in the cache
                        if (!string.IsNullOrEmpty(selectionName) && report.Name == selectionName)
                        {
                            // Matching is by Name, so if several cached snapshots share the
                            // selected name, the last one wins. For example, a cache of [A, B, A]
                            // with selection A selects the third entry.
                            selectionFound = true;
                            ReportVDM.SelectedReportSnapshot.Data = report;
                        }
                    }
                }

                // We do this to make it simple for the user so they do not have to select a report from the list
                // after the UI has been refreshed
			    if (ReportVDM.ReportSnapshotList.Data.Count > 0)
				{
                    // With no name match, or no previous selection, the first entry is selected.
                    if (selectionFound == false)
                    {
                        ReportVDM.SelectedReportSnapshot.Data = ReportVDM.ReportSnapshotList.Data[0];
                    }
				}
				else
				{
					// An empty cache sets the active snapshot to null, while
					// SelectedReportSnapshot keeps its last value.
					ReportVDM.ActiveReportSnapshot.Data = null;
				}
			}
			catch(Exception ex)
			{
				HandleException(ex);
			}
		}

        private void PopulateReportSnapshotCache(bool currentConnectionState, bool refreshOnly)
		{
			// The cache is reloaded in full when it has never been loaded, even on a refreshOnly
			// tick, or whenever a full refresh is requested. The service call runs while the lock
			// is held.
			if (ReportVDM.ReportSnapshotsCache.Data == null || refreshOnly == false)
			{
				lock(_reportSnapshotCacheLock)
				{
					ReportVDM.ReportSnapshotsCache.Data = ReportingService.GetReportSnapshots(currentConnectionState);
				}
			} 
			else if (currentConnectionState == true)
			{
				// The UI thread may add or remove entries meanwhile, so the loop reads a copy taken
				// under the lock, and each write finds its entry again under the lock; an entry
				// removed meanwhile is not written back.
				List<ReportSnapshotEntity> snapshots;
				lock (_reportSnapshotCacheLock)
				{
					snapshots = new List<ReportSnapshotEntity>(ReportVDM.ReportSnapshotsCache.Data);
				}
				// Only Processing entries are refreshed, and a null result keeps the old entry.
				// When disconnected with refreshOnly true, the cache is left untouched.
				for (int i = 0; i < snapshots.Count; i++)
				{						
					if (snapshots[i].Status == ReportStatusEnum.Processing)
					{
						ReportSnapshotEntity reportSnapshot = ReportingService.RefreshReportSnapshot(snapshots[i]);
						if (reportSnapshot != null)
						{
							lock (_reportSnapshotCacheLock)
							{
								int index = ReportVDM.ReportSnapshotsCache.Data.IndexOf(snapshots[i]);
								if (index >= 0)
								{
									ReportVDM.ReportSnapshotsCache.Data[index] = reportSnapshot;
								}
							}
						}
					}
				}
			}
		}

        // Called on a timer event

		private void RefreshSnapshotData(bool refreshOnly)
        {
            // OnViewReady and OnSaveNewReport also call this method. A request made while the
            // worker is busy is dropped, not queued, and the next timer tick tries again.
            if (_reportRefreshThread != null && !_reportRefreshThread.IsBusy)
            {
                _reportRefreshThread.RunWorkerAsync(refreshOnly);
            }
        }

        private void SetCurrentView(ReportActivity activity)
        {
            // Any value other than Create is treated as View. Create disables the list and sets
            // the filter criteria's Enabled flag to true, and View reverses both, which also
            // decides whether OnFilterAction treats the filter as on or off.
            if (activity == ReportActivity.Create)
            {
                ReportVDM.CurrentActivity = ReportActivity.Create;
                ReportVDM.ReportSnapshotList.Enabled = false;		
                ReportVDM.SelectedFilterCriteria.Enabled = true;
            }
            else //  ReportActivity.View
            {
                ReportVDM.CurrentActivity = ReportActivity.View;
                ReportVDM.ReportSnapshotList.Enabled = true;
                ReportVDM.SelectedFilterCriteria.Enabled = false;
            }
        }
    }
}
