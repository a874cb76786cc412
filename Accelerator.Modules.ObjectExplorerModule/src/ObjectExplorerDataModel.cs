/*
 * Holds the state behind the object explorer view: three ModelTab instances (tree, flat, users),
 * header and visibility flags, permission flags, and buffers of cases, departments, folders,
 * reviewers and users fetched from middle-tier services. The Populate methods fill the buffers and
 * build sorted lists of distinct parent IDs. GetChildrenForParent and GetReviewersForDepartment
 * pick one parent's children out of a buffer. SetPermissions and PopulateCommonDataBuffers branch
 * on CurrentMode, so the mode must be set first. Setters that span tabs write Tree and Flat
 * together, and Reset returns the tabs, filters, buffers and parent lists to their starting state.
 */
using System;
using System.Collections.Generic;

using ALRIDEX.Accelerator.Common;
using ALRIDEX.Accelerator.Interfaces;
using ALRIDEX.Accelerator.Security;

using Accelerator.Client.Common;
using Accelerator.Client.Common.Application;
using Accelerator.Client.MiddleTierAccess;
using ObjectExplorerCommon = Accelerator.Client.Common.ObjectExplorerCommon;

namespace Accelerator.Modules.ObjectExplorerModule
{
  #region ObjectExplorerDataModel class
  public class ObjectExplorerDataModel : AccViewDataModel
  {
    #region Private Members
    private Accelerator.Client.Common.Application.LocationType _location = LocationType.Undefined;
    private string _headerText = string.Empty;
    private string _headerIcon = string.Empty;
    private bool _isContentVisible = true;
    private bool _isHeaderVisible = false;
    /// <summary>
    /// While the mode is Undefined, SetPermissions and PopulateCommonDataBuffers run no
    /// mode-specific branch.
    /// </summary>
    private ObjectExplorerMode _currentMode = ObjectExplorerMode.Undefined;
    private bool _isCAUsersTabVisible = false;
    private TabType _activeTabType = TabType.Tree;
    private bool _isDataModelPopulating = false;
    private bool _areUIOperationsAllowed = true;

    private bool _isFilterApplied = false;
    private bool _isUserFilterApplied = false;

    private string _usersFilterAllUsersText = MyRes.Get("View_UsersFilter_AllUsers");
    private string _usersFilterReviewersText = MyRes.Get("View_UsersFilter_Reviewers");
    private string _usersFilterSupervisorsText = MyRes.Get("View_UsersFilter_Supervisors");
    private string _usersFilterUserAdminsText = MyRes.Get("View_UsersFilter_UserAdmins");

    private string _dataPopulatingNotificationText = MyRes.Get("Data_ReloadData");

    // to speed up work on client side - caching the hierarchy of depts and reviewers
    public List<Int32> Parents_Depts = new List<int>();
    /// <summary>
    /// Each Parents_ list holds distinct parent IDs in ascending order. The Populate methods add to
    /// these lists and only Reset empties them, so populating again without a Reset keeps the IDs
    /// from the earlier load.
    /// </summary>
    public List<Int32> Parents_Reviewers = new List<int>();
    public List<Int32> Parents_Exceptions = new List<int>();
    public List<Int32> Parents_Folders = new List<int>();
    #endregion

    #region Constructor
    /// <summary>
    /// Only the tree tab starts visible and with its expand/collapse button shown; the flat and
    /// users tabs start hidden.
    /// </summary>
    public ObjectExplorerDataModel()
    {
      TreeTab = new ModelTab(TabType.Tree);
      FlatTab = new ModelTab(TabType.Flat);
      UsersTab = new ModelTab(TabType.Users);

      TreeTab.IsTabVisible = true;
      TreeTab.IsECButtonVisible = true;
    }
    #endregion

    #region Properties

    /// <summary>
    /// Indicates if model is populated with data
    /// </summary>
    public bool IsModelPopulated { get; set; }

    /// <summary>
    /// collection of nodes for specific view
    /// </summary>
    public ModelTab TreeTab { get; private set; }
    public ModelTab FlatTab { get; private set; }
    public ModelTab UsersTab { get; private set; }

    #region Permissions
    public bool CanAddMonitoredEmployeesAtAll { get; set; }
    public bool CanManageDelegates { get; set; }
    public bool CanGrantUserAccessInAnyCase { get; set; }
    public bool CanGrantUserAccessInAnyException { get; set; }
    public bool AreChineseWallsEnabled { get; set; }
    public bool CanManageDepartmentUsers { get; set; }
    public bool CanSearchCaptureAtAll { get; set; }
    public bool CanCreateDepartments { get; set; }
    public bool CanManageExceptionsAtAll { get; set; }
    #endregion

    /// <summary>
    /// Static, taking the model as argument, and it reads CurrentMode, so set the mode first. Any
    /// exception is traced and swallowed: flags assigned before the failure keep their new values
    /// and the rest keep their old ones. For modes other than CA_Depts and DA_Cases, only
    /// CanSearchCaptureAtAll is updated.
    /// </summary>
    public static void SetPermissions(ObjectExplorerDataModel oeDataModel)
    {
      try {
        using (TraceTimer tm = new TraceTimer("Getting OE permissions."))
        {
          // Every "at all" and "in any" permission query below asks about any case (or any
          // exception), with -1 for the user's own grants.
          oeDataModel.CanSearchCaptureAtAll = PermissionsBase.CanSearchCapture(PermissionsBase.AnyCase, -1);

          switch (oeDataModel.CurrentMode)
          {
            case ObjectExplorerMode.CA_Depts:
              oeDataModel.CanAddMonitoredEmployeesAtAll = PermissionsBase.CanAddMonitoredEmployees(PermissionsBase.AnyCase, -1);
              oeDataModel.CanManageDepartmentUsers = PermissionsBase.CanManageDepartmentUsers();
              oeDataModel.CanGrantUserAccessInAnyException = PermissionsBase.CanGrantUsersAccess(PermissionsBase.AnyException, -1);
              oeDataModel.CanManageDelegates = PermissionsBase.CanManageDelegates();
              oeDataModel.CanManageExceptionsAtAll = PermissionsBase.CanManageException(PermissionsBase.AnyCase, -1);
              oeDataModel.CanGrantUserAccessInAnyCase = PermissionsBase.CanGrantUsersAccess(PermissionsBase.AnyCase, -1);
              oeDataModel.CanCreateDepartments = PermissionsBase.CanCreateDepartments();
              // This flag comes from application configuration, not from a permission query.
              oeDataModel.AreChineseWallsEnabled = AppConfig.EnableChineseWallDeptUsers;
              break;
            // DA_Cases updates just two flags; the other permission flags keep whatever values
            // they already had.
            case ObjectExplorerMode.DA_Cases:
              oeDataModel.CanGrantUserAccessInAnyCase = PermissionsBase.CanGrantUsersAccess(PermissionsBase.AnyCase, -1);
              oeDataModel.CanCreateDepartments = PermissionsBase.CanCreateDepartments();
              break;
          }
        }
      }
      catch (Exception ex)
      {
        ATrace.WriteLine(ATraceLevel.Error, ex);
      }
    }


    /// <summary>
    /// Location Type property - where this Object Explorer instance is located (Module or Case Details view)
    /// </summary>
    public LocationType Location
    {
      get
      {
        return _location;
      }
      set
      {
        _location = value;
        SendPropertyChanged("Location");
      }
    }

    /// <summary>
    /// Header text
    /// </summary>
    public string HeaderText
    {
      get
      {
        return _headerText;
      }
      set
      {
        _headerText = value;
        SendPropertyChanged("HeaderText");
      }
    }

    /// <summary>
    /// Header icon
    /// </summary> 
    public string HeaderIcon
    {
      get
      {
        return _headerIcon;
      }
      set
      {
        _headerIcon = value;
        SendPropertyChanged("HeaderIcon");
      }
    }



    /// <summary>
    /// Whether the object explorer view content should be visible
    /// </summary>
    public bool IsContentVisible
    {
      get
      {
        return _isContentVisible;
      }
      set
      {
        _isContentVisible = value;
        SendPropertyChanged("IsContentVisible");
      }
    }



    /// <summary>
    /// Whether the object explorer view header should be visible
    /// </summary>
    public bool IsHeaderVisible
    {
      get
      {
        return _isHeaderVisible;
      }
      set
      {
        _isHeaderVisible = value;
        SendPropertyChanged("IsHeaderVisible");
      }
    }



    /// <summary>
    /// Current operation mode of the view - navigating department or case hierarchy
    /// </summary>
    public ObjectExplorerMode CurrentMode
    {
      get
      {
        return _currentMode;
      }
      set
      {
        _currentMode = value;
        SendPropertyChanged("CurrentMode");
      }
    }

    /// <summary>
    /// Whether the "Users" tab should be visible
    /// </summary>
    public bool IsCAUsersTabVisible
    {
      get
      {
        return _isCAUsersTabVisible;
      }
      set
      {
        _isCAUsersTabVisible = value;
        SendPropertyChanged("IsCAUsersTabVisible");
      }
    }



    public bool IsDataModelPopulating
    {
      get
      {
        return _isDataModelPopulating;
      }
      set
      {
        _isDataModelPopulating = value;
        SendPropertyChanged("IsDataModelPopulating");
      }
    }



    public bool AreUIOperationsAllowed
    {
      get
      {
        return _areUIOperationsAllowed;
      }
      set
      {
        _areUIOperationsAllowed = value;
        SendPropertyChanged("AreUIOperationsAllowed");
      }
    }



    /// <summary>
    /// Derived from ActiveTabType, whose setter raises this property's change.
    /// </summary>
    public bool IsFlatMode
    {
      get
      {
        return ActiveTabType == TabType.Flat;
      }
    }



    public string DataPopulatingNotificationText
    {
      get
      {
        return _dataPopulatingNotificationText;
      }
      set
      {
        _dataPopulatingNotificationText = value;
        SendPropertyChanged("DataPopulatingNotificationText");
      }
    }



    public TabType ActiveTabType
    {
      get
      {
        return _activeTabType;
      }
      set
      {
        _activeTabType = value;
        SendPropertyChanged("ActiveTabType");
        // ActiveTab and IsFlatMode are computed from ActiveTabType, so their bindings must be told
        // as well or they would keep showing the old tab.
        SendPropertyChanged("ActiveTab");
        SendPropertyChanged("IsFlatMode");
      }
    }

    /// <summary>
    /// Gets the active tab
    /// </summary>
    public ModelTab ActiveTab
    {
      get
      {
        // Any type other than Tree, Users included, yields FlatTab.
        return ActiveTabType == TabType.Tree ? TreeTab : FlatTab;
      }
    }

    /// <summary>
    /// Each buffer is null until its Populate method runs, and again after Reset. In CA_Depts mode
    /// this one holds non-exception cases plus active exceptions; in DA_Cases mode it holds the
    /// whole service result.
    /// </summary>
    public ICollection<CaseEntity> Buffer_CasesDeptsExceptions
    {
      get;
      set;
    }

    public ICollection<CaseEntity> Buffer_Exceptions
    {
      get;
      set;
    }

    public ICollection<CaseEntity> Buffer_DeptsTree
    {
      get;
      set;
    }

    public ICollection<CaseEntity> Buffer_Folders
    {
      get;
      set;
    }

    public ICollection<DeptCasePersonEntity> Buffer_AllReviewers
    {
      get;
      set;
    }

    public ICollection<DeptCasePersonEntity> Buffer_Persons
    {
      get;
      set;
    }

    public List<int> Buffer_ReviewersIDs
    {
      get;
      set;
    }

    public List<int> Buffer_SupervisorsIDs
    {
      get;
      set;
    }

    public List<int> Buffer_UserAdminsIDs
    {
      get;
      set;
    }

    /// <summary>
    /// Folders are fetched in every mode, before and outside the timed block. In CA_Depts mode,
    /// each non-folder case goes to Buffer_CasesDeptsExceptions unless it is an exception whose
    /// status is not Active. Active exceptions also go to Buffer_Exceptions, and their
    /// ParentExceptionID goes to Parents_Exceptions. DA_Cases mode does not assign
    /// Buffer_Exceptions. Both modes collect each folder's ParentID into Parents_Folders.
    /// </summary>
    public void PopulateCommonDataBuffers()
    {
      Buffer_Folders = CaseService.GetCasesSummary(CaseRole.Any, ALRIDEX.Accelerator.Case.FolderType.Folder, false, false, CaseTypeFilter.All);

      using (TraceTimer tm = new TraceTimer("Getting ObjectExplorer common data, location: {0}", CurrentMode))
      {
        //Operations in this method are common for both Tabs (Tree & Flat)

        switch (CurrentMode)
        {
          case ObjectExplorerMode.CA_Depts:
            ICollection<CaseEntity> casesDeptsExceptions = CaseService.GetCasesSummary(CaseRole.Any,
                                                                     ALRIDEX.Accelerator.Case.FolderType.NotFolder,
                                                                     false, false, CaseTypeFilter.All);
            // Fresh lists on each call, so a repeated call replaces the buffers rather than
            // appending to them.
            Buffer_CasesDeptsExceptions = new List<CaseEntity>();
            Buffer_Exceptions = new List<CaseEntity>();

            // A null service result leaves both buffers as empty lists rather than null.
            if (casesDeptsExceptions != null)
            {
              foreach (CaseEntity ce in casesDeptsExceptions)
              {
                if (ce.IsException == false)
                {
                  Buffer_CasesDeptsExceptions.Add(ce);
                  continue;
                }

                // only approved Exceptions are considered as active/valid, thus only they are visible in the UI
                if (ce.ExceptionStatusID == ExceptionStatusEnum.Active)
                {
                  int parentID = ce.ParentExceptionID;
                  Buffer_Exceptions.Add(ce);
                  Buffer_CasesDeptsExceptions.Add(ce);

                  // The Contains check keeps the list distinct; for example, three active
                  // exceptions under parent 12 add 12 only once.
                  if (!Parents_Exceptions.Contains(parentID))
                    Parents_Exceptions.Add(parentID);
                }
              }                
            }
            
            // Sorted after all additions so the list ends in ascending order, whatever order the
            // service returned.
            Parents_Exceptions.Sort();
                          
            foreach (CaseEntity ce in Buffer_Folders)
            {
              int parentID = ce.ParentID;
              if (!Parents_Folders.Contains(parentID))
                Parents_Folders.Add(parentID);
            }
            Parents_Folders.Sort();
            break;

          case ObjectExplorerMode.DA_Cases:
            Buffer_CasesDeptsExceptions = CaseService.GetCasesSummary(CaseRole.Any,
                                                                      ALRIDEX.Accelerator.Case.FolderType.NotFolder,
                                                                      false, false, CaseTypeFilter.All);
            
            foreach (CaseEntity ce in Buffer_Folders)
            {
              int parentID = ce.ParentID;
              if (!Parents_Folders.Contains(parentID))
                Parents_Folders.Add(parentID);
            }
            Parents_Folders.Sort();
            break;
        }
      }
    }

    /// <summary>
    /// Fills the reviewer and department buffers and their parent lists. Reviewers are grouped by
    /// CaseID, which serves as their parent ID, and GetReviewersForDepartment matches on that same
    /// field.
    /// </summary>
    public void PopulateCADeptsTreeDataBuffers()
    {
      Buffer_AllReviewers = ObjectExplorerService.GetAllReviewers();

      foreach (DeptCasePersonEntity dce in Buffer_AllReviewers)
      {
        int parentId = dce.CaseID;
        if (!Parents_Reviewers.Contains(parentId))
          Parents_Reviewers.Add(parentId);
      }

      Parents_Reviewers.Sort();

      Buffer_DeptsTree = ObjectExplorerService.GetAllDepartmentsTree();

      foreach (CaseEntity ce in Buffer_DeptsTree)
      {
        int parentId = ce.ParentID;
        if (!Parents_Depts.Contains(parentId))
          Parents_Depts.Add(parentId);
      }
      Parents_Depts.Sort();
    }

    /// <summary>
    /// The three role queries return ID lists that sit beside the full user list; no parent list is
    /// built for users.
    /// </summary>
    public void PopulateCAUsersDataBuffers()
    {
      //Operations in this method are specific to CA_Depts mode "Users" Tab

      Buffer_Persons = ObjectExplorerService.GetUsers();
      Buffer_ReviewersIDs = ObjectExplorerService.GetUsersInRole(UsersInRoleSelectType.Reviewers);
      Buffer_SupervisorsIDs = ObjectExplorerService.GetUsersInRole(UsersInRoleSelectType.Supervisors);
      Buffer_UserAdminsIDs = ObjectExplorerService.GetUsersInRole(UsersInRoleSelectType.UserAdmins);
    }

    /// <summary>
    /// A linear scan that returns a new list in collection order. Exceptions are matched on
    /// ParentExceptionID and everything else on ParentID. For example, an exception with ParentID 3
    /// and ParentExceptionID 7 is returned for parentID 7 but not for 3. A null collection or no
    /// matches gives an empty list, never null.
    /// </summary>
    public List<CaseEntity> GetChildrenForParent(ICollection<CaseEntity> collection, int parentID)
    {
      List<CaseEntity> result = new List<CaseEntity>();

      int pid = -1;
      if (collection != null)
      {
        foreach (CaseEntity ce in collection)
        {
          if (ce.IsException)
            pid = ce.ParentExceptionID;
          else
            pid = ce.ParentID;

          // leave only items for further addition of child nodes into one particular parent
          if (pid == parentID)
            result.Add(ce);
        }
      }
      return result;
    }

    /// <summary>
    /// The same scan, matching on CaseID; a null collection gives an empty list.
    /// </summary>
    public List<DeptCasePersonEntity> GetReviewersForDepartment(ICollection<DeptCasePersonEntity> collection, int parentID)
    {
      List<DeptCasePersonEntity> result = new List<DeptCasePersonEntity>();
      if (collection != null)
      {
        foreach (DeptCasePersonEntity ce in collection)
        {
          // leave only items for further addition of child nodes into one particular parent
          if (ce.CaseID == parentID)
            result.Add(ce);
        }
      }
      return result;
    }

    public string UsersFilterAllUsersText
    {
      get
      {
        return _usersFilterAllUsersText;
      }
      set
      {
        _usersFilterAllUsersText = value;
        SendPropertyChanged("UsersFilterAllUsersText");
      }
    }

    public string UsersFilterReviewersText
    {
      get
      {
        return _usersFilterReviewersText;
      }
      set
      {
        _usersFilterReviewersText = value;
        SendPropertyChanged("UsersFilterReviewersText");
      }
    }

    public string UsersFilterSupervisorsText
    {
      get
      {
        return _usersFilterSupervisorsText;
      }
      set
      {
        _usersFilterSupervisorsText = value;
        SendPropertyChanged("UsersFilterSupervisorsText");
      }
    }

    public string UsersFilterUserAdminsText
    {
      get
      {
        return _usersFilterUserAdminsText;
      }
      set
      {
        _usersFilterUserAdminsText = value;
        SendPropertyChanged("UsersFilterUserAdminsText");
      }
    }

    /// <summary>
    /// The getter reads only TreeTab. The setter writes TreeTab and FlatTab together, which keeps
    /// that single read representative, and leaves UsersTab untouched. ShowFolders and
    /// ShowReviewers below follow the same pattern.
    /// </summary>
    public bool ShowExceptions
    {
      get
      {
        return TreeTab.ShowExceptions;
      }
      set
      {
        TreeTab.ShowExceptions = value;
        FlatTab.ShowExceptions = value;

        SendPropertyChanged("ShowExceptions");
      }
    }

    public bool ShowFolders
    {
      get
      {
        return TreeTab.ShowFolders;
      }
      set
      {
        TreeTab.ShowFolders = value;
        FlatTab.ShowFolders = value;

        SendPropertyChanged("ShowFolders");
      }
    }

    public bool ShowReviewers
    {
      get
      {
        return TreeTab.ShowReviewers;
      }
      set
      {
        TreeTab.ShowReviewers = value;
        FlatTab.ShowReviewers = value;

        SendPropertyChanged("ShowReviewers");
      }
    }

    /// <summary>
    /// Setting true switches both tabs to All. Setting false changes nothing but still raises the
    /// notification, so only checking an option moves the mode. For example, after
    /// IsDeptsFilterUnsupChecked is set true, both tabs hold UnsupervisedUnreviewed and this getter
    /// returns false.
    /// </summary>
    public bool IsDeptsFilterAllChecked
    {
      get
      {
        return TreeTab.DeptsFilter == ObjectExplorerCommon.DeptsFilterMode.All;
      }
      set
      {
        if (value)
        {
          TreeTab.DeptsFilter = ObjectExplorerCommon.DeptsFilterMode.All;
          FlatTab.DeptsFilter = ObjectExplorerCommon.DeptsFilterMode.All;
        }
        SendPropertyChanged("IsDeptsFilterAllChecked");
      }
    }

    public bool IsDeptsFilterUnsupChecked
    {
      get
      {
        return TreeTab.DeptsFilter == ObjectExplorerCommon.DeptsFilterMode.UnsupervisedUnreviewed;
      }
      set
      {
        if (value)
        {
          TreeTab.DeptsFilter = ObjectExplorerCommon.DeptsFilterMode.UnsupervisedUnreviewed;
          FlatTab.DeptsFilter = ObjectExplorerCommon.DeptsFilterMode.UnsupervisedUnreviewed;
        }
        
        SendPropertyChanged("IsDeptsFilterUnsupChecked");
      }
    }

    /// <summary>
    /// Stores the text on the Tree and Flat tabs only; UsersTab has its own FilterText, which Reset
    /// clears separately.
    /// </summary>
    public string FilterText
    {
      get
      {
        return TreeTab.FilterText;
      }
      set
      {
        TreeTab.FilterText = value;
        FlatTab.FilterText = value;

        SendPropertyChanged("FilterText");
      }
    }

    /// <summary>
    /// A plain flag; the only code here that sets it, or IsUserFilterApplied, is Reset.
    /// </summary>
    public bool IsFilterApplied
    {
      get
      {
        return _isFilterApplied;
      }
      set
      {
        _isFilterApplied = value;
        SendPropertyChanged("IsFilterApplied");
      }
    }

    public bool IsUserFilterApplied
    {
      get
      {
        return _isUserFilterApplied;
      }
      set
      {
        _isUserFilterApplied = value;
        SendPropertyChanged("IsUserFilterApplied");
      }
    }

    #endregion
    #region Methods

    #region Reset
    /// <summary>
    /// Restores the user-filter texts from resources, clears the items of all three tabs, empties
    /// both filter texts, clears the applied flags, sets every buffer to null and empties the
    /// parent lists. IsModelPopulated and the permission flags are left as they are.
    /// </summary>
    public void Reset()
    {
      UsersFilterAllUsersText = MyRes.Get("View_UsersFilter_AllUsers");
      UsersFilterReviewersText = MyRes.Get("View_UsersFilter_Reviewers");
      UsersFilterSupervisorsText = MyRes.Get("View_UsersFilter_Supervisors");
      UsersFilterUserAdminsText = MyRes.Get("View_UsersFilter_UserAdmins");

      TreeTab.Reset();
      FlatTab.Reset();
      UsersTab.Reset();

      // Goes through this model's setter, which clears both the Tree and Flat tabs.
      FilterText = string.Empty;
      UsersTab.FilterText = string.Empty;
      IsFilterApplied = false;
      IsUserFilterApplied = false;

      Buffer_CasesDeptsExceptions = null;
      Buffer_Exceptions = null;
      Buffer_DeptsTree = null;
      Buffer_Folders = null;
      Buffer_AllReviewers = null;
      Buffer_Persons = null;
      Buffer_ReviewersIDs = null;
      Buffer_SupervisorsIDs = null;
      Buffer_UserAdminsIDs = null;

      // The only place the parent lists are emptied; without this, the next Populate calls would
      // merge in IDs from the previous load.
      Parents_Depts.Clear();
      Parents_Reviewers.Clear();
      Parents_Exceptions.Clear();
      Parents_Folders.Clear();
    }
    #endregion
    #endregion
  }
  #endregion
}
