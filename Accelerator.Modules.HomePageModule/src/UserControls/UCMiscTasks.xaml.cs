/*
 * A WPF user control showing four task lists (searches, exports, productions, analytics) whose
 * right-click menus are rebuilt from the selected row each time they open. The constructor gives
 * each list an empty ContextMenu and hooks its opening event. Each opening handler clears that
 * menu, adds items only when a row is selected, and greys out items the user's permissions deny.
 * Click handlers read the list's SelectedValue again and fetch the case summary to pick a case or
 * research target. Most then switch the application's active object, if the app context allows it,
 * before starting a named use case with a filter holding the row's IDs.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using Accelerator.Client.Common.Application;
using Accelerator.Client.Common.Controls;
using Accelerator.Client.Common;
using Accelerator.Client.MiddleTierAccess;
using Accelerator.Modules.HomePageModule.Views;
using ALRIDEX.Accelerator.Case;
using ALRIDEX.Accelerator.Interfaces;
using ALRIDEX.Accelerator.Interfaces.ClientEntities;
using ALRIDEX.Accelerator.Security;
using System.Windows.Shapes;

namespace Accelerator.Modules.HomePageModule.UserControls
{
    /// <summary>
    /// Interaction logic for UCMiscTasks.xaml
    /// </summary>
    public partial class UCMiscTasks : AccView
    {
        #region Constructor

        public UCMiscTasks()
        {
            this.InitializeComponent();
            // The Loaded handler has an empty body, so all menu work happens lazily in the
            // ContextMenuOpening handlers below.
            this.Loaded += new RoutedEventHandler(UCMiscTasks_Loaded);

            // Set the ContexMenu and hook the event
            _searchTasks.ContextMenu = new ContextMenu();
            // The opening handlers fill this same ContextMenu instance's Items, so it must exist
            // before the first right-click; each list gets its own menu and its own handler.
            _searchTasks.ContextMenuOpening += new ContextMenuEventHandler(searchTasks_ContextMenuOpening);

            _exportTasks.ContextMenu = new ContextMenu();
            _exportTasks.ContextMenuOpening += new ContextMenuEventHandler(exportTasks_ContextMenuOpening);

            _productionTasks.ContextMenu = new ContextMenu();
            _productionTasks.ContextMenuOpening += new ContextMenuEventHandler(productionTasks_ContextMenuOpening);

            _analyticsTasks.ContextMenu = new ContextMenu();
            _analyticsTasks.ContextMenuOpening += new ContextMenuEventHandler(_analyticsTasks_ContextMenuOpening);
        }

        #endregion Constructor

        #region Event Handlers

        private void UCMiscTasks_Loaded(object sender, RoutedEventArgs e)
        {
            
        }

        private void _analyticsTasks_ContextMenuOpening(object sender, ContextMenuEventArgs e)
        {
            ListView list = sender as ListView;
            // SelectedValue is the bound row entity and is cast directly, so it must be an
            // AnalyticsSummaryEntity or null.
            AnalyticsSummaryEntity analytics = (AnalyticsSummaryEntity)list.SelectedValue;

            // Clearing first keeps items from a previous opening, possibly for a different row,
            // from piling up.
            _analyticsTasks.ContextMenu.Items.Clear();
           

            // The item is built before the selection check but only added when a row is selected;
            // with no selection the menu stays empty.
            MenuItem analyticsMI = new MenuItem();

            // 'View'
            System.Windows.Shapes.Rectangle landscapeImage = GetImageAsRectangle("Menu_Icon_Analytics");

            analyticsMI.Icon = landscapeImage;
            analyticsMI.ToolTip = HomeRes.Get("View_ContextMenu_Analytics_ToolTip");
            analyticsMI.Header = HomeRes.Get("View_ContextMenu_Analytics");
            analyticsMI.Click += new RoutedEventHandler(analyticsMI_Click);

            if (analytics != null)
            {
                // Check permissions on the analytics summary
                if (!PermissionsBase.CanManageAnalytics(analytics.CaseID, -1))
                {
                    // A denied item is still shown but disabled and drawn at half opacity, the
                    // same treatment used by every opening handler in this control.
                    analyticsMI.Opacity = 0.5;
                    analyticsMI.IsEnabled = false;
                }

                //add the menu items
                _analyticsTasks.ContextMenu.Items.Add(analyticsMI);
            }


        }

        private void analyticsMI_Click(object sender, RoutedEventArgs e)
        {
            // The click re-reads the list's current selection instead of capturing it when the
            // menu opened; a null selection does nothing.
            AnalyticsSummaryEntity analytics = (AnalyticsSummaryEntity) _analyticsTasks.SelectedValue;

            if (analytics != null)
            {
                // The analytics filter carries only the case ID, unlike the export and search
                // filters, which also set ObjectID to the task ID.
                SummaryFilter filter = new SummaryFilter();

                filter.CaseID = analytics.CaseID;

                ActiveObjectType objType = ActiveObjectType.DeptCase;
                // If no case summary comes back, the click ends silently without navigating.
                ALRIDEX.Accelerator.Interfaces.CaseEntity caseE = CaseService.GetCaseSummary(analytics.CaseID);

                if (caseE != null)
                {
                    if (caseE.FolderType == FolderType.Folder)
                    {
                        //Turn it into research
                        objType = ActiveObjectType.Folder;

                    }

                    // Defaults target a department case; a FolderType.Folder case switches to
                    // research, giving segment key "UC_Research_Analytics", breadcrumb
                    // LocationType.Research and object type Folder.
                    string segmentKey = "UC_Cases_Analytics";
                    Accelerator.Client.Common.Application.LocationType onSiteBreadCrumb = LocationType.CasesDepartments;

                    if (caseE.FolderType == FolderType.Folder)
                    {
                        //Turn it into research
                        segmentKey = "UC_Research_Analytics";
                        onSiteBreadCrumb = LocationType.Research;

                    }

                    // The active object is switched before the use case starts; if the context
                    // refuses the change, neither step runs.
                    if (AccApplication.Current.AppContext.CanChangeActiveObject(this, objType, analytics.CaseID, onSiteBreadCrumb))
                    {
                        AccApplication.Current.AppContext.ChangeActiveObject(this, objType, analytics.CaseID, onSiteBreadCrumb, true);
                        AccApplication.Current.AccUseCaseModuleService.StartUseCase(segmentKey, filter);

                    }
                }

                
            }
        }


        
        private void productionTasks_ContextMenuOpening(object sender, ContextMenuEventArgs e)
        {
            ListView list = sender as ListView;
            // Production rows are TasksEntity, as in the export list, and feed the same navigation
            // path.
            TasksEntity export = (TasksEntity)list.SelectedValue;

            _productionTasks.ContextMenu.Items.Clear();

            if (export != null)
            {
                MenuItem productionMI = new MenuItem();

                // 'View'
                System.Windows.Shapes.Rectangle fileImage = GetImageAsRectangle("Menu_Icon_Export");

                productionMI.Icon = fileImage;
                productionMI.ToolTip = HomeRes.Get("View_ContextMenu_Production_ToolTip");
                productionMI.Header = HomeRes.Get("View_ContextMenu_Production");
                productionMI.Click += new RoutedEventHandler(production_Click);

                // Check on permissions
                if (!PermissionsBase.CanExportEscalations(export.CaseID, -1) && !PermissionsBase.CanProduceMessages(export.CaseID, -1))
                {
                    // Production is disabled only when both the export-escalations and
                    // produce-messages checks fail; either right alone keeps it enabled.
                    productionMI.IsEnabled = false;
                    productionMI.Opacity = 0.5;
                }

                //add the menu items
                _productionTasks.ContextMenu.Items.Add(productionMI);
            }
        }

        private void exportTasks_ContextMenuOpening(object sender, ContextMenuEventArgs e)
        {
            ListView list = sender as ListView;
            TasksEntity export = (TasksEntity)list.SelectedValue;

            _exportTasks.ContextMenu.Items.Clear();

            if (export != null)
            {
                MenuItem exportMI = new MenuItem();

                // 'View'
                System.Windows.Shapes.Rectangle fileImage = GetImageAsRectangle("Menu_Icon_Export");

                exportMI.Icon = fileImage;
                exportMI.ToolTip = HomeRes.Get("View_ContextMenu_Export_ToolTip");
                exportMI.Header = HomeRes.Get("View_ContextMenu_Exports");
                exportMI.Click += new RoutedEventHandler(export_Click);

                // Check on permissions
                if (!PermissionsBase.CanExportEscalations(export.CaseID, -1) &&
                    !PermissionsBase.CanExportResearchItems() && !PermissionsBase.CanProduceMessages(export.CaseID, -1))
                {
                    // Export is disabled only when all three checks fail; the research-items check
                    // takes no case ID, so it applies across cases.
                    exportMI.IsEnabled = false;
                    exportMI.Opacity = 0.5;
                }

                //add the menu items
                _exportTasks.ContextMenu.Items.Add(exportMI);
            }
        }

        private void production_Click(object sender, RoutedEventArgs e)
        {

            // Production and export clicks differ only in which list's selection they read; both
            // hand off to ExecuteExportCMD.
            ALRIDEX.Accelerator.Interfaces.ClientEntities.TasksEntity export = (ALRIDEX.Accelerator.Interfaces.ClientEntities.TasksEntity)_productionTasks.SelectedValue;
            ExecuteExportCMD(export);
        }

        private void export_Click(object sender, RoutedEventArgs e)
        {
            ALRIDEX.Accelerator.Interfaces.ClientEntities.TasksEntity export = (ALRIDEX.Accelerator.Interfaces.ClientEntities.TasksEntity)_exportTasks.SelectedValue;
            ExecuteExportCMD(export);
        }

        /// <summary>
        /// Builds a summary filter from the task's case and task IDs, picks the object type,
        /// segment key and breadcrumb from the case summary, then changes the active object and
        /// starts the export/production use case. A null task or null case summary does nothing.
        /// </summary>
        private void ExecuteExportCMD(ALRIDEX.Accelerator.Interfaces.ClientEntities.TasksEntity export)
        {
            if (export != null)
            {
                SummaryFilter filter = new SummaryFilter();

                filter.CaseID = export.CaseID;

                // ObjectID carries the task ID so the started use case can locate the specific
                // export or production task within the case.
                filter.ObjectID = export.TaskID;

                //Assume it is case
                ActiveObjectType objType = ActiveObjectType.DeptCase;
                ALRIDEX.Accelerator.Interfaces.CaseEntity caseE = CaseService.GetCaseSummary(export.CaseID);

                if (caseE != null)
                {
                    if (caseE.FolderType == FolderType.Folder)
                    {
                        //Turn it into research
                        objType = ActiveObjectType.Folder;

                    }

                    string segmentKey = "UC_Cases_ExportProduction";
                    Accelerator.Client.Common.Application.LocationType onSiteBreadCrumb = LocationType.CasesDepartments;

                    if (caseE.FolderType == FolderType.Folder)
                    {
                        // treat this as research
                        segmentKey = "UC_Research_ExportProduction";
                        onSiteBreadCrumb = LocationType.Research;

                    }

                    // This check runs after the folder check and overrides the object type. A case
                    // that is both a folder and an exception gets DeptException, yet keeps
                    // "UC_Research_ExportProduction" and the Research breadcrumb.
                    if (caseE.IsException)
                    {
                        objType = ActiveObjectType.DeptException;

                    }

                    if (AccApplication.Current.AppContext.CanChangeActiveObject(this, objType, export.CaseID, onSiteBreadCrumb))
                    {
                        AccApplication.Current.AppContext.ChangeActiveObject(this, objType, export.CaseID, onSiteBreadCrumb, true);
                        AccApplication.Current.AccUseCaseModuleService.StartUseCase(segmentKey, filter);

                    }
                }


            }
        }
        
        private void searchTasks_ContextMenuOpening(object sender, ContextMenuEventArgs e)
        {
            ListView list = sender as ListView;
            TasksEntity search = (TasksEntity) list.SelectedValue;

            _searchTasks.ContextMenu.Items.Clear();
            // Starts false so the review item stays disabled unless every condition below is met.
            bool showReviewMI = false;

            if (search != null)
            {
                MenuItem searchMI = new MenuItem();

                // 'View'
                System.Windows.Shapes.Rectangle magGlassImage = GetImageAsRectangle("Menu_Icon_Search");

                searchMI.Icon = magGlassImage;
                searchMI.ToolTip = HomeRes.Get("View_ContextMenu_Search_ToolTip");
                searchMI.Header = HomeRes.Get("View_ContextMenu_Search");
                searchMI.Click += new RoutedEventHandler(searches_Click);

                MenuItem reviewMI = new MenuItem();

                // 'Review'
                System.Windows.Shapes.Rectangle reviewImage = GetImageAsRectangle("Menu_Icon_Review");

                reviewMI.Icon = reviewImage;
                reviewMI.Header = HomeRes.Get("View_ContextMenu_Review");
                reviewMI.Click += new RoutedEventHandler(review_Click);

                // Check on permissions
                if (!PermissionsBase.CanSearchCapture(search.CaseID, -1) && !PermissionsBase.CanCreateApplicationSearch())
                {
                    // Search is disabled only when both search-capture and application-search
                    // rights are missing; searches_Click uses the same two checks to choose its
                    // route.
                    searchMI.IsEnabled = false;
                    searchMI.Opacity = 0.5;
                }
                // Only enable the review if permissions exist and search is open
                 if (PermissionsBase.CanReviewMessages(search.CaseID, -1) == true || PermissionsBase.CanReviewEscalations(search.CaseID, -1))
                 {
                     // Review needs either review permission plus a search that found items and is
                     // still Pending. For example, NumItems 5 with a non-pending status, or
                     // NumItems 0 while pending, leaves review disabled.
                     if (search.NumItems > 0 && search.TaskStatusID == (int)SearchStatus.Pending)
                     {
                         showReviewMI = true;
                     }
                 }

                 if (showReviewMI == false)
                 {
                     reviewMI.IsEnabled = false;
                     reviewMI.Opacity = 0.5;
                 }

                //add the menu items
                _searchTasks.ContextMenu.Items.Add(searchMI);
                // With a selected row both items are always added, search first and review second,
                // whether enabled or not.
                _searchTasks.ContextMenu.Items.Add(reviewMI);
            }
        }

        private void review_Click(object sender, RoutedEventArgs e)
        {
            // Review starts "UC_Review" directly, without checking or changing the application's
            // active object.
            TasksEntity search = (TasksEntity)_searchTasks.SelectedValue;

            if (search != null)
            {
                ReviewFilter filter = new ReviewFilter();
                filter.SearchID = search.TaskID;
                filter.SearchName = search.TaskName;
                // Here ObjectID is the case ID, while the summary filters in this control put the
                // task ID in ObjectID and the case ID in CaseID.
                filter.ObjectID = search.CaseID;

                AccApplication.Current.AccUseCaseModuleService.StartUseCase("UC_Review", filter);
            }

        }

        /// <summary>
        /// Builds a 16x16 menu icon filled with a VisualBrush resource looked up through the main
        /// window. If the key is missing or the resource is not a VisualBrush, Fill is null and the
        /// icon draws nothing.
        /// </summary>
        private Rectangle GetImageAsRectangle(string imageName)
        {
            Rectangle landscapeImage = new Rectangle();
            landscapeImage.Width = 16;
            landscapeImage.Height = 16;
            landscapeImage.Fill = AccApplication.Current.MainWindow.TryFindResource(imageName) as System.Windows.Media.VisualBrush;
            return landscapeImage;
        }

        private void searches_Click(object sender, RoutedEventArgs e)
        {
            TasksEntity search = (TasksEntity) _searchTasks.SelectedValue;

            if (search != null)
            {
                SummaryFilter searchFilter = new SummaryFilter();


                searchFilter.CaseID = search.CaseID;
                searchFilter.ObjectID = search.TaskID;

                // Chooses between an application-wide search and a case or research search; only
                // the latter changes the active object.
                bool useApp = false;

                // The case summary must be non-null for either route, even the application-search
                // one, which never uses its fields.
                ALRIDEX.Accelerator.Interfaces.CaseEntity caseSummary = CaseService.GetCaseSummary(search.CaseID);

                string segmentKey = "UC_Cases_Search";
                LocationType onSiteBreadCrumb = LocationType.CasesDepartments;
                ActiveObjectType aot = ActiveObjectType.DeptCase;
                if (caseSummary != null)
                {

                    // The application route is taken only when search-capture is denied for this
                    // case but application search is allowed. It starts "UC_Application_Searches"
                    // with no filter.
                    if (!PermissionsBase.CanSearchCapture(search.CaseID, -1) && PermissionsBase.CanCreateApplicationSearch())
                    {
                        // Application Search
                        useApp = true;
                        segmentKey = "UC_Application_Searches";
                    }
                    else
                    {
                        // For a folder case the object type becomes Folder, the key
                        // "UC_Research_Search" and the breadcrumb Research; otherwise the
                        // department-case defaults stay.
                        if (caseSummary.FolderType == FolderType.Folder)
                        {
                            // treat this as research
                            aot = ActiveObjectType.Folder;

                        }

                        if (caseSummary.FolderType == FolderType.Folder)
                        {
                            // treat this as research
                            segmentKey = "UC_Research_Search";
                            onSiteBreadCrumb = LocationType.Research;

                        }
                    }

                    if (useApp)
                    {
                        AccApplication.Current.AccUseCaseModuleService.StartUseCase(segmentKey);

                    }
                    else 
                    {
                        // As in the other handlers, a refused active-object change cancels the
                        // navigation, and the use case then opens against the new active object
                        // with the filter holding case and task IDs.
                        if (AccApplication.Current.AppContext.CanChangeActiveObject(this, aot, search.CaseID, onSiteBreadCrumb))
                        {
                            AccApplication.Current.AppContext.ChangeActiveObject(this, aot, search.CaseID, onSiteBreadCrumb, true);

                            AccApplication.Current.AccUseCaseModuleService.StartUseCase(segmentKey, searchFilter);
                        }
                    }
                }
                

                


            }
        }

        private void TaskItemSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
        }

        #endregion Event Handlers


        /// <summary>
        /// Gets or sets the Miscellaneous presenter.
        /// </summary>
        /// <value>The Miscellaneous presenter.
        /// </value>
        public HomePagePresenter MiscTasksPresenter
        { get; set; }

        /// <summary>
        /// Gets the HomePage view data model.
        /// </summary>
        /// <value>The HomePage view data model.
        /// </value>
        public HomePageViewDataModel HomePageVDM
        { get { return this.DataContext as HomePageViewDataModel; } }

    }
}
