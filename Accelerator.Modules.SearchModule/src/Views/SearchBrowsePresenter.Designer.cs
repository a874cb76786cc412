namespace Accelerator.Modules.SearchModule.Views
{
    using Accelerator.Client.Common;
    using Accelerator.Client.Common.Application;
    using Accelerator.Client.Common.Commands;
    using Accelerator.Client.Common.Controls;
    using Accelerator.Client.Common.Interface;
    using Accelerator.Client.Entities;
    using Accelerator.Modules.SearchModule.Constants;
    using Accelerator.Modules.SearchModule.Model;
    using Accelerator.Modules.SearchModule.UserControls;
    using ALRIDEX.Accelerator.Common;
    using ALRIDEX.Accelerator.Interfaces;
    using ALRIDEX.Accelerator.Search;
    using ALRIDEX.Accelerator.Security;
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.Data;
    using System.Linq;
    using System.Text;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;
    using System.Windows.Input;


    public class SearchBrowsePresenter : AccPresenter
    {
        private const int CHUNK_SIZE = 2000;

        private bool isActiveObjectInvalidated;
        private int systemCaseID;

        private System.Windows.Threading.DispatcherTimer mySearchListRefreshTimer;
        
        private ISearchBrowseView myView;

        private SearchBrowseViewDataModel myBrowseViewdata;
        private bool myInFetchSearches;

        private SearchModel myModel;

        private Permissions myPermissions;

        private SearchPresenterUtils myUtils;

        internal System.ComponentModel.BackgroundWorker FetchSearchVaults;

        internal SortListView VaultSearchListView;

        internal Style StyleAccGridViewColumnHeader;


        // ----------------
        // Construction
        // ----------------
        
        public SearchBrowsePresenter(ISearchBrowseView view, SearchModel model, SearchBrowseViewDataModel viewModel, CommandBindingCollection commandBindingCollection)
        {
            this.myUtils = new SearchPresenterUtils(model);
            this.myView = view;
            this.myBrowseViewdata = viewModel;
            this.myModel = model;
            this.myPermissions = model.Permissions;

            this.systemCaseID = this.myModel.GetSystemCase();

            this.BindCommands(commandBindingCollection);
            
            this.mySearchListRefreshTimer = new System.Windows.Threading.DispatcherTimer();
            
            // Hook into View model property changes
            myBrowseViewdata.PropertyChanged += ViewDataModel_PropertyChanged;
            myBrowseViewdata.ActivityController.PropertyChanged += ViewDataModel_PropertyChanged;

            MyPermissions.Refreshed += new System.EventHandler(this.MyPermissions_Refreshed);
            
            this.ResolveCaseContext();

            myBrowseViewdata.ActivityController.Initialise(myBrowseViewdata.CurrentCaseOrFolder);
            
            this.mySearchListRefreshTimer.Tick += this.mySearchListRefreshTimer_Tick;
            mySearchListRefreshTimer.Start();
           
            // Allow the user to explicitly refresh the list of vaults
            myBrowseViewdata.IsArchiveRefreshVisible = true;

            this.InitialiseSampleCapItems();

            this.myBrowseViewdata.VaultSearchFilterIndex = SearchArchivesListFilter.ErrorArchives;
        }



        private void MyPermissions_Refreshed(object sender, EventArgs e)
        {
            this.DeterminePreviewTabVisibility();
        }

        private void InitialiseSampleCapItems()
        {
            this.myBrowseViewdata.CapResults = new List<NameIDEntity<int>>();
            this.myBrowseViewdata.CapResults.Add(new NameIDEntity<int>(0, MyRes.Get("All_Text")));
            this.myBrowseViewdata.CapResults.Add(new NameIDEntity<int>(100, "100"));
            this.myBrowseViewdata.CapResults.Add(new NameIDEntity<int>(1000, "1000"));

            this.myBrowseViewdata.CapSize = myBrowseViewdata.CapResults[0];
        }

        void mySearchListRefreshTimer_Tick(object sender, EventArgs e)
        {
            FetchSearchList(this.myBrowseViewdata.ScheduleToBeExpanded);
            CommandManager.InvalidateRequerySuggested();
        }

        private void RestartRefreshTimer()
        {
            this.mySearchListRefreshTimer.Interval = new TimeSpan(0, 0, 0, 0, 100);
            this.mySearchListRefreshTimer.Start();
        }

        // -------------
        // Base methods
        // -------------
        // -------------------------------------------------------------------------
        //
        //  OnViewReady
        //      This method is called if the view handles the PowerKit event.
        //  See base class for more comments.
        //
        // -------------------------------------------------------------------------
        // On view load
        public override void OnViewReady(object sender)
        {

            ATrace.WriteLine(this, ATraceLevel.Medium, "OnViewReady");

            this.ResolveViewContext();

            if (this.isActiveObjectInvalidated)
            {
                this.isActiveObjectInvalidated = false;
                this.ResolveCaseContext();
            }
            
            this.RemoveUnwantedColumns();

            myBrowseViewdata.IsSortEnabled = true;

            CommandManager.InvalidateRequerySuggested();
        }

        private void ResolveViewContext()
        {
            // one of these will be true - not sure if both could ever be set
            myBrowseViewdata.IsCaseSearch = AccApplication.Current.AccUseCaseModuleService.CurrentUseCase.Equals("UC_Cases_Search");
            myBrowseViewdata.IsAppSearch = AccApplication.Current.AccUseCaseModuleService.CurrentUseCase.Equals("UC_Application_Searches");

            // These flags affect the menus
            myBrowseViewdata.IsMonitorSearch = AccApplication.Current.AccUseCaseModuleService.CurrentUseCase.Equals("UC_Monitor_Searches");
            if(myBrowseViewdata.IsMonitorSearch)
            {
                myBrowseViewdata.ServerFilterCriteria.IncludeNoHits = false;
                myBrowseViewdata.ServerFilterCriteria.IncludeInReview = false;
                myBrowseViewdata.ServerFilterCriteria.IncludePending = false;
                myBrowseViewdata.ServerFilterCriteria.FilterDateRelativeType = SearchDateRelativeType.Today;
                myBrowseViewdata.ServerFilterCriteria.IsFilterActive = true;
                myBrowseViewdata.CaseDeptFolderHeading = this.myBrowseViewdata.IsCompliance
                                                             ? MyRes.Get("CaseDeptText_CA")
                                                             : MyRes.Get("CaseDeptText_DA");
            }
            
            // These flags affect the menus
            myBrowseViewdata.IsResearch = AccApplication.Current.AccUseCaseModuleService.CurrentUseCase.Equals("UC_Research_Search");
            if(myBrowseViewdata.IsResearch)
            {
                myBrowseViewdata.ServerFilterCriteria.IncludeInReview = false;
                myBrowseViewdata.ServerFilterCriteria.IsFilterActive = true;
                myBrowseViewdata.CaseDeptFolderHeading = MyRes.Get("Folder");
            }

            if(myBrowseViewdata.IsCaseSearch)
            {
                myBrowseViewdata.ServerFilterCriteria.IncludeInReview = false;
                myBrowseViewdata.ServerFilterCriteria.IsFilterActive = true;
            }
        }


        // ----------------------------------------------------------------
        //
        //  OnViewClosing
        //      This method is called when the View is about to:
        //        a) Close
        //        b) Be replaced by another View
        //        c) Be placed in the Task Bar
        //      See base class for more comments.
        //
        // ----------------------------------------------------------------
        // On view close or replace
        public override void OnViewClosing(object sender)
        {
            base.OnViewClosing(sender);

            this.mySearchListRefreshTimer.Stop();
        }



        // -------------
        // Data methods
        // -------------
        
        private void ResolveCaseContext()
        {
            CaseEntity c = null;

            switch(AccApplication.Current.AccUseCaseModuleService.CurrentUseCase)
            {
                case "UC_Application_Searches":
                {
                    c = new CaseEntity();
                    c.ID = this.systemCaseID;
                    c.Name = "System Case";
                    myBrowseViewdata.CurrentCase = c;
                    RestartRefreshTimer();
                    return;
                }

                case "UC_Monitor_Searches":
                {
                    c = new CaseEntity();
                    c.ID = -997;
                    c.Name = "Monitor search Case";
                    myBrowseViewdata.CurrentCase = c;
                    RestartRefreshTimer();
                    return;
                }

                
            }


            LocationType oeLocation = LocationType.CasesDepartments;
            if (AccApplication.Current.AccUseCaseModuleService.CurrentUseCase.Equals("UC_Research_Search"))
            {
                oeLocation = LocationType.Research;
            }

            ActiveObjectIDGroup activeObject = AccApplication.Current.AppContext.ActiveObjectIDs[oeLocation];

            switch (activeObject.ActiveObjectType)
            {
                case ActiveObjectType.DeptCase:
                    myBrowseViewdata.CurrentCase = myModel.GetCaseDetails(activeObject.CaseID);
                    myBrowseViewdata.Search_Context = SearchContext.NotResearch;
                    break;

                case ActiveObjectType.Folder:
                    if (activeObject.FolderID == -1)
                    {
                        // Research "case was deliberately clicked on in the OE
                        myBrowseViewdata.Search_Context = SearchContext.AllResearch;
                        c = new CaseEntity();
                        c.ID = this.systemCaseID;
                        c.Name = MyRes.Get("AllResearch");
                        myBrowseViewdata.CurrentCase = c;

                        // assign the current folder to null
                        myBrowseViewdata.CurrentFolder = null;
                    }
                    else
                    {
                        CaseEntity folder = myModel.GetCaseDetails(activeObject.FolderID);
                        myBrowseViewdata.CurrentFolder = folder;
                        if (folder.ParentID == this.systemCaseID)
                        {
                            // If 
                            //     1) myBrowseViewdata.IsResearch == true
                            // and 
                            //     2) the currently selected folder is unlinked (a research folder with no parent)
                            //
                            // then we need to translate the current case to ensure that all research searches can be 
                            // handled in the ResearchSearchDataModel.GetCaseSearches(int iCaseID, int iSearchID, ref Total) call

                            c = new CaseEntity();
                            c.ID = this.systemCaseID;
                            c.Name = MyRes.Get("AllResearch");
                            myBrowseViewdata.CurrentCase = c;

                            myBrowseViewdata.Search_Context = SearchContext.UnlinkedFolder;
                        }
                        else
                        {
                            myBrowseViewdata.CurrentCase = myModel.GetCaseSummary(folder.ParentID); // summary should be enough, as we're not interested in the unlinked cases
                            myBrowseViewdata.Search_Context = SearchContext.Folder;
                        }
                    }
                    break;

                case ActiveObjectType.DeptException:
                    myBrowseViewdata.Search_Context = SearchContext.Exception;
                    myBrowseViewdata.CurrentCase = this.myModel.GetCaseDetails(activeObject.DeptExceptionID);
                    break;
            }

            RestartRefreshTimer();
        }

        
        // -------------
        // View methods
        // -------------

        // this method removes or hides unwanted columns. 
        private void RemoveUnwantedColumns()
        {
            switch (AccApplication.Current.AccUseCaseModuleService.CurrentUseCase)
            {
                case "UC_Research_Search":
                { 
                    if (myBrowseViewdata.IsDiscovery)
                    {
                        myView.RemoveColumn("enabCol");
                        
                        // DiscoveryAccelerator - remove "Sample" - No need to remove these columns as they are invisible by default
                        myView.RemoveColumn("sampCol");
                    }

                    myView.RemoveColumn("CreateDateCol");
                    
                    return;
                }

                case "UC_Cases_Search":
                {
                    // remove "Case" - Currently there is no implementation of Enable or Sample, these will be removed in V8.5, 
                    //                 but we need to leave them for Compliance muiliple selection.
                    myView.RemoveColumn("caseCol");

                    if (myBrowseViewdata.IsDiscovery)
                    {
                        myView.RemoveColumn("enabCol");

                        // DiscoveryAccelerator - remove "Sample" - No need to remove these columns as they are invisible by default
                        myView.RemoveColumn("sampCol");
                    }

                    myView.RemoveColumn("CreateDateCol");
                    
                    return;
                }

                case "UC_Monitor_Searches":
                {
                    myView.RemoveColumn("expCol");
                    myView.RemoveColumn("CreateDateCol");

                    if (myBrowseViewdata.IsDiscovery)
                    {
                        // DiscoveryAccelerator - remove "Sample" - No need to remove these columns as they are invisible by default
                        myView.RemoveColumn("sampCol");
                    }

                    return;
                }
                
            }
        }

        


        /// <summary>
        /// This method handles the notifications of the back end search model.
        ///     1) Controls the various visibility flags (e.g. menus, searchfilters, scopenodes, etc) allowable in the context 
        ///         based of stereotype
        ///     2) Handles the fetching of the actual searches
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ViewDataModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case "SelectedSearch":
                {
                    if (!this.myInFetchSearches)
                    {
                        if (this.myBrowseViewdata.SelectedSearch != null)
                            this.myBrowseViewdata.SelectedSearchID = ((NameIDEntity<int>)this.myBrowseViewdata.SelectedSearch).ID;
                        this.FetchSearchVaults_Start();
                    }
                    this.ProcessCommandButtons();
                    this.DeterminePreviewTabVisibility();
                    return;
                }

                case "SelectedSearches":
                {
                    if (this.myInFetchSearches)
                        return;
                    if (this.myBrowseViewdata.SelectedSearches.Count > 1)
                        this.mySearchListRefreshTimer.Stop();
                    this.ProcessCommandButtons();
                    return;
                }

                case "Searches":
                {
                    if (this.myBrowseViewdata.Searches == null || this.myBrowseViewdata.Searches.Count == 0)
                        this.myBrowseViewdata.SelectedSearch = null;
                    return;
                }
                
                case "Activity":
                {
                    this.HandleActivityChanged();
                    this.ProcessCommandButtons();
                    return;
                }

                case "CurrentCaseOrFolder":
                {
                    this.ProcessCommandButtons();
                    return;
                }

                case "WSTabContentTabIndex":
                { 
                    SearchResultsTabIndex tabIndex = (SearchResultsTabIndex)this.myBrowseViewdata.WSTabContentTabIndex;
                    if (tabIndex != SearchResultsTabIndex.VaultList)
                        this.mySearchListRefreshTimer.Stop();
                    return;
                }

                default:
                    return;
            }
        }

        // This method pulls back the list of searches to populate the top-left list box
        public void FetchSearchList()
        {
            this.FetchSearchList(this.myBrowseViewdata.ScheduleToBeExpanded);
        }
        private void FetchSearchList(int searchID)
        {
            mySearchListRefreshTimer.Stop();

            int caseID = 0;

            if (this.IsActive)
            {
                try
                {
                    myBrowseViewdata.IsSearchRefreshVisible = false;
                    this.myInFetchSearches = true;

                    SearchStatus previousStatus = default(SearchStatus);

                    if (this.myBrowseViewdata.SelectedSearch != null)
                        previousStatus = this.myBrowseViewdata.SelectedSearch.SearchStatus;

                    List<BrowseableSearchEntity> searches = null;
                    using (new BusyFeedback())
                    {
                        this.myBrowseViewdata.ServerFilterCriteria.CapSize = this.myBrowseViewdata.CapSize.ID;

                        switch (myBrowseViewdata.ActivityController.Activity)
                        {
                            case SearchActivity.BrowseCaseSearches:
                                caseID = myBrowseViewdata.CurrentCase.ID;
                                searches = this.myModel.GetCaseSearches(caseID, myBrowseViewdata.ServerFilterCriteria);
                                break;

                            case SearchActivity.BrowseMonitorSearches:
                                // Pending searches are always active when viewingMonitor searches due to the system changing failed searches back to pending
                                this.myBrowseViewdata.ServerFilterCriteria.IncludePending = myBrowseViewdata.ServerFilterCriteria.IncludeFailed;
                                searches = this.myModel.GetMonitorSearches(myBrowseViewdata.ServerFilterCriteria);
                                break;

                            case SearchActivity.BrowseResearchSearches:
                                if (this.myBrowseViewdata.CurrentFolder != null && this.myBrowseViewdata.CurrentFolder.ID > 0)
                                {
                                    caseID = this.myBrowseViewdata.CurrentFolder.ID;
                                    searches = this.myModel.GetCaseSearches(caseID, myBrowseViewdata.ServerFilterCriteria);
                                }
                                else
                                {
                                    caseID = this.systemCaseID;

                                    // GetResearchSearches
                                    searches = this.myModel.GetResearchSearches(myBrowseViewdata.ServerFilterCriteria);
                                }
                                break;

                            case SearchActivity.BrowseApplicationSearches:
                                caseID = this.systemCaseID;
                                searches = this.myModel.GetApplicationSearches(myBrowseViewdata.ServerFilterCriteria);
                                break;

                            case SearchActivity.NoCaseContext:
                                break;
                        }
                    }

                    if (searches != null)
                    {
                        searches.Sort(new BrowseableSearchEntityRundateComparer());
                        if (searchID > 0)
                            this.InsertScheduleRuns(caseID, searchID, searches);
                    }

                    using (new BusyFeedback())
                    {
                        using (new TraceTimer(ATraceLevel.Medium, "Search List view render()"))
                        {
                            myBrowseViewdata.Searches = searches;
                        }
                    }

                    using (new BusyFeedback())
                    {
                        if (myBrowseViewdata.Searches != null)
                        {
                            myBrowseViewdata.IsCapLimitVisible = searches.Count == myBrowseViewdata.ServerFilterCriteria.CapSize;

                            foreach (BrowseableSearchEntity entity in myBrowseViewdata.Searches)
                            {
                                if (((NameIDEntity<int>)entity).ID == this.myBrowseViewdata.SelectedSearchID)
                                    this.myBrowseViewdata.SelectedSearch = entity;

                                entity.SearchToolTip = BuildSearchToolTip(entity);
                            }

                            if (!this.myBrowseViewdata.IsAppSearch)
                            {
                                if (this.myBrowseViewdata.SelectedSearch == null)
                                {
                                    this.myBrowseViewdata.VaultSearchesDS = null;
                                    this.myBrowseViewdata.SearchDetailsStatistics = string.Empty;
                                    myBrowseViewdata.IsRefreshButtonVisible = true;
                                    FetchSearchVaults_Stop();
                                    this.myBrowseViewdata.IsSearchDetailsEnabled = false;
                                }
                                else if (previousStatus != this.myBrowseViewdata.SelectedSearch.SearchStatus)
                                {
                                    this.myBrowseViewdata.SelectedSearchID = ((NameIDEntity<int>)myBrowseViewdata.SelectedSearch).ID;
                                    this.FetchSearchVaults_Start();
                                }
                            }
                        }

                        this.myInFetchSearches = false;
                    }

                    if (myModel.AppConfig.SearchesPageRefreshTime > 0)
                    {
                        this.mySearchListRefreshTimer.Interval = new TimeSpan(0, 0, myModel.AppConfig.SearchesPageRefreshTime);
                        this.mySearchListRefreshTimer.Start();
                    }
                }
                catch (Exception e)
                {
                    this.HandleException(e);
                    this.mySearchListRefreshTimer.Stop();
                    throw;
                }
                finally
                {
                    this.myInFetchSearches = false;
                    myBrowseViewdata.IsSearchRefreshVisible = true;
                }
            }
        }

        private void InsertScheduleRuns(int caseID, int searchID, List<BrowseableSearchEntity> searches)
        {
            int index = 0;
            IList<BrowseableSearchEntity> runs;
            foreach (BrowseableSearchEntity search in searches)
            {
                if (((NameIDEntity<int>)search).ID == searchID)
                {
                    search.IsExpanded = true;
                    if (search.CaseID == this.systemCaseID)
                        runs = this.myModel.GetSearchRuns(caseID, searchID, myBrowseViewdata.ServerFilterCriteria);
                    else
                        runs = this.myModel.GetSearchRuns(search.CaseID, searchID, myBrowseViewdata.ServerFilterCriteria);

                    foreach (BrowseableSearchEntity run in runs)
                        run.SearchOwner = search.SearchOwner;

                    searches.InsertRange(index + 1, runs);
                    break;
                }
                ++index;
            }
        }

        private string BuildSearchToolTip(BrowseableSearchEntity search)
        {
            StringBuilder builder = new StringBuilder(255);
            builder.AppendFormat("{0}: {1}", MyRes.Get("Search"), ((NameIDEntity<int>)search).ID);
            builder.AppendFormat("\r{0}: {1}", this.myBrowseViewdata.IsCompliance ? MyRes.Get("Department") : MyRes.Get("Case"), search.CaseID);
            return builder.ToString();
        }

        void FetchSearchVaults_DoWork(object sender, DoWorkEventArgs e)
        {
            this.ApplyVaultSearchFilter();
        }

        void FetchSearchVaults_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                this.myBrowseViewdata.IsArchiveRefreshVisible = true;
                this.HandleException(e.Error);
            }

            if (this.myBrowseViewdata.SelectedSearch == null)
            {
                this.myBrowseViewdata.IsRefreshButtonVisible = true;
            }
        }

        internal void FetchSearchVaults_Start()
        {
            if (this.myBrowseViewdata.WSTabContentTabIndex == (int)SearchResultsTabIndex.SearchPreview)
                this.myBrowseViewdata.WSTabContentTabIndex = (int)SearchResultsTabIndex.VaultList;

            // Only pull back vaults for the search types that are run against archives
            if (this.myBrowseViewdata.SelectedSearch != null  &&
               (this.myBrowseViewdata.SelectedSearch.SearchType == ALRIDEX.Accelerator.Interfaces.SearchType.AdHoc ||
                this.myBrowseViewdata.SelectedSearch.SearchType == ALRIDEX.Accelerator.Interfaces.SearchType.ScheduleRun ||
                this.myBrowseViewdata.SelectedSearch.SearchType == ALRIDEX.Accelerator.Interfaces.SearchType.GuaranteedSampleRun))
            {
                if (!this.myBrowseViewdata.IsAppSearch && this.myBrowseViewdata.SelectedSearch != null)
                {
                    if (this.FetchSearchVaults != null)
                    {
                        if (this.FetchSearchVaults.IsBusy)
                        {
                            this.FetchSearchVaults.CancelAsync();
                            this.FetchSearchVaults.Dispose();
                            this.FetchSearchVaults = null;
                        }
                    }

                    if (this.FetchSearchVaults == null)
                    {
                        // turn on the background worker thread to fetch a list of vaults
                        this.FetchSearchVaults = new BackgroundWorker();
                        this.FetchSearchVaults.DoWork += new DoWorkEventHandler(FetchSearchVaults_DoWork);
                        this.FetchSearchVaults.RunWorkerCompleted += new RunWorkerCompletedEventHandler(FetchSearchVaults_RunWorkerCompleted);
                        this.FetchSearchVaults.WorkerSupportsCancellation = true;
                    }

                    // The archives list has no sort column until one of its headers is clicked.
                    if (this.VaultSearchListView != null && this.VaultSearchListView.SortColumn != null && this.StyleAccGridViewColumnHeader != null)
                        this.VaultSearchListView.SortColumn.HeaderContainerStyle = StyleAccGridViewColumnHeader;

                    this.myBrowseViewdata.VaultSearchesDS = null;
                    this.myBrowseViewdata.SearchDetailsStatistics = string.Empty;
                    this.myBrowseViewdata.IsSearchDetailsEnabled = true;
                    FetchSearchVaults.RunWorkerAsync();

                    // The search list is now being refreshed as a background thread, therefore make sure that the Refresh button is unavailable
                    myBrowseViewdata.IsArchiveRefreshVisible = false;
                    
                    return;
                }

                return;
            }

            this.myBrowseViewdata.VaultSearchesDS = null;
            this.myBrowseViewdata.SearchDetailsStatistics = string.Empty;
            myBrowseViewdata.IsArchiveRefreshVisible = true;
            this.myBrowseViewdata.IsSearchDetailsEnabled = false;
        }

        internal void FetchSearchVaults_Stop()
        {
            if (this.FetchSearchVaults != null)
            {
                if (!this.FetchSearchVaults.CancellationPending)
                {
                    this.FetchSearchVaults.CancelAsync();
                }
            }
        }

        internal void FetchVaultSearches(int MaxResults, string WhereClause, string OrderBy)
        {
            int caseID = this.myBrowseViewdata.SelectedSearch.CaseID;
            if (caseID == this.systemCaseID && this.myBrowseViewdata.IsCaseSearch)
            {
                caseID = this.myBrowseViewdata.CurrentCase.ID;
            }
            
            int trueCount = 0;
            int unfilteredCount = 0;
            int searchID = ((NameIDEntity<int>)this.myBrowseViewdata.SelectedSearch).ID;

            VaultSearchDS.MinimalSearchVaultDataTable blankVaultDataTable = 
                this.myModel.GetMinimalVaultSearchesDS(caseID, ((NameIDEntity<int>)this.myBrowseViewdata.SelectedSearch).ID, MaxResults, WhereClause, OrderBy, out trueCount);

            System.Windows.Application.Current.Dispatcher.Invoke(new Action(() =>
            {
            if (this.myBrowseViewdata.SelectedSearchID == searchID && this.FetchSearchVaults != null && !this.FetchSearchVaults.CancellationPending)
            {
                this.myBrowseViewdata.VaultSearchesDS = blankVaultDataTable;
                
                unfilteredCount = this.myBrowseViewdata.VaultSearchesDS.Rows.Count;

                if (trueCount > MaxResults)
                {
                    this.myBrowseViewdata.SearchDetailsStatistics = string.Format(MyRes.Get("Stats_Text"), unfilteredCount, trueCount);
                }
                else
                {
                    this.myBrowseViewdata.SearchDetailsStatistics = string.Format(MyRes.Get("Stats_Text1"), unfilteredCount);
                }

                PopulateVaultSearchInfoColumn(this.myBrowseViewdata.VaultSearchesDS);
                DeterminePreviewTabVisibility();

                // The search list has been refreshed as a background thread, therefore make sure that the Refresh button is now available
                myBrowseViewdata.IsArchiveRefreshVisible = true;
            }
            else
            {
                blankVaultDataTable.Dispose();
            }
            }));
        }

        public string GetSearchName()
        {
            if (this.myBrowseViewdata.SelectedSearch != null)
            {
                if (this.myBrowseViewdata.SelectedSearch.SearchType == ALRIDEX.Accelerator.Interfaces.SearchType.AdHoc ||
                    this.myBrowseViewdata.SelectedSearch.SearchType == ALRIDEX.Accelerator.Interfaces.SearchType.ScheduleRun ||
                    this.myBrowseViewdata.SelectedSearch.SearchType == ALRIDEX.Accelerator.Interfaces.SearchType.GuaranteedSampleRun)
                {
                    if (!this.myBrowseViewdata.IsAppSearch)
                    {
                        int caseID = this.myBrowseViewdata.SelectedSearch.CaseID;
                        if (caseID == this.systemCaseID && this.myBrowseViewdata.IsCaseSearch)
                        {
                            caseID = this.myBrowseViewdata.CurrentCase.ID;
                        }

                        return ((NameIDEntity<int>)this.myBrowseViewdata.SelectedSearch).Name;
                    }
                }
            }

            return "";
        }

        public int GetSearchID()
        {
            if (this.myBrowseViewdata.SelectedSearch != null)
            {
                if (this.myBrowseViewdata.SelectedSearch.SearchType == ALRIDEX.Accelerator.Interfaces.SearchType.AdHoc ||
                    this.myBrowseViewdata.SelectedSearch.SearchType == ALRIDEX.Accelerator.Interfaces.SearchType.ScheduleRun ||
                    this.myBrowseViewdata.SelectedSearch.SearchType == ALRIDEX.Accelerator.Interfaces.SearchType.GuaranteedSampleRun)
                {
                    if (!this.myBrowseViewdata.IsAppSearch)
                    {
                        int caseID = this.myBrowseViewdata.SelectedSearch.CaseID;
                        if (caseID == this.systemCaseID && this.myBrowseViewdata.IsCaseSearch)
                        {
                            caseID = this.myBrowseViewdata.CurrentCase.ID;
                        }

                        return ((NameIDEntity<int>)this.myBrowseViewdata.SelectedSearch).ID;
                    }
                }
            }

            return -1;
        }

        internal int DownloadSearchVaults(out int totalRecords)
        {
            totalRecords = 0;

            if (this.myBrowseViewdata.SelectedSearch != null)
            {
                if (this.myBrowseViewdata.SelectedSearch.SearchType == ALRIDEX.Accelerator.Interfaces.SearchType.AdHoc ||
                    this.myBrowseViewdata.SelectedSearch.SearchType == ALRIDEX.Accelerator.Interfaces.SearchType.ScheduleRun ||
                    this.myBrowseViewdata.SelectedSearch.SearchType == ALRIDEX.Accelerator.Interfaces.SearchType.GuaranteedSampleRun)
                {
                    if (!this.myBrowseViewdata.IsAppSearch)
                    {
                        int caseID = this.myBrowseViewdata.SelectedSearch.CaseID;

                        if (caseID == this.systemCaseID && this.myBrowseViewdata.IsCaseSearch)
                        {
                            caseID = this.myBrowseViewdata.CurrentCase.ID;
                        }
                        
                        int archivesListID  = this.myModel.InitiateDownloadOfArchivesList(((NameIDEntity<int>)this.myBrowseViewdata.SelectedSearch).ID, "ALRIDEXVaultName", out totalRecords);
                        return archivesListID;
                    }
                }
            }

            return -1;
        }

        /// <summary>
        /// Populate the vaults dataset in the data model - this entails pulling back the vaults from the Middle Tier
        /// </summary>
        internal void ApplyVaultSearchFilter()
        {
            string filter = null;
            string orderBy = null;
            int chunkSize = CHUNK_SIZE;

            switch (this.myBrowseViewdata.VaultSearchFilterIndex)
            {
                case SearchArchivesListFilter.TopArchivesByHits:
                    filter = "StatusID IN (12,13,14,16,18,19,525)";
                    orderBy = "NumHits DESC";
                    break;

                case SearchArchivesListFilter.BottomArchivesByHits:
                    filter = "StatusID IN (12,13,14,16,18,19,525)";
                    orderBy = "NumHits ASC";
                    break;

                case SearchArchivesListFilter.ErrorArchives:
                    // CA Case 24971 - remove 12 (Unsearched) from this filter to prevent archives from showing as Hitless
                    filter = "StatusID = 14";
                    break;

                case SearchArchivesListFilter.FinishedArchives:
                    filter = "StatusID = 13";
                    break;

                case SearchArchivesListFilter.NotStartedArchives:
                    filter = "StatusID = 11";
                    break;
                case SearchArchivesListFilter.QueuedArchives:
                    filter = "StatusID IN (15,17)";
                    break; 

                case SearchArchivesListFilter.RetryingArchives:
                    filter = "StatusID = 16";
                    break;
               

                case SearchArchivesListFilter.AbandonedArchives:
                    filter = "StatusID = 19";
                    break;
              
            }

            FetchVaultSearches(chunkSize, filter, orderBy);
        }

        private void PopulateVaultSearchInfoColumn(VaultSearchDS.MinimalSearchVaultDataTable searchVaults)
        {
            bool isCopied;
            bool isMoved;
            bool isDeleted;
            string infoStr;
            string dirFrom;
            string dirTo;
            bool isArchiveInSameFolderCopied;
            string infoText;

            foreach (VaultSearchDS.MinimalSearchVaultRow vault in searchVaults)
            {
                isCopied = (vault.ExtendedStatus & 1) != 0;
                isMoved = (vault.ExtendedStatus & 2) != 0;
                isDeleted = (vault.ExtendedStatus & 4) != 0;
                if (isCopied || isMoved || isDeleted)
                {
                    dirFrom = EVDirectory.GetDirectoryFromVaultEntryID(vault.ALRIDEXVaultEntryID);
                    dirTo = EVDirectory.GetDirectoryFromVaultEntryID(vault.FinalDestinationALRIDEXVaultEntryID);
                    isArchiveInSameFolderCopied = string.Compare(dirFrom, dirTo, System.StringComparison.InvariantCulture) == 0;
                    infoText = null;
                    if (isCopied)
                    {    
                        if (isArchiveInSameFolderCopied)
                        {
                            infoText = string.Format(MyRes.Get("Search_ArchiveCopiedWarning"), vault.FinalDestinationALRIDEXVaultName);
                        }
                        else
                        {
                            infoText = string.Format(MyRes.Get("Search_ArchiveCopiedWarning_DifferentDirectories"), vault.FinalDestinationALRIDEXVaultName, dirTo);
                        }
                    }
                    else if (isMoved)
                    {    
                        if (isArchiveInSameFolderCopied)
                        {
                            infoText = string.Format(MyRes.Get("Search_ArchiveMovedWarning"), vault.FinalDestinationALRIDEXVaultName);
                        }
                        else
                        {
                            infoText = string.Format(MyRes.Get("Search_ArchiveMovedWarning_DifferentDirectories"), vault.FinalDestinationALRIDEXVaultName, dirTo);
                        }
                    }
                    if (isDeleted)
                    {
                        if (infoText != null)
                        {
                            infoText += "\r\n";
                        }
                        infoText += MyRes.Get("Search_ArchiveDeletedInformation");
                    }
                    if (infoText != null)
                    {
                        infoStr = vault.IsInfoNull() || vault.Info == null ? "" : vault.Info;
                        infoStr = infoStr.Trim();
                        if (infoStr != "")
                        {
                            infoStr += "\r\n";
                        }
                        infoStr += infoText;
                        vault.Info = infoStr;
                    }
                }
            }
        }

        private void DeterminePreviewTabVisibility()
        {
            bool isVisible = false;
            if (this.myBrowseViewdata.SelectedSearch != null)
            {
                bool isCompleted = false;
                isCompleted = this.myBrowseViewdata.SelectedSearch.SearchStatus == SearchStatus.Pending ||
                              this.myBrowseViewdata.SelectedSearch.SearchStatus == SearchStatus.Sampled ||
                              this.myBrowseViewdata.SelectedSearch.SearchStatus == SearchStatus.InMaintenance;

                if (isCompleted)
                {
                    if (this.myBrowseViewdata.SelectedSearch.Hits > 0)
                    {
                        isVisible = this.myPermissions.CanPreviewSearch(this.myBrowseViewdata.SelectedSearch.CaseID, -1);
                    }
                }
            }
            this.myBrowseViewdata.IsPreviewTabVisible = isVisible;
        }

        // --------------------------
        // Command handling methods
        // --------------------------

        protected override void InitialiseCommands()
        {
            base.InitialiseCommands();
        }

        internal void BindCommands(CommandBindingCollection commandBindingCollection)
        {
            if (commandBindingCollection != null)
            {
                commandBindingCollection.Add(new CommandBinding(StaticSearchCommands.Filter, OnFilterSearch, FilterSearchEnabler));
                commandBindingCollection.Add(new CommandBinding(StaticSearchCommands.NewSearch, OnCreateSearch, CreateSearchEnabler));
                commandBindingCollection.Add(new CommandBinding(StaticSearchCommands.BulkPause, OnBulkPause, BulkPauseEnabler));
                commandBindingCollection.Add(new CommandBinding(StaticSearchCommands.BulkResubmit, OnBulkResubmit, BulkResubmitEnabler));
                StaticSearchCommands.Refresh.InputGestures.Add(new KeyGesture(Key.F5));
                commandBindingCollection.Add(new CommandBinding(StaticSearchCommands.Refresh, OnRefresh, RefreshEnabler));


                commandBindingCollection.Add(new CommandBinding(StaticSearchCommands.Accept, OnAccept, AcceptEnabler));
                commandBindingCollection.Add(new CommandBinding(StaticSearchCommands.Reject, OnReject, RejectEnabler));
                commandBindingCollection.Add(new CommandBinding(StaticSearchCommands.AbandonSearch, OnAbandon, AbandonEnabler));
                
                commandBindingCollection.Add(new CommandBinding(StaticSearchCommands.ExpandSchedule, OnExpandSchedule, ExpandScheduleEnabler));

            }
        }

        private void HandleActivityChanged()
        {
            SearchActivity activity = this.myBrowseViewdata.ActivityController.Activity;
            ATrace.WriteLine(this, ATraceLevel.Medium, "Activity={0}", activity);

            bool isNoCaseContextWatermarkVisible = false;
            bool isVaultSearchTabVisible = true;
            bool isRefreshCommandVisible = true;
            bool isSearchBrowseBorderVisible = true;
            bool isAppSearchBrowseBorderVisible = false;
            bool isSearchMenuVisible = true;
            bool isNewSearchButtonVisible = true;
            bool isAbandonSearchButtonVisible = true;
            bool isAcceptSearchButtonVisible = true;
            bool isRejectSearchButtonVisible = true;
            bool isPauseSearchButtonVisible = true;
            bool isResubmitSearchButtonVisible = true;
            bool isSearchFilterControlVisible = true;
            bool isSearchCreateControlVisible = false;
            bool isSearchViewControlVisible = false;
            bool isResultsPaneVisible = true;

            bool isSearchListVisible = true;

            switch (activity)
            {
                case SearchActivity.NoCaseContext:
                    this.mySearchListRefreshTimer.Stop();
                    isNoCaseContextWatermarkVisible = true;
                    isSearchBrowseBorderVisible = false;
                    isSearchFilterControlVisible = false;
                    isAbandonSearchButtonVisible = false;
                    isAcceptSearchButtonVisible = false;
                    isRejectSearchButtonVisible = false;
                    isPauseSearchButtonVisible = false;
                    isResubmitSearchButtonVisible = false;
                    isRefreshCommandVisible = false;
                    isVaultSearchTabVisible = false;
                    isNewSearchButtonVisible = false;
                    break;

                case SearchActivity.BrowseMonitorSearches:
                    isSearchMenuVisible = true;
                    isNewSearchButtonVisible = false;
                    isAcceptSearchButtonVisible = false;
                    isRejectSearchButtonVisible = false;
                    RestartRefreshTimer();
                    break;

                case SearchActivity.BrowseApplicationSearches:
                    isVaultSearchTabVisible = false;
                    isAppSearchBrowseBorderVisible = true;
                    isSearchBrowseBorderVisible = false;
                    isAbandonSearchButtonVisible = false;
                    isAcceptSearchButtonVisible = false;
                    isRejectSearchButtonVisible = false;
                    isPauseSearchButtonVisible = false;
                    isResubmitSearchButtonVisible = false;
                    isResultsPaneVisible = false;
                    RestartRefreshTimer();
                    break;

                case SearchActivity.CreateCaseSearch:
                case SearchActivity.CreateFolderSearch:
                case SearchActivity.CreateApplicationSearch:
                    this.mySearchListRefreshTimer.Stop();
                    isSearchCreateControlVisible = true;
                    isSearchFilterControlVisible = false;
                    isSearchMenuVisible = false;
                    isSearchBrowseBorderVisible = false;
                    break;

                case SearchActivity.ViewCaseSearch:
                case SearchActivity.ViewFolderSearch:
                case SearchActivity.ViewApplicationSearch:
                    this.mySearchListRefreshTimer.Stop();
                    isSearchViewControlVisible = true;
                    isSearchFilterControlVisible = false;
                    isSearchMenuVisible = false;
                    isSearchBrowseBorderVisible = false;
                    break;

                case SearchActivity.BrowseCaseSearches:
                case SearchActivity.BrowseResearchSearches:
                    RestartRefreshTimer();
                    break;

                case SearchActivity.EditSearch:
                    this.mySearchListRefreshTimer.Stop();
                    break;
            }

            myBrowseViewdata.IsNoCaseContextWatermarkVisible = isNoCaseContextWatermarkVisible;
            myBrowseViewdata.IsSearchBrowseBorderVisible = isSearchBrowseBorderVisible;
            myBrowseViewdata.IsAppSearchBrowseBorderVisible = isAppSearchBrowseBorderVisible;
            myBrowseViewdata.IsSearchMenuVisible = isSearchMenuVisible;
            myBrowseViewdata.IsSearchFilterControlVisible = isSearchFilterControlVisible;
            myBrowseViewdata.IsSearchCreateControlVisible = isSearchCreateControlVisible;
            myBrowseViewdata.IsSearchViewControlVisible = isSearchViewControlVisible;

            myBrowseViewdata.IsVaultSearchTabVisible = isVaultSearchTabVisible;

            myBrowseViewdata.IsNewSearchButtonVisible = isNewSearchButtonVisible;
            myBrowseViewdata.IsAbandonSearchButtonVisible = isAbandonSearchButtonVisible;
            myBrowseViewdata.IsAcceptSearchButtonVisible = isAcceptSearchButtonVisible;
            myBrowseViewdata.IsRejectSearchButtonVisible = isRejectSearchButtonVisible;
            myBrowseViewdata.IsPauseSearchButtonVisible = isPauseSearchButtonVisible;
            myBrowseViewdata.IsResubmitSearchButtonVisible = isResubmitSearchButtonVisible;
            myBrowseViewdata.IsResultsPaneVisible = isResultsPaneVisible;

            myBrowseViewdata.IsRefreshButtonVisible = isRefreshCommandVisible;

            myBrowseViewdata.IsSearchListVisible = 
                isSearchListVisible;          
        }

        private void ProcessCommandButtons()
        {
            bool isPauseButtonEnabled = false;
            bool isResubmitButtonEnabled = false;
            bool isAcceptButtonEnabled = false;
            bool isRejectButtonEnabled = false;
            bool isStopButtonEnabled = false;
            bool isRefreshEnabled = false;
            bool isNewButtonEnabled = false;

            bool isSingleItemSelected = true;
            if (this.myBrowseViewdata.SelectedSearches != null)
            { 
                isSingleItemSelected = this.myBrowseViewdata.SelectedSearches.Count == 1;
            }

            if (this.myBrowseViewdata.ActivityController.Activity != SearchActivity.CreateCaseSearch &&
                this.myBrowseViewdata.ActivityController.Activity != SearchActivity.CreateFolderSearch &&
                this.myBrowseViewdata.ActivityController.Activity != SearchActivity.CreateApplicationSearch)
            {
                isRefreshEnabled = true;
                isNewButtonEnabled = this.myPermissions.CanSearchCapture(this.myBrowseViewdata.CurrentCaseOrFolder.ID, -1);

                if (this.myBrowseViewdata.SelectedSearch != null)
                {
                    switch (this.myBrowseViewdata.SelectedSearch.SearchStatus)
                    {
                        case SearchStatus.NoHits:
                            break;

                        case SearchStatus.Pending:
                            isPauseButtonEnabled = true;
                            isStopButtonEnabled = true;
                            isRejectButtonEnabled = true;
                            break;
                            
                        case SearchStatus.Abandon:
                            isResubmitButtonEnabled = true;
                            isRejectButtonEnabled = true;
                            break;

                        case SearchStatus.Paused:
                            isResubmitButtonEnabled = true;
                            isStopButtonEnabled = true;
                            isRejectButtonEnabled = true;
                            break;

                        case SearchStatus.Failed:
                        case SearchStatus.PendingWithError:
                            isStopButtonEnabled = true;
                            break;

                        case SearchStatus.InMaintenance:
                            isResubmitButtonEnabled = true;
                            isAcceptButtonEnabled = isSingleItemSelected;
                            isRejectButtonEnabled = true;
                            break;

                        case SearchStatus.Sampled:
                        case SearchStatus.Accepted:
                            isAcceptButtonEnabled = isSingleItemSelected;
                            isRejectButtonEnabled = true;
                            break;
                    }
                }
            }

            this.myBrowseViewdata.IsAcceptButtonEnabled = isAcceptButtonEnabled && !this.myBrowseViewdata.IsAppSearch;
            this.myBrowseViewdata.IsRejectButtonEnabled = isRejectButtonEnabled && !this.myBrowseViewdata.IsAppSearch;
            this.myBrowseViewdata.IsPauseButtonEnabled = isPauseButtonEnabled;
            this.myBrowseViewdata.IsResubmitButtonEnabled =  isResubmitButtonEnabled;
            this.myBrowseViewdata.IsStopButtonEnabled = isStopButtonEnabled;
            
            this.myBrowseViewdata.IsRefreshEnabled = isRefreshEnabled;
            this.myBrowseViewdata.IsNewButtonEnabled = isNewButtonEnabled;
        }


        public void OnFilterSearch(object sender, ExecutedRoutedEventArgs e)
        {
            this.myBrowseViewdata.ServerFilterCriteria.IsFilterActive = !this.myBrowseViewdata.ServerFilterCriteria.IsFilterActive;
            this.FetchSearchList(this.myBrowseViewdata.ScheduleToBeExpanded);
            this.FetchSearchVaults_Start();
        }

        
        public void FilterSearchEnabler(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = true;
        }



        public void OnCreateSearch(object sender, ExecutedRoutedEventArgs e)
        {
            SearchTransportEntity searchTemplate;
            string useCase = AccApplication.Current.AccUseCaseModuleService.CurrentUseCase;
            if (useCase.Equals("UC_Research_Search"))
            {
                if (this.myBrowseViewdata.Search_Context == SearchContext.AllResearch)
                {
                    CaseEntity caseEntity = this.AskUserForSearchContext();
                    if (caseEntity == null)
                        return;

                    this.myBrowseViewdata.CurrentCase = caseEntity;
                    searchTemplate = myModel.GetSearchTemplate(caseEntity.ID, -1, myBrowseViewdata.IsDiscovery);
                }
                else
                {
                    // Remember, myBrowseViewdata.CurrentCase is always == to All Cases in this context...
                    searchTemplate = myModel.GetSearchTemplate(myBrowseViewdata.CurrentFolder.ID, -1, myBrowseViewdata.IsDiscovery);
                    searchTemplate.DestCaseID = myBrowseViewdata.CurrentFolder.ID;
                }
            }
            else
            {
                searchTemplate = myModel.GetSearchTemplate(myBrowseViewdata.CurrentCase.ID, -1, myBrowseViewdata.IsDiscovery);
            }

            // We check this to stop the Enterprise Vault version of QuickSearchArchives from creating a search when there there are no legacy vaults
            bool isQuickSearchArchives = this.myBrowseViewdata.IsCompliance && useCase == "UC_Application_Searches";
            if (!isQuickSearchArchives)
            {
                // Check that this case has searchable archives
                if (!this.myModel.AreSearchableArchivesAvailable(this.myBrowseViewdata.CurrentCaseOrFolder.ID, true))
                {
                    // No searchable archives, display error message and return
                    this.CommonDialogView.ShowDialog(MyRes.Get("BrowsingSearches_Text"), MyRes.Get("SearchCreate_NoArchives"), null, string.Empty, true, AccCustomDialogIcon.Warning);
                    return;
                }

                if (this.myBrowseViewdata.IsCompliance)
                {
                    int caseID = this.myBrowseViewdata.CurrentCaseOrFolder.ID;

                    // For folders get the parent ID, as permissions are checked against the parent
                    if (this.myPermissions.IsFolder(caseID))
                    {
                        caseID = this.myPermissions.ParentCaseID(caseID);
                    }

                    // A Monitored Employee must exist, Compliance Accelerator only
                    bool hasMonitoredEmpl = this.myPermissions.IsException(caseID) || this.myPermissions.HasMonitoredEmployee(caseID);
                    if (!hasMonitoredEmpl)
                    {
                        // No monitored employees, display error message and return
                        this.CommonDialogView.ShowDialog(MyRes.Get("BrowsingSearches_Text"), MyRes.Get("SearchCreate_NoMonitoredEmployees"), null, string.Empty, true, AccCustomDialogIcon.Warning);
                        return;
                    }
                }
            }

            this.DisplayNewSearchView(searchTemplate);
        }

        private void DisplayNewSearchView(SearchTransportEntity criteria)
        {
            //Reset the vaults Data table to prevent the user from being able to refresh a search vaults view from a previous search
            this.myBrowseViewdata.VaultSearchesDS = null;
            this.myBrowseViewdata.SearchDetailsStatistics = string.Empty;
            this.myBrowseViewdata.ActivityController.CreateSearch();
            this.myView.DisplayNewSearchControl(criteria, SearchBrowseView.NewSearchOptions.None);

            CommandManager.InvalidateRequerySuggested();
        }



        public void OnExamineSearch(object sender, ExecutedRoutedEventArgs e)
        {
            BrowseableSearchEntity searchEntity = e.Parameter as BrowseableSearchEntity;
            if (searchEntity != null)
            {
                this.ExamineSearch(searchEntity);
            }
        }

        public void ExamineSearch(BrowseableSearchEntity bse)
        {
            if (AccApplication.Current.AccUseCaseModuleService.CurrentUseCase.Equals("UC_Monitor_Searches"))
            { return; }
            if ((AccApplication.Current.AccUseCaseModuleService.CurrentUseCase != "UC_Application_Searches") && (bse.CaseID == this.systemCaseID))
            { return; }

            //Reset the vaults Data table to prevent the user from being able to refresh a search vaults view from a previous search
            this.myBrowseViewdata.VaultSearchesDS = null;
            this.myBrowseViewdata.SearchDetailsStatistics = string.Empty;

            SearchTransportEntity searchTemplate = this.myModel.GetSearchTemplate(bse.CaseID, ((NameIDEntity<int>)bse).ID, this.myBrowseViewdata.IsDiscovery);
            if (this.myPermissions.IsFolder(bse.CaseID))
            {
                searchTemplate.DestCaseID = this.myPermissions.IsHiddenFolder(bse.CaseID) ? -1 : bse.CaseID;
            }
            this.myView.DisplayReadonlySearchControl(searchTemplate);

            CommandManager.InvalidateRequerySuggested();

        }

        private void ExamineSearchEnabler(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = true;
        }

        private CaseEntity AskUserForSearchContext()
        {
            this.mySearchListRefreshTimer.Stop();

            CaseCollection contexts = new CaseCollection();
            CaseEntity researchEntity = new CaseEntity();

            // Create a temporary entity to represent unassigned research.
            if (this.myBrowseViewdata.IsDiscovery)
            {
                if (this.myPermissions.CanCreateResearchFolders())
                {
                    researchEntity.CaseStatus = ALRIDEX.Accelerator.Case.CaseStatus.Open;
                    researchEntity.Name = MyRes.Get("AllResearch");
                    researchEntity.ParentID = -1;
                    researchEntity.FolderType = ALRIDEX.Accelerator.Case.FolderType.Folder;
                    researchEntity.ID = this.systemCaseID;
                    contexts.Add(researchEntity);
                }
            }

            CaseCollection cases = this.myModel.GetCasesSummary(CaseRole.None, ALRIDEX.Accelerator.Case.FolderType.Folder, false, false, CaseTypeFilter.CaseDepartments);
            foreach (CaseEntity currCase in cases)
            {
                if (this.myPermissions.CanResearch(currCase.ID, -1))
                {
                    contexts.Add(currCase);
                }
            }

            int selectedContextID = this.myView.GetSearchContext(contexts);
            if (selectedContextID != -1)
            {
                if (this.myBrowseViewdata.IsDiscovery)
                {
                    if (selectedContextID.Equals(researchEntity.ID))
                    {
                        return researchEntity;
                    }
                }

                // Return a full blow entity
                return this.myModel.GetCaseDetails(selectedContextID);
            }

            this.RestartRefreshTimer();
            return null;
        }

        public void CreateSearchEnabler(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = this.myBrowseViewdata.IsNewButtonEnabled;
        }

        public void BulkPauseEnabler(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = this.myBrowseViewdata.IsPauseButtonEnabled;
        }

        public void OnBulkPause(object sender, ExecutedRoutedEventArgs e)
        {
            this.mySearchListRefreshTimer.Stop();

            if (this.myBrowseViewdata.SelectedSearches.Count > 0)
            {          
                List<int> searchesToPause = new List<int>();
                foreach(BrowseableSearchEntity search in this.myBrowseViewdata.SelectedSearches)
                {
                    if (search.SearchStatus == SearchStatus.Pending)
                    {
                        searchesToPause.Add(((NameIDEntity<int>)search).ID);
                    }
                }
                
                if (searchesToPause.Count > 0)
                {
                    string dialogTitle = MyRes.Get("BrowsingSearches_Text");
                    string customMessage = MyRes.Get("BulkPauseAdvanced");
                    string messageText;

                    if (searchesToPause.Count > 1)
                    {
                        messageText = string.Format(MyRes.Get("ConfirmPauseSearches"), searchesToPause.Count);
                    }
                    else
                    {
                        messageText = MyRes.Get("ConfirmPauseSearch");
                    }
                    string affirmText = MyRes.Get("YesPause");
                    string canceltext = MyRes.Get("DontPause");

                    AccCustomDialogResult response = this.CommonDialogView.ShowDialog(dialogTitle, messageText, customMessage, "AskPause", false, affirmText, canceltext);

                    if (response == AccCustomDialogResult.Affirmative)
                    {
                        ATrace.WriteLine(this, ATraceLevel.Medium, "Pause {0} searches", searchesToPause.Count); 
                        this.myModel.BulkPause(searchesToPause.ToArray());
                    }
                }
            }

            this.RestartRefreshTimer();
        }

        public void BulkResubmitEnabler(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = this.myBrowseViewdata.IsResubmitButtonEnabled;
        }

        public void OnBulkResubmit(object sender, ExecutedRoutedEventArgs e)
        {
            this.mySearchListRefreshTimer.Stop();
            if (this.myBrowseViewdata.SelectedSearches.Count > 0)
            {
                List<int> searchesToResubmit = new List<int>();
                foreach (BrowseableSearchEntity search in this.myBrowseViewdata.SelectedSearches)
                {
                    if (search.SearchStatus == SearchStatus.Abandon ||
                        search.SearchStatus == SearchStatus.InMaintenance ||
                        search.SearchStatus == SearchStatus.Paused)
                    {
                        searchesToResubmit.Add(((NameIDEntity<int>)search).ID);
                    }
                }

                if (searchesToResubmit.Count > 0)
                {
                    string dialogTitle = MyRes.Get("BrowsingSearches_Text");
                    string customMessage = MyRes.Get("BulkResubmitAdvanced");
                    string messageText;

                    if (searchesToResubmit.Count > 1)
                    {
                        messageText = string.Format(MyRes.Get("ConfirmResubmitSearches"), searchesToResubmit.Count);
                    }
                    else
                    {
                        messageText = MyRes.Get("ConfirmResubmitSearch");
                    }
                    string affirmText = MyRes.Get("YesResubmit");
                    string canceltext = MyRes.Get("DontResubmit");

                    AccCustomDialogResult response = this.CommonDialogView.ShowDialog(dialogTitle, messageText, customMessage, "AskResubmit", false, affirmText, canceltext);
                    if (response == AccCustomDialogResult.Affirmative)
                    {
                        ATrace.WriteLine(this, ATraceLevel.Medium, "Resubmit {0} searches", searchesToResubmit.Count);
                        this.myModel.BulkResubmit(searchesToResubmit.ToArray());
                    }
                }
            }

            this.RestartRefreshTimer();
        }

        public void OnRefresh(object sender, ExecutedRoutedEventArgs e)
        {
            this.FetchSearchList(this.myBrowseViewdata.ScheduleToBeExpanded);
        }

        public void RefreshEnabler(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = true;
        }

        public void OnAccept(object sender, ExecutedRoutedEventArgs e)
        {
            this.mySearchListRefreshTimer.Stop();

            if (this.myBrowseViewdata.SelectedSearch != null)
            {
                if (this.myBrowseViewdata.IsResearch)
                {
                    if (this.myPermissions.IsHiddenFolder(this.myBrowseViewdata.SelectedSearch.CaseID))
                    {
                        this.AcceptDecideLaterSearch(this.myBrowseViewdata.SelectedSearch, this.myBrowseViewdata.SelectedSearch);
                    }
                    else
                    {
                        if (this.myPermissions.IsUnlinkedFolder(this.myBrowseViewdata.SelectedSearch.CaseID))
                        {
                            this.AcceptSearchIntoFolderOrCase(this.myBrowseViewdata.SelectedSearch, this.myBrowseViewdata.SelectedSearch.CaseID);
                        }
                        else
                        {
                            this.AcceptSearchIntoFolderOrCase(this.myBrowseViewdata.SelectedSearch, this.myBrowseViewdata.SelectedSearch.CaseID);
                        }
                    }
                }
                else
                {
                    this.AcceptSearchIntoFolderOrCase(this.myBrowseViewdata.SelectedSearch, this.myBrowseViewdata.SelectedSearch.CaseID);
                }
            }
            this.RestartRefreshTimer();
        }

        private void AcceptSearchIntoFolderOrCase(BrowseableSearchEntity bse, int caseID)
        {
            int searchID = ((NameIDEntity<int>)bse).ID;
            if (this.myBrowseViewdata.IsDiscovery && !this.myBrowseViewdata.IsResearch)
            {
                this.AcceptWithMarkAndAssign(bse, caseID);
                return;
            }

            this.myModel.Accept(searchID, -1, string.Empty, false, caseID);

            bse.SearchStatus = ALRIDEX.Accelerator.Interfaces.SearchStatus.InCase;
            bse.StatusName = ALRIDEX.Accelerator.Interfaces.ResourceEnumConverter.GetValue(bse.SearchStatus).Name;
        }

        private AccCustomDialog CreateCommonAcceptDialog()
        {
            AccCustomDialog dialog = new AccCustomDialog(AccApplication.Current.ShellWindow as Window);
            string dialogTitle = MyRes.Get("BrowsingSearches_Text");
            string affirmText = MyRes.Get("YesAccept");
            string canceltext = MyRes.Get("DontAccept");

            dialog.Buttons = AccCustomDialogButton.AffirmAbort;
            dialog.Headline = MyRes.Get("saveResultsHeadline");
            dialog.SupressMsgCategory = string.Empty;
            dialog.AlwaysShowMessage = true;
            dialog.AffirmativeButtonString = affirmText;
            dialog.AbortButtonString = canceltext;
            return dialog;
        }

        private void AcceptWithMarkAndAssign(BrowseableSearchEntity bse, int searchCaseID)
        {
            AccCustomDialog dialog = CreateCommonAcceptDialog();
            DAAssignAndMarkControl markControl = new DAAssignAndMarkControl();

            markControl.DataContext = this.myBrowseViewdata;
            this.myBrowseViewdata.MarkingList = new AccDataField<ObservableCollection<MarkingBaseEntity>>();
            this.myBrowseViewdata.MarkingList.Data = this.myModel.GetMarkings(searchCaseID, MarkingTypeEnum.Mark);

            MarkingEntity noMarking = new MarkingEntity();
            noMarking.ID = -1;
            noMarking.Name = MyRes.Get("NoMark");
            this.myBrowseViewdata.MarkingList.Data.Add(noMarking);
            this.myBrowseViewdata.MarkingID = -1;

            this.myBrowseViewdata.Reviewers = this.myModel.GetDepartmentReviewers(searchCaseID);
            ALRIDEX.Accelerator.Security.Principals.tblPrincipalRow noAssign = this.myBrowseViewdata.Reviewers.tblPrincipal.NewtblPrincipalRow();
            noAssign.PrincipalID = -1;
            noAssign.PrincipalName = MyRes.Get("NotAssigned");
            this.myBrowseViewdata.Reviewers.tblPrincipal.AddtblPrincipalRow(noAssign);
            this.myBrowseViewdata.AssignToUserID = -1;
            dialog.CustomContent = markControl;

            AccCustomDialogResult response = dialog.ShowDialog();

            if (response == AccCustomDialogResult.Affirmative)
            {
                string assignee = "";
                if (myBrowseViewdata.AssignToUserID > 0)
                {
                    ALRIDEX.Accelerator.Security.Principals.tblPrincipalRow user = myBrowseViewdata.Reviewers.tblPrincipal.FindByPrincipalID(myBrowseViewdata.AssignToUserID);
                    if (user != null)
                    {
                        assignee = user.PrincipalLogin;
                    }
                }
                this.myModel.Accept(((NameIDEntity<int>)bse).ID, myBrowseViewdata.MarkingID, assignee, myBrowseViewdata.IsAcceptGlobalMarks, searchCaseID);
                bse.SearchStatus = ALRIDEX.Accelerator.Interfaces.SearchStatus.InCase;
                bse.StatusName = ALRIDEX.Accelerator.Interfaces.ResourceEnumConverter.GetValue(bse.SearchStatus).Name;
            }
        }
        
        private void AcceptDecideLaterSearch(BrowseableSearchEntity bse, BrowseableSearchEntity searchCase)
        {
            this.mySearchListRefreshTimer.Stop();

            int searchID = ((NameIDEntity<int>)bse).ID;
            int searchCaseID = ((NameIDEntity<int>)searchCase).ID;
            int parentCaseID = this.myPermissions.ParentCaseID(searchCase.CaseID);
            string parentCaseName;
            if (parentCaseID == this.systemCaseID)
            {
                parentCaseName = MyRes.Get("AllResearch");
            }
            else
            {
                parentCaseName = this.myModel.GetCaseName(parentCaseID);
            }

            AccCustomDialog dialog = CreateCommonAcceptDialog();
            SearchResultDestinationControl control = null;
            dialog.Message = string.Empty;
            dialog.AdvancedMessage = string.Empty;

            control = new SearchResultDestinationControl();
            control.IsCompliance = this.myBrowseViewdata.IsCompliance;

            ResultsDestinationData dataModel = new ResultsDestinationData();
            dataModel.FoldersListForDestination = this.myUtils.PopulateFolderList(parentCaseID, parentCaseName, true, false);
            dataModel.ResultsDestination = dataModel.FoldersListForDestination[0];
            
            control.DataContext = dataModel;
            dialog.CustomContent = control;
            dialog.Caption = MyRes.Get("SaveResultsIn");

            AccCustomDialogResult response = dialog.ShowDialog();
            if (response == AccCustomDialogResult.Affirmative)
            {
                // Create a new folder if the user has supplied a name for one
                if (dataModel.IsNewFolderChecked)
                {
                    if (parentCaseID == this.systemCaseID)
                    {
                        // Create an unlinked folder here
                        searchCaseID = this.myUtils.CreateUnlinkedFolder(dataModel.DestinationFolder, dataModel.ExportDirectory).ID;
                    }
                    else
                    {
                        searchCaseID = this.myUtils.CreateFolder(parentCaseID, dataModel.DestinationFolder, dataModel.ExportDirectory, false);
                    }
                }
                else
                {
                    searchCaseID = dataModel.ResultsDestination.ID;
                }

                this.myModel.Accept(searchID, -1, string.Empty, false, searchCaseID);
                
                bse.SearchStatus = ALRIDEX.Accelerator.Interfaces.SearchStatus.InCase;
                bse.StatusName = ALRIDEX.Accelerator.Interfaces.ResourceEnumConverter.GetValue(bse.SearchStatus).Name;

                if (AccApplication.Current.AppContext.CanChangeActiveObject(this, ActiveObjectType.Folder, searchCaseID, LocationType.Research))
                {
                    AccApplication.Current.AppContext.ChangeActiveObject(this, ActiveObjectType.Folder, searchCaseID, LocationType.Research, true);

                    if (dataModel.IsNewFolderChecked)
                        AccApplication.Current.AppContext.RequestOERefresh(this, LocationType.Research);
                }
            }
            this.RestartRefreshTimer(); 
        }

        private string GetNewFolderCaption(CaseEntity searchCase)
        {
            string newFolderCaption;
            if (searchCase.ParentID == this.systemCaseID)
            {
                newFolderCaption = MyRes.Get("NewUnlinkedFolder_Text");
            }
            else
            {
                newFolderCaption = MyRes.Get("NewFolder_Text");
            }

            return newFolderCaption;
        }
        
        public void AcceptEnabler(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = this.myBrowseViewdata.IsAcceptButtonEnabled && this.myBrowseViewdata.SelectedSearch != null;
        }

        public void OnReject(object sender, ExecutedRoutedEventArgs e)
        {
            SearchTransportEntity searchTemplate = null;
            
            if (this.myBrowseViewdata.SelectedSearches.Count > 0)
            {
                List<int> searchesToReject = new List<int>();
                foreach(BrowseableSearchEntity search in this.myBrowseViewdata.SelectedSearches)
                {
                    // This is needed for the discovery scenario so that the searches in a state of "Review" will 
                    // be rejected
                    if (search.SearchStatus == SearchStatus.Paused ||
                        search.SearchStatus == SearchStatus.Accepted ||
                        search.SearchStatus == SearchStatus.Sampled ||
                        search.SearchStatus == SearchStatus.InMaintenance ||
                        search.SearchStatus == SearchStatus.Pending ||
                        search.SearchStatus == SearchStatus.Abandon)
                    {
                        searchesToReject.Add(((NameIDEntity<int>)search).ID);

                        ATrace.WriteLine(this, ATraceLevel.Medium, "Search {0} will be rejected", ((NameIDEntity<int>)search).ID);
                    }
                }
                
                if (searchesToReject.Count > 0)
                {
                    string dialogTitle = MyRes.Get("BrowsingSearches_Text");
                    string customMessage = MyRes.Get("RejectAdvanced");
                    string messageText;

                    if (searchesToReject.Count > 1)
                    {
                        messageText = string.Format(MyRes.Get("ConfirmRejectSearches"), searchesToReject.Count);
                    }
                    else
                    {
                        messageText = MyRes.Get("ConfirmRejectSearch");
                        BrowseableSearchEntity search = this.myBrowseViewdata.SelectedSearch;
                        searchTemplate = myModel.GetSearchTemplate(search.CaseID, ((NameIDEntity<int>)search).ID, myBrowseViewdata.IsDiscovery);
                        if (this.myPermissions.IsFolder(search.CaseID))
                        {
                            searchTemplate.DestCaseID = this.myPermissions.IsHiddenFolder(search.CaseID) ? -1 : search.CaseID;
                            if (this.myPermissions.IsUnlinkedFolder(search.CaseID))
                            {
                                // A research folder can be considered an unlinked folder, however rejecting an unlinked folder will 
                                // only reactivate the folder, if we move the folder into the system case, this will force 
                                // the folder to be deleted.
                                if (this.myPermissions.IsHiddenFolder(search.CaseID))
                                {
                                    searchTemplate.CaseID = this.systemCaseID;
                                }
                                else
                                {
                                    searchTemplate.CaseID = search.CaseID;
                                }
                            }
                            else
                            {
                                searchTemplate.CaseID = this.myPermissions.ParentCaseID(search.CaseID);
                            }
                        }      
                    }
                    string affirmText = MyRes.Get("YesReject");
                    string cancelText = MyRes.Get("DontReject");
                    
                    AccCustomDialogResult response = this.CommonDialogView.ShowDialog(dialogTitle, messageText, customMessage, "AskReject", false, affirmText, cancelText);
                    
                    if (response == AccCustomDialogResult.Affirmative)
                    {
                        this.myModel.BulkReject(searchesToReject.ToArray());

                        if (searchesToReject.Count == 1 && searchTemplate != null)
                        {
                            // change the selected case for research searches
                            if (this.myBrowseViewdata.Search_Context == SearchContext.AllResearch && searchTemplate.DestCaseID != -1)
                            {
                                // Is the reject folder a non-visible folder?
                                if (AccApplication.Current.AppContext.CanChangeActiveObject(this, ActiveObjectType.Folder, searchTemplate.DestCaseID, LocationType.Research))
                                {
                                    AccApplication.Current.AppContext.ChangeActiveObject(this, ActiveObjectType.Folder, searchTemplate.DestCaseID, LocationType.Research, true);
                                }
                            }
                            // Now force create search if applicable
                            this.myBrowseViewdata.CreateData.SearchName = searchTemplate.Name;
                            if (searchTemplate.Search_Type == SearchType.AdHoc)
                            {
                                this.DisplayNewSearchView(searchTemplate);
                            }
                            searchTemplate.ID = 0;
                        }
                    }
                }
            }
            this.RestartRefreshTimer();
        }

        public void RejectEnabler(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = this.myBrowseViewdata.IsRejectButtonEnabled;
        }

        public void OnAbandon(object sender, ExecutedRoutedEventArgs e)
        {
            if (this.myBrowseViewdata.SelectedSearches.Count > 0)
            {
                List<int> searchesToAbandon = new List<int>();
                foreach(BrowseableSearchEntity search in this.myBrowseViewdata.SelectedSearches)
                {
                    if (search.SearchStatus == SearchStatus.Pending)
                    {
                        searchesToAbandon.Add(((NameIDEntity<int>)search).ID);
                    }
                }
                
                if (searchesToAbandon.Count > 0)
                {
                    string dialogTitle = MyRes.Get("BrowsingSearches_Text");
                    string customMessage = MyRes.Get("AbandonAdvanced");
                    string messageText = MyRes.Get("ConfirmAbandonSearch");
                    messageText = string.Format(messageText, searchesToAbandon.Count);
                    string affirmText = MyRes.Get("YesAbandon");
                    string cancelText = MyRes.Get("DontAbandon");
                    
                    AccCustomDialogResult response = this.CommonDialogView.ShowDialog(dialogTitle, messageText, customMessage, "AskAbandon", false, affirmText, cancelText);
                    
                    if (response == AccCustomDialogResult.Affirmative)
                    {
                        this.myModel.BulkAbandon(searchesToAbandon.ToArray());
                    }
                }
            }
            
            this.RestartRefreshTimer();
        }

        public void AbandonEnabler(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = this.myBrowseViewdata.IsStopButtonEnabled;
        }

        public void OnExpandSchedule(object sender, ExecutedRoutedEventArgs e)
        {
            BrowseableSearchEntity bse = e.Parameter as BrowseableSearchEntity;
            this.myBrowseViewdata.SelectedSearch = bse;
            if (this.myBrowseViewdata.ScheduleToBeExpanded == ((NameIDEntity<int>)bse).ID)
            {
                this.myBrowseViewdata.ScheduleToBeExpanded = 0;
                this.myBrowseViewdata.IsScheduleExpanded = false;
                this.myBrowseViewdata.IsSortEnabled = true;
            }
            else
            {
                this.myBrowseViewdata.ScheduleToBeExpanded = ((NameIDEntity<int>)bse).ID;
                this.myBrowseViewdata.IsScheduleExpanded = true;
                this.myBrowseViewdata.IsSortEnabled = false;
            }
            this.FetchSearchList(this.myBrowseViewdata.ScheduleToBeExpanded);
        }

        public void ExpandScheduleEnabler(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = true;
        }



        public void EditSearchEnabler(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = true;
        }
        
        // -------------
        // ID handling methods
        // -------------

        protected override void OnActiveObjectChanged(object sender, ActiveObjectChangedEventArgs args)
        {
            if (!this.IsActive)
            {
                this.isActiveObjectInvalidated = true; return;
            }

            this.myBrowseViewdata.ActivityController.OEObjectChanged(args.ObjectType, args.ObjectID);
            this.myBrowseViewdata.VaultSearchesDS = null;
            this.myBrowseViewdata.SearchDetailsStatistics = string.Empty;

            this.ResolveCaseContext();
        }

        




        public static void OEContextMenu_CreateSearch(object param)
        {
            string useCase = param as string;

            if (useCase == null)
            { throw new ArgumentException("Context menu provided invalid parameter", "param"); }

            if (useCase.Equals("UC_Cases_Search"))
            { 
                SearchBrowsePresenter activePresenter = AccApplication.Current.AccUseCaseModuleService.StartUseCase<SearchBrowsePresenter>(useCase, null);
                if (activePresenter != null)
                    activePresenter.OnCreateSearch(null, null);
            }
            else
            if (useCase.Equals("UC_Research_Search"))
            {
                // THis particular use case has the case or folder already selected. The method will not display the list for selection, the next step is to find the innerring search list
                SearchBrowsePresenter activePresenter = AccApplication.Current.AccUseCaseModuleService.StartUseCase<SearchBrowsePresenter>(useCase, null);
                if (activePresenter != null)
                    activePresenter.OnCreateSearch(null, null);
            }
            
        }
        
        
        #region debugging

        [System.Diagnostics.Conditional("DEBUG")]
        private void DebugActivityController(SearchActivity activity)
        {
        }

        #endregion

    }
}
