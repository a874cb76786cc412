/*
 * Drives a home-page grid of review counts, where each row is a department, case, folder,
 * exception or user, and adapts it to Discovery or Compliance mode. On load it removes the columns
 * that do not apply to the mode and sets column widths. Each time the row menu opens it is rebuilt
 * from the selected row's object type, folder type, ID sign and permission checks. Menu handlers
 * switch the application's active object and start named use cases. Count-cell buttons build a
 * ReviewFilter from their Tag and open "UC_Review". Double-click or Enter toggles row expansion.
 * Every handler reads the DataContext as HomePageViewDataModel and the list's SelectedValue.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using ALRIDEX.Accelerator.Interfaces.ClientEntities;
using System.Windows.Shapes;
using Accelerator.Client.Common;
using Accelerator.Client.Common.Application;
using Accelerator.Client.MiddleTierAccess;
using ALRIDEX.Accelerator.Common;
using ALRIDEX.Accelerator.Interfaces;
using ALRIDEX.Accelerator.Interfaces.ClientEntities;
using ALRIDEX.Accelerator.Interfaces.UserPreferences;
using ALRIDEX.Accelerator.Items;
using ALRIDEX.Accelerator.Security;
using Accelerator.Modules.HomePageModule.Views;
using System.Security.Principal;
using System.Windows.Media;
using ALRIDEX.Accelerator.Case;

namespace Accelerator.Modules.HomePageModule.UserControls
{
    /// <summary>
    /// Interaction logic for UCDepartmentReviewSummary.xaml
    /// </summary>
    public partial class UCDepartmentReviewSummary : Accelerator.Client.Common.Controls.AccView
    {
        public UCDepartmentReviewSummary()
        {
            // The view data model is read through DataContext, so column setup waits for Loaded
            // rather than running here.
            InitializeComponent();
            this.Loaded += new RoutedEventHandler(UCReviewStatus_Loaded);
            // The opening handler clears and fills this same menu every time, so it must exist
            // before the first right-click; with no menu, Items.Clear would throw a
            // NullReferenceException.
            _ReviewSummary.ContextMenu = new ContextMenu();
            _ReviewSummary.ContextMenuOpening += new ContextMenuEventHandler(HomePageView_ContextMenuOpening);
        }

        public HomePageViewDataModel HomePageVDM
        {
            // Yields null when the DataContext is missing or of another type; handlers that skip
            // the null check assume a HomePageViewDataModel has been bound.
            get { return this.DataContext as HomePageViewDataModel; }
        }

        public HomePagePresenter ReviewPresenter { get; set; }

        /// <summary>
        /// Sets the mode-specific columns once, after the DataContext is available. Discovery drops
        /// the escalated and older-than-X-days columns, Compliance drops the produced column, and
        /// when neither flag is set all columns stay. Widths are then applied by SizeGrid.
        /// </summary>
        private void UCReviewStatus_Loaded(object sender, RoutedEventArgs e)
        {
            // The 30 filled into the header has to match the TimeSpan.FromDays(30) cutoff in
            // itemClicked_Click; changing only one makes the header and the opened filter
            // disagree.
            ItemsGreaterThanXDays.Header = string.Format(HomeRes.Get("View_ItemsGreaterThanXDays"), 30);

            if (HomePageVDM != null)
            {
                if (HomePageVDM.IsDiscovery)
                {
                    _Name.Header = HomeRes.Get("View_Case_Reviewer_Name");
                    // The columns are removed from the grid view rather than hidden, which is why
                    // SizeGrid's Discovery branch gives no width to _revEscalated or
                    // ItemsGreaterThanXDays.
                    _reviewSummaryGV.Columns.Remove(_revEscalated);
                    _reviewSummaryGV.Columns.Remove(ItemsGreaterThanXDays);
                }
                else if (HomePageVDM.IsCompliance)
                {
                    _Name.Header = HomeRes.Get("View_Department_Reviewer_Name");
                    _reviewSummaryGV.Columns.Remove(_revProduced);
                }
            }

            // Runs even when HomePageVDM is null; SizeGrid then returns at once and the XAML
            // widths stay.
            SizeGrid();
        }

        /// <summary>
        /// Gives each remaining column a share of the width for the current mode, with the expand
        /// column fixed at 20. The Compliance branch is tested first. A column added to either mode
        /// needs the shares rebalanced so they still total 100.
        /// </summary>
        private void SizeGrid()
        {
            if (HomePageVDM == null)
                return;

            if (HomePageVDM.IsCompliance)
            {
                // Compliance shares: name 19, six columns at 8 (48) and three at 11 (33), so 19 +
                // 48 + 33 = 100.
                double nameWidth = 19;
                double normalWidth = 8;
                double smallWidth = 11;
                _twistieColumn.FixedWidth = 20;
                _Name.PercentageWidth = nameWidth;
                _revEscalated.PercentageWidth = normalWidth;
                _unReviewed.PercentageWidth = normalWidth;
                Reviewed.PercentageWidth = normalWidth;
                revPending.PercentageWidth = normalWidth;
                TotalItems.PercentageWidth = normalWidth;
                Questioned.PercentageWidth = normalWidth;
                PercentComplete.PercentageWidth = smallWidth;
                LastActivity.PercentageWidth = smallWidth;
                ItemsGreaterThanXDays.PercentageWidth = smallWidth;
            }
            else if (HomePageVDM.IsDiscovery)
            {
                // Discovery shares: name 22, six columns at 9 (54) and two at 12 (24), so 22 + 54
                // + 24 = 100. There are only two small columns because ItemsGreaterThanXDays was
                // removed on load.
                double nameWidth = 22;
                double normalWidth = 9;
                double smallWidth = 12;
                _twistieColumn.FixedWidth = 20;
                _Name.PercentageWidth = nameWidth;
                _revProduced.PercentageWidth = normalWidth;
                _unReviewed.PercentageWidth = normalWidth;
                Reviewed.PercentageWidth = normalWidth;
                revPending.PercentageWidth = normalWidth;
                TotalItems.PercentageWidth = normalWidth;
                Questioned.PercentageWidth = normalWidth;
                PercentComplete.PercentageWidth = smallWidth;
                LastActivity.PercentageWidth = smallWidth;
            }
        }

        /// <summary>
        /// Builds the row menu from scratch on each opening. A null selection, a row with ID 0, or
        /// a user row gets no items. Rows with a negative ID get only the Review item, because the
        /// properties, searches, exports and monitored-employee items all require ID &gt; 0. Each
        /// item is added dimmed at opacity 0.5 and disabled, and becomes fully opaque and enabled
        /// only when its permission check passes.
        /// </summary>
        private void HomePageView_ContextMenuOpening(object sender, ContextMenuEventArgs e)
        {
            // The hard cast throws if SelectedValue is not a DepartmentReviewSummaryEntity; when
            // nothing is selected it gives null, and the check below catches that.
            DepartmentReviewSummaryEntity selectedRow = (DepartmentReviewSummaryEntity)_ReviewSummary.SelectedValue;
            // The same ContextMenu instance is reused, so without this clear the items from every
            // earlier opening would pile up.
            _ReviewSummary.ContextMenu.Items.Clear();

            if ((selectedRow != null) && 
                (selectedRow.ID != 0) && 
                (selectedRow.ObjectType != ObjectType.User))
            {
                if (selectedRow.ID > 0)
                {
                    MenuItem departmentProperties = new MenuItem();

                    //load up a different image from the resource
                    Rectangle icon = null;
                    // Picks the icon and tooltip from the row's object type. Departments show a
                    // department icon in Compliance mode and a case icon otherwise. Any other
                    // object type leaves the icon null and the tooltip unset.
                    switch (selectedRow.ObjectType)
                    {
                        case ObjectType.Department:
                            if (HomePageVDM.IsCompliance)
                            {
                                icon = GetImageAsRectangle("Icon_Open_Department");
                                departmentProperties.ToolTip = HomeRes.Get("View_ContextMenu_Department_ToolTip");
                            }
                            else
                            {
                                icon = GetImageAsRectangle("Icon_Open_Case");
                                departmentProperties.ToolTip = HomeRes.Get("View_ContextMenu_Department_ToolTip");
                            }
                            break;

                        case ObjectType.Folder:
                            icon = GetImageAsRectangle("Icon_Folder");
                            departmentProperties.ToolTip = HomeRes.Get("View_ContextMenu_Folder_ToolTip");
                            break;

                        case ObjectType.Exception:
                            icon = GetImageAsRectangle("Data_NodeObject_Icon_RevieweeException");
                            departmentProperties.ToolTip = HomeRes.Get("View_ContextMenu_Exception_ToolTip");
                            break;
                        case ObjectType.UnLinkedFolder:
                            icon = GetImageAsRectangle("Data_NodeObject_Icon_UnlinkedFolders");
                            departmentProperties.ToolTip = HomeRes.Get("View_ContextMenu_Folder_ToolTip");
                            break;

                    }

                    departmentProperties.Icon = icon;

                    // The header depends on mode and folder type. A Compliance non-folder row
                    // reads as exception or department properties, and a Discovery non-folder row
                    // reads as case properties. A Folder row is overwritten below with research
                    // properties whatever the mode.
                    if (HomePageVDM.IsCompliance && selectedRow.ID > 0 && selectedRow.FolderType == FolderType.NotFolder)
                    {
                        if (selectedRow.ObjectType == ObjectType.Exception)
                            departmentProperties.Header = HomeRes.Get("View_ContextMenu_ExceptionProperties");
                        else
                            departmentProperties.Header = HomeRes.Get("View_ContextMenu_DeptProperties");
                    }
                    else if (HomePageVDM.IsDiscovery && selectedRow.ID > 0 && selectedRow.FolderType == FolderType.NotFolder)
                    {
                        departmentProperties.Header = HomeRes.Get("View_ContextMenu_CasetProperties");
                    }
                    if (selectedRow.ID > 0 && selectedRow.FolderType == FolderType.Folder)
                    {
                        departmentProperties.Header = HomeRes.Get("View_ContextMenu_ResearchProperties");
                    }
                    departmentProperties.Click += new RoutedEventHandler(deptproperties_Click);

                    //We will enable this to false by default.  There is a break for ResearchFolder
                    departmentProperties.Opacity = .5;
                    // The item stays disabled unless one of the permission checks below returns
                    // true for this row's ID; -1 is passed as the second argument to every such
                    // check in this file.
                    departmentProperties.IsEnabled = false;

                    //if its a research folder skip straight to security.
                    if (selectedRow.FolderType != FolderType.Folder)
                    {
                        // For non-folder rows, any one of delete, legal-hold or
                        // property-configuration rights on the row's ID is enough to enable the
                        // properties item.
                        if (PermissionsBase.CanDeleteDepartment(selectedRow.ID, -1) ||
                            PermissionsBase.CanManageLegalHolds(selectedRow.ID, -1) ||
                            PermissionsBase.CanConfigureDepartmentProperties(selectedRow.ID, -1))
                        {
                            departmentProperties.Opacity = 1;
                            departmentProperties.IsEnabled = true;
                        }
                    }
                    else //its a research folder
                    {
                        // For folder rows, folder creation, research-folder creation, folder
                        // deletion or research rights each enable the item on their own.
                        if (PermissionsBase.CanCreateFolder(selectedRow.ID, -1) ||
                            PermissionsBase.CanCreateResearchFolders() ||
                            PermissionsBase.CanDeleteFolder(selectedRow.ID, -1) ||
                            PermissionsBase.CanDeleteFolder(selectedRow.ID, -1) ||
                            PermissionsBase.CanResearch(selectedRow.ID, -1))
                        {
                            departmentProperties.Opacity = 1;
                            departmentProperties.IsEnabled = true;
                        }
                    }

                    // The item is added even when disabled, so users still see it greyed out
                    // rather than missing.
                    _ReviewSummary.ContextMenu.Items.Add(departmentProperties);
                }

                // Added for every row that passed the outer filter, negative IDs included.
                MenuItem review = new MenuItem();
                Rectangle iconReview = GetImageAsRectangle("Menu_Icon_Review");

                review.Icon = iconReview;
                review.Header = HomeRes.Get("View_ContextMenu_Review");
                review.ToolTip = HomeRes.Get("View_Tooltip_GoToReview");
                review.Click += new RoutedEventHandler(review_Click);

                //We will enable this to false by default.
                review.Opacity = .5;
                review.IsEnabled = false;

                // Enabled when the user may review messages or escalations on the row and the row
                // has at least one item. Otherwise, only the row with ID -1 is enabled, through
                // CanReviewMessages(-1407, -1), whatever its TotalItems. Example: ID 5 with
                // TotalItems 0 fails the first test and is not -1, so Review stays disabled.
                if ((PermissionsBase.CanReviewMessages(selectedRow.ID, -1) ||
                    PermissionsBase.CanReviewEscalations(selectedRow.ID, -1)) &&
                    (selectedRow.TotalItems > 0))
                {
                    review.IsEnabled = true;
                    review.Opacity = 1;
                }
                else if (PermissionsBase.CanReviewMessages(-1407, -1) &&
                    (selectedRow.ID == -1))
                {
                    	review.IsEnabled = true;
					    review.Opacity = 1;
                }
                _ReviewSummary.ContextMenu.Items.Add(review);

                // The remaining items need a real positive ID, because their handlers make the row
                // the active object by that ID.
                if (selectedRow.ID > 0)
                {
                    MenuItem searches = new MenuItem();
                    Rectangle iconSearch = GetImageAsRectangle("Menu_Icon_Search");
                    searches.IsEnabled = false;
                    searches.Opacity = .5;
                    searches.Icon = iconSearch;
                    searches.Header = HomeRes.Get("View_ContextMenu_Searches");
                    searches.ToolTip = HomeRes.Get("View_ContextMenu_Searches_ToolTip");
                    searches.Click += new RoutedEventHandler(searches_Click);
                    // Enabled by search-capture rights on the row or by the right to create
                    // application-wide searches.
                    if (PermissionsBase.CanSearchCapture(selectedRow.ID, -1) ||
                        (PermissionsBase.CanCreateApplicationSearch()))
                    {
                        searches.IsEnabled = true;
                        searches.Opacity = 1;
                    }
                    _ReviewSummary.ContextMenu.Items.Add(searches);

                    Rectangle iconExport = GetImageAsRectangle("Menu_Icon_Export");
                    MenuItem export = new MenuItem();
                    export.Icon = iconExport;
                    export.Header = HomeRes.Get("View_ContextMenu_Exports");
                    export.ToolTip = HomeRes.Get("View_ContextMenu_Exports_ToolTip");
                    export.Click += new RoutedEventHandler(exports_Click);
                    // The item is added before its enabled state is set; this still works because
                    // the menu is shown only after this handler returns.
                    _ReviewSummary.ContextMenu.Items.Add(export);

                    export.IsEnabled = false;
                    export.Opacity = .5;
                    // The first check takes no row ID, so a user with general research-export
                    // rights gets exports enabled on every row.
                    if (PermissionsBase.CanExportResearchItems() ||
                        (PermissionsBase.CanExportEscalations(selectedRow.ID, -1)))
                    {
                        export.IsEnabled = true;
                        export.Opacity = 1;
                    }

                    // Only non-folder rows get this item. It is enabled only in Compliance mode,
                    // so in Discovery it is always shown disabled.
                    if (selectedRow.FolderType != FolderType.Folder)
                    {
                        MenuItem monitoredEmployee = new MenuItem();
                        Rectangle icon = GetImageAsRectangle("Data_NodeObject_Icon_Reviewee");
                        monitoredEmployee.Icon = icon;
                        monitoredEmployee.ToolTip = HomeRes.Get("View_ContextMenu_MonitoredEmployees_ToolTip");
                        monitoredEmployee.Header = HomeRes.Get("View_ContextMenu_MonitoredEmployees");
                        monitoredEmployee.Click += new RoutedEventHandler(monitoredemp_Click);
                        
                        monitoredEmployee.IsEnabled = false;
                        monitoredEmployee.Opacity = .5;
                        if (HomePageVDM.IsCompliance)
                        {
                            if (PermissionsBase.CanManageEmployees() ||
                                PermissionsBase.CanViewMonitoredEmployees(selectedRow.ID,-1) ||
                                (PermissionsBase.CanViewMonitoredEmployees()))
                            {
                                monitoredEmployee.IsEnabled = true;
                                monitoredEmployee.Opacity = 1;
                            }
                        }
                        _ReviewSummary.ContextMenu.Items.Add(monitoredEmployee);
                    }
                }
            }
            // Marking the event handled stops the menu from opening, so a row that produced no
            // items shows nothing instead of an empty popup.
            if (_ReviewSummary.ContextMenu.Items.Count==0)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Opens the export page for the selected row. Folder rows use the Folder active type, the
        /// research export page and the Research location; all other rows use DeptCase with the
        /// cases page. Active object and use case change only when CanChangeActiveObject agrees;
        /// otherwise the click does nothing.
        /// </summary>
        private void exports_Click(object sender, RoutedEventArgs e)
        {
            DepartmentReviewSummaryEntity selectedRow = (DepartmentReviewSummaryEntity)_ReviewSummary.SelectedValue;
            if (selectedRow != null)
            {
                ActiveObjectType activeType = ActiveObjectType.DeptCase;

                if (selectedRow != null)
                {
                    SummaryFilter filter = new SummaryFilter();
                    // The row ID travels as CaseID in the filter even for folder rows.
                    filter.CaseID = selectedRow.ID;
                    if ( selectedRow.FolderType == FolderType.Folder)
                        activeType = ActiveObjectType.Folder;                    

                    string exportPage = "UC_Cases_ExportProduction"; 
                    LocationType locationType = LocationType.CasesDepartments;
                    if (selectedRow.FolderType == FolderType.Folder)
                    {
                        exportPage = "UC_Research_ExportProduction";
                        locationType = LocationType.Research;
                    }
                    
                    if (AccApplication.Current.AppContext.CanChangeActiveObject(this, activeType, selectedRow.ID, locationType))
                    {
                        AccApplication.Current.AppContext.ChangeActiveObject(this, activeType, selectedRow.ID, locationType, true);
                        AccApplication.Current.AccUseCaseModuleService.StartUseCase(exportPage, filter);
                    }                    
                }
            }
        }
     
        /// <summary>
        /// Unlike the count-cell buttons, this passes only the row ID: it sets no marking or
        /// status, leaves the active object as it is, and records no last-accessed entry.
        /// </summary>
        private void review_Click(object sender, RoutedEventArgs e)
        {
            DepartmentReviewSummaryEntity selectedRow = (DepartmentReviewSummaryEntity) _ReviewSummary.SelectedValue;
            if (selectedRow != null)
            {
                ReviewFilter filter = new ReviewFilter();
                filter.ObjectID = selectedRow.ID;
                AccApplication.Current.AccUseCaseModuleService.StartUseCase("UC_Review",filter);
            }
        }

        /// <summary>
        /// Works like exports_Click but opens the cases or research search page.
        /// </summary>
        private void searches_Click(object sender, RoutedEventArgs e)
        {

            DepartmentReviewSummaryEntity selectedRow = (DepartmentReviewSummaryEntity) _ReviewSummary.SelectedValue;
            if (selectedRow != null)
            {
                ActiveObjectType activeType = ActiveObjectType.DeptCase;

                if (selectedRow != null)
                {
                    SummaryFilter filter = new SummaryFilter();
                    filter.CaseID = selectedRow.ID;
                    if (selectedRow.FolderType == FolderType.Folder)
                        activeType = ActiveObjectType.Folder;                    

                    string exportPage = "UC_Cases_Search";        
                    LocationType locationType = LocationType.CasesDepartments;
                    if (selectedRow.FolderType == FolderType.Folder)
                    {
                        exportPage = "UC_Research_Search";
                        locationType = LocationType.Research;
                    }
                    
                    if (AccApplication.Current.AppContext.CanChangeActiveObject(this, activeType, selectedRow.ID, locationType))
                    {
                        AccApplication.Current.AppContext.ChangeActiveObject(this, activeType, selectedRow.ID, locationType, true);
                        AccApplication.Current.AccUseCaseModuleService.StartUseCase(exportPage, filter);
                    }                    
                }
            }

        }

        /// <summary>
        /// Always uses DeptCase and the CasesDepartments location, whatever the row's folder type.
        /// The use case starts with no filter and gets the row from the active object set just
        /// before.
        /// </summary>
        private void monitoredemp_Click(object sender, RoutedEventArgs e)
        {
            DepartmentReviewSummaryEntity selectedRow = (DepartmentReviewSummaryEntity)_ReviewSummary.SelectedValue;
            if (selectedRow != null)
            {
                ActiveObjectType activeType = ActiveObjectType.DeptCase;

                if (selectedRow != null)
                {
                    if (AccApplication.Current.AppContext.CanChangeActiveObject(this, activeType, selectedRow.ID, LocationType.CasesDepartments))
                    {
                        AccApplication.Current.AppContext.ChangeActiveObject(this, activeType, selectedRow.ID, LocationType.CasesDepartments, true);
                        AccApplication.Current.AccUseCaseModuleService.StartUseCase("UC_Cases_MonitoredEmployees");
                    }
                }
            }
        }

        /// <summary>
        /// Opens the properties or summary page for the row. The folder type comes from the
        /// CaseEntity fetched by CaseService, not from the grid row. Page choice: ID -1 and
        /// NotFolder gives the case summary; ID -1 and Folder gives the research summary in
        /// Research; a positive ID and Folder gives research properties in Research; anything else
        /// gives case management in CasesDepartments.
        /// </summary>
        private void deptproperties_Click(object sender, RoutedEventArgs e)
        {
            DepartmentReviewSummaryEntity selectedRow = (DepartmentReviewSummaryEntity) _ReviewSummary.SelectedValue;
            if (selectedRow != null)
            {
                CaseEntity summary = CaseService.GetCaseSummary(selectedRow.ID);
                ActiveObjectType activeType = ActiveObjectType.DeptCase;
                // NotFolder keeps DeptCase unless the summary is an exception, and Folder becomes
                // Folder; any other FolderType keeps DeptCase. Example: ID 12 with a Folder
                // summary gives Folder, "UC_Research_Properties" and Research.
                switch (summary.FolderType)
                {
                    case FolderType.NotFolder:
                        {
                            if (summary.IsException)
                                activeType = ActiveObjectType.DeptException;
                            break;
                        }
                    case FolderType.Folder:
                        {
                            activeType = ActiveObjectType.Folder;
                            break;
                        }
                }

                string exportPage = "UC_Cases_CaseManage";
                LocationType locationType = LocationType.CasesDepartments;

                if (selectedRow.ID == -1 && summary.FolderType == FolderType.NotFolder)
                {
                    exportPage = "UC_Cases_CaseSummary";
                }
                else if (selectedRow.ID == -1 && summary.FolderType == FolderType.Folder)
                {
                    exportPage = "UC_Research_Summary";
                    locationType = LocationType.Research;
                }
                else if (selectedRow.ID > 0 && summary.FolderType == FolderType.Folder)
                {
                    exportPage = "UC_Research_Properties";
                    locationType = LocationType.Research;
                }

                if (AccApplication.Current.AppContext.CanChangeActiveObject(this, activeType, selectedRow.ID, locationType))
                {
                    AccApplication.Current.AppContext.ChangeActiveObject(this, activeType, selectedRow.ID, locationType, true);
                    AccApplication.Current.AccUseCaseModuleService.StartUseCase(exportPage);
                }
            }
        }

        private void _SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
        }

        /// <summary>
        /// Builds a 16 by 16 menu icon filled with a VisualBrush looked up by key in the main
        /// window's resources. TryFindResource gives null for a missing key, and the as-cast gives
        /// null for a resource of another type; either way the rectangle has no fill and the icon
        /// is blank, with no exception.
        /// </summary>
        private Rectangle GetImageAsRectangle(string imageName)
        {
            Rectangle imageRectangle = new Rectangle();
            imageRectangle.Width = 16;
            imageRectangle.Height = 16;
            imageRectangle.Fill = AccApplication.Current.MainWindow.TryFindResource(imageName) as VisualBrush;

            return imageRectangle;
        }

        /// <summary>
        /// Records a positive ID in the admin last-accessed cases; zero and negative IDs are
        /// ignored. AdminPreferences is created and stored the first time it is missing, so the
        /// lines below never see a null preference object. RemoveCase runs before Push, so the new
        /// CaseAccess for this ID is the last entry added.
        /// </summary>
        private void AddAdminUserPreference(int ID)
        {
            if (ID > 0)
            {
                AdminPreferences adminPrefs = AccApplication.Current.AppContext.UserPreferences.AdminPreferences;
                if (adminPrefs == null)
                {
                    adminPrefs = new AdminPreferences();
                    AccApplication.Current.AppContext.UserPreferences.AdminPreferences = adminPrefs;
                }
                    
                AccApplication.Current.AppContext.UserPreferences.AdminPreferences.LastAccessedCases.RemoveCase(ID);
                AccApplication.Current.AppContext.UserPreferences.AdminPreferences.LastAccessedCases.Push(new CaseAccess(ID));
            }
        }

        /// <summary>
        /// Button click handler for Review summary
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void itemClicked_Click(object sender, RoutedEventArgs e)
        {
            // The Button's DataContext is the row entity and its string Tag names the column
            // clicked; the cast throws if the sender is not a Button.
            Button sourceButton = (Button)sender;

            if (sourceButton != null)
            {
                DepartmentReviewSummaryEntity source = ((DepartmentReviewSummaryEntity)sourceButton.DataContext);
                string itemclicked = ((string)sourceButton.Tag);

                if (source != null && itemclicked != null)
                {
                    // Base filter: no flag, this row's ID, and the row's folder type as the object
                    // type. Cases that act on Discovery set MarkStatusID and leave MarkingID at
                    // NoFlag, while Compliance cases overwrite MarkingID. An unknown Tag falls to
                    // default and opens the base filter unchanged.
                    ReviewFilter reviewFilter = new ReviewFilter();
                    reviewFilter.MarkingID = (int)MarkingType.NoFlag;
                    reviewFilter.ObjectID = source.ID;
                    reviewFilter.ObjectType = source.FolderType;

                    // User rows further narrow the review to that reviewer's ID and name.
                    if (source.ObjectType == ObjectType.User)
                    {
                        reviewFilter.ReviewerID = source.ReviewerID;
                        reviewFilter.ReviewerName = source.Name;
                    }

                    switch (itemclicked)
                    {
                        //Handle clicks for columns Reviewed, UnReviewed, Questioned, Pending, Escalated
                        case "Reviewed":
                            // The same column maps to different markings per mode: Reviewed maps
                            // to Relevant or Net, UnReviewed to NonRelevant or Exception,
                            // Questioned to Privileged or Inappropriate, and Pending to
                            // ActionRequired or Review.
                            if (HomePageVDM.IsDiscovery)
                                reviewFilter.MarkStatusID = (int)MarkingType.Relevant;
                            else
                                reviewFilter.MarkingID = (int)MarkingType.Net;
                            break;
                        case "UnReviewed":
                            if (HomePageVDM.IsDiscovery)
                                reviewFilter.MarkStatusID = (int)MarkingType.NonRelevant;
                            else
                                reviewFilter.MarkingID = (int)MarkingType.Exception;
                            break;
                        case "Questioned":
                            if (HomePageVDM.IsDiscovery)
                                reviewFilter.MarkStatusID = (int)MarkingType.Privileged;
                            else
                                reviewFilter.MarkingID = (int)MarkingType.Inappropriate;
                            break;
                        case "Pending":
                            if (HomePageVDM.IsDiscovery)
                                reviewFilter.MarkStatusID = (int)MarkingType.ActionRequired;
                            else
                                reviewFilter.MarkingID = (int)MarkingType.Review;
                            break;
                        case "Escalated":
                            // Both escalation cases ignore the mode and limit the results to
                            // escalations owned by the current Windows account name.
                            reviewFilter.EscalationID = EscalationStatus.Open;
                            reviewFilter.EscalationOwnerName = WindowsIdentity.GetCurrent().Name;
                            break;
                        case "Produced":
                            reviewFilter.MarkStatusID = (int)MarkingType.Ignored;
                            break;
                        case "ItemsGreaterThanXDays":
                            // The .Date drops the time of day, so the window runs from SQLMinDate
                            // up to midnight 30 days before the current date, giving only items
                            // captured earlier than that. The marking then matches the UnReviewed
                            // column for the mode.
                            DateTime dt = CurrentTimeZoneConversion.UtcNow.Date;
                            reviewFilter.CaptureToDate = dt - TimeSpan.FromDays(30);
                            reviewFilter.CaptureFromDate = CurrentTimeZoneConversion.SQLMinDate;
                            if (HomePageVDM.IsDiscovery)
                                reviewFilter.MarkStatusID = (int)MarkingType.NonRelevant;
                            else
                                reviewFilter.MarkingID = (int)MarkingType.Exception;
                            break;
                        case "EscalationClosed":
                            reviewFilter.EscalationID = EscalationStatus.Closed;
                            reviewFilter.EscalationOwnerName = WindowsIdentity.GetCurrent().Name;
                            break;
                        default:
                            break;
                    }

                    // The row is recorded as last accessed before the review opens; non-positive
                    // IDs, such as user or summary rows, are skipped inside the method.
                    AddAdminUserPreference(source.ID);
                    AccApplication.Current.AccUseCaseModuleService.StartUseCase("UC_Review", reviewFilter);
                }
            }
        }

        /// <summary>
        /// Event handler for the combobox used to choose the number of cases to show.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void NumCases_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // When displaying the context menu items, the number of cases combobox receives
            // a selection changed event and we don't want to raise the NumberOfCasesChanged
            // event when this occurs, so we'll just exit out instead.
            ComboBox box = e.Source as ComboBox;
            // A closed dropdown also blocks selection changes made by keyboard without opening the
            // list.
            if(box == null || box.IsDropDownOpen == false)
            {
                return;
            }

            // The cast assumes the combobox items carry int values; any other value type throws
            // here.
            int numberOfCases = (int) box.SelectedValue;
            HomePageVDM.ViewCommands.NumberOfCasesChangedCmd.Execute(numberOfCases, null);
        }

        /// <summary>
        /// We intercept the double click here so that double clicking
        /// a row expands or collapses it, but only when the click
        /// landed on a list item.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void _ReviewSummary_MouseDoubleClick(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            // Climbs the visual tree from the clicked element to its enclosing ListViewItem. A
            // double-click on a header or empty space finds none and returns, so it never toggles
            // the row that happens to be selected. Otherwise the entity's IsExpanded flag is
            // flipped and ExpandCollapseCmd runs with the row ID; rows that are not expandable are
            // left alone.
            if (HomePageVDM != null)
            {
                DependencyObject c = (DependencyObject)e.OriginalSource;
                while (c != null && !(c is ListViewItem))
                {
                    c = VisualTreeHelper.GetParent(c);
                }

                if (c == null)
                    return;

                DepartmentReviewSummaryEntity selected = ((DepartmentReviewSummaryEntity)_ReviewSummary.SelectedValue);
                if (selected != null && selected.IsExpandable)
                {
                    selected.IsExpanded = !selected.IsExpanded;
                    HomePageVDM.ViewCommands.ExpandCollapseCmd.Execute(selected.ID, null);
                }
            }
        }

        /// <summary>
        /// We need to handle the enter key being pressed so we can expand the case when that's hit like
        /// we do when its double clicked.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void _ReviewSummary_KeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            // Enter does the same ancestor check and toggle as a double-click, so keyboard users
            // can expand or collapse the selected row.
            if (e.Key == System.Windows.Input.Key.Return || e.Key == System.Windows.Input.Key.Return)
            {
                if (HomePageVDM != null)
                {
                    DependencyObject c = (DependencyObject)e.OriginalSource;
                    while (c != null && !(c is ListViewItem))
                    {
                        c = VisualTreeHelper.GetParent(c);
                    }

                    if (c == null)
                        return;

                    DepartmentReviewSummaryEntity selected = ((DepartmentReviewSummaryEntity)_ReviewSummary.SelectedValue);
                    if (selected != null && selected.IsExpandable)
                    {
                        selected.IsExpanded = !selected.IsExpanded;
                        HomePageVDM.ViewCommands.ExpandCollapseCmd.Execute(selected.ID, null);
                    }
                }
            }
        }
    }   
}
