using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Input;

using ALRIDEX.Accelerator.Configuration;
using ALRIDEX.Accelerator.Interfaces;
using ALRIDEX.Accelerator.Security;

using Accelerator.Client.Common;
using Accelerator.Client.Common.Application;
using Accelerator.Client.Common.Interface;
using Accelerator.Client.Common.ObjectExplorerCommon;
using Accelerator.Client.MiddleTierAccess;

namespace Accelerator.Modules.ObjectExplorerModule
{
  /// <summary>
  /// Drives one object explorer: loads the departments, cases, folders and users of its location
  /// into the data model's tabs, turns a node selection into a change of the active object, filters
  /// the tabs, and hands the context menu commands on to the modules that serve them
  /// (AccUseCaseModuleService.OEContextMenuDispatch).
  /// </summary>
  public class ObjectExplorerPresenter : AccPresenter
  {
    /// <summary>
    /// The explorer's command names are this prefix and the action name the dispatcher matches.
    /// </summary>
    private const string CommandNamePrefix = "ObjectExplorer_";

    private readonly IOEActiveObjectChanger _activeObjectChanger;
    private readonly BackgroundLoaderCollection _loaders = new BackgroundLoaderCollection();
    private bool _updateCache;
    private bool _isSelectingActiveObject;
    private int _topDepartmentParentID = -1;

    /// <summary>
    /// Either host may be null: without a changer selections change no active object, and without
    /// command bindings the context menu items stay disabled. Selections never jump to the teleport
    /// host's screens (no node names one).
    /// </summary>
    public ObjectExplorerPresenter(IOETeleportHost teleportHost, IOEActiveObjectChanger activeObjectChanger, CommandBindingCollection commandBindings)
    {
      _activeObjectChanger = activeObjectChanger;
      ObjectExplorerDM = new ObjectExplorerDataModel();
      ObjectExplorerDM.TreeTab.NodeSelectedInTab += OnNodeSelectedInTab;
      ObjectExplorerDM.FlatTab.NodeSelectedInTab += OnNodeSelectedInTab;
      ObjectExplorerDM.UsersTab.NodeSelectedInTab += OnNodeSelectedInTab;
      if (commandBindings != null)
      {
        BindObjectExplorerCommands(commandBindings);
      }
      AccApplication.Current.AppContext.OERefreshRequested += OnOERefreshRequested;
    }

    public ObjectExplorerDataModel ObjectExplorerDM { get; private set; }

    #region Location and loading

    /// <summary>
    /// Sets where the explorer stands, and so what it browses; the tabs are emptied and are
    /// loaded again by the next TriggerLoading.
    /// </summary>
    public void SetLocation(LocationType location)
    {
      ObjectExplorerDataModel dm = ObjectExplorerDM;
      dm.Location = location;
      dm.CurrentMode = GetMode(location, AccApplication.Current.AppContext.CustomerType);
      dm.IsCAUsersTabVisible = dm.CurrentMode == ObjectExplorerMode.CA_Depts;
      dm.HeaderText = MyRes.Get(location == LocationType.Review ? "Presenter_AllReview" : GetHeaderKey(dm.CurrentMode));
      dm.Reset();
      // Research browses folders, which the other modes show only on request.
      dm.ShowFolders = dm.CurrentMode == ObjectExplorerMode.CADA_Research;
      dm.IsModelPopulated = false;
    }

    internal static ObjectExplorerMode GetMode(LocationType location, CustomerType customerType)
    {
      switch (location)
      {
        case LocationType.Research:
          return ObjectExplorerMode.CADA_Research;
        case LocationType.CasesDepartments:
        case LocationType.Review:
          return customerType == CustomerType.Compliance ? ObjectExplorerMode.CA_Depts : ObjectExplorerMode.DA_Cases;
        default:
          return ObjectExplorerMode.Undefined;
      }
    }

    private static string GetHeaderKey(ObjectExplorerMode mode)
    {
      switch (mode)
      {
        case ObjectExplorerMode.CA_Depts:
          return "Presenter_AllDepartments";
        case ObjectExplorerMode.CADA_Research:
          return "Presenter_AllResearchFolders";
        default:
          return "Presenter_AllCasesNode";
      }
    }

    /// <summary>
    /// Starts loading unless the explorer has no location yet, is loaded, or is loading.
    /// </summary>
    public void TriggerLoading()
    {
      ObjectExplorerDataModel dm = ObjectExplorerDM;
      if (dm.CurrentMode == ObjectExplorerMode.Undefined || dm.IsModelPopulated || dm.IsDataModelPopulating)
      {
        return;
      }
      dm.IsDataModelPopulating = true;
      dm.AreUIOperationsAllowed = false;
      ObjectExplorerService.EnterCachedMode();
      StartLoader(TabType.Tree, LoadHierarchy, HierarchyLoaded);
      if (dm.CurrentMode == ObjectExplorerMode.CA_Depts)
      {
        StartLoader(TabType.Users, LoadUsers, UsersLoaded);
      }
    }

    /// <summary>
    /// Refreshes the case cache from the server and loads the tabs again.
    /// </summary>
    public void UpdateCacheAndRefreshData()
    {
      if (ObjectExplorerDM.IsDataModelPopulating)
      {
        return;
      }
      _updateCache = true;
      ObjectExplorerDM.Reset();
      ObjectExplorerDM.IsModelPopulated = false;
      TriggerLoading();
    }

    private void StartLoader(TabType tab, DoWorkEventHandler work, RunWorkerCompletedEventHandler completed)
    {
      BackgroundLoader loader = new BackgroundLoader(tab, work, null, completed);
      _loaders.Add(loader);
      loader.Worker.RunWorkerAsync();
    }

    private void LoadHierarchy(object sender, DoWorkEventArgs args)
    {
      if (_updateCache)
      {
        CaseService.UpdateCache();
      }
      ObjectExplorerDataModel.SetPermissions(ObjectExplorerDM);
      ObjectExplorerDM.PopulateCommonDataBuffers();
      if (ObjectExplorerDM.CurrentMode == ObjectExplorerMode.CA_Depts)
      {
        ObjectExplorerDM.PopulateCADeptsTreeDataBuffers();
      }
    }

    private void LoadUsers(object sender, DoWorkEventArgs args)
    {
      ObjectExplorerDM.PopulateCAUsersDataBuffers();
    }

    private void HierarchyLoaded(object sender, RunWorkerCompletedEventArgs args)
    {
      if (args.Error != null)
      {
        HandleException(args.Error);
      }
      else
      {
        BuildHierarchy();
      }
      LoaderFinished(TabType.Tree);
    }

    private void UsersLoaded(object sender, RunWorkerCompletedEventArgs args)
    {
      if (args.Error != null)
      {
        HandleException(args.Error);
      }
      else
      {
        BuildUsers();
      }
      LoaderFinished(TabType.Users);
    }

    /// <summary>
    /// When the last loader is done, the model counts as loaded (a failed load too, until the next
    /// refresh), the filter is applied again and the active object is selected.
    /// </summary>
    private void LoaderFinished(TabType tab)
    {
      _loaders[tab].IsFinished = true;
      foreach (BackgroundLoader loader in _loaders)
      {
        if (!loader.IsFinished)
        {
          return;
        }
      }
      _loaders.Clear();
      ObjectExplorerService.ExitCachedMode();
      _updateCache = false;

      ObjectExplorerDataModel dm = ObjectExplorerDM;
      foreach (ModelTab modelTab in new ModelTab[] { dm.TreeTab, dm.FlatTab, dm.UsersTab })
      {
        // The tree's items hang below its one root node.
        NodeCollection nodes = modelTab.RootNode.Nodes;
        if (nodes.Count == 1 && nodes[0].NodeType == NodeObjectType.RootNode)
        {
          nodes = nodes[0].Nodes;
        }
        modelTab.NotificationText = nodes.Count == 0 ? MyRes.Get("Data_NoItems") : string.Empty;
      }
      dm.IsModelPopulated = true;
      dm.IsDataModelPopulating = false;
      dm.AreUIOperationsAllowed = true;
      ApplyFilter(dm.FilterText);

      ActiveObjectIDGroup active;
      if (AccApplication.Current.AppContext.ActiveObjectIDs.TryGetValue(dm.Location, out active))
      {
        SelectNode(active.ActiveObjectType, active.ActiveObjectID);
      }
    }

    #endregion

    #region Building the tabs

    /// <summary>
    /// Everything hangs below one root node with the ID -1, which stands for all the explorer
    /// holds: selecting it makes the summary's active object active again (see GetActiveObjectType).
    /// </summary>
    private void BuildHierarchy()
    {
      ObjectExplorerDataModel dm = ObjectExplorerDM;
      Node root = AddContainer(dm.TreeTab.RootNode, NodeObjectType.RootNode, -1, Node.SortFormatStringFirst);
      root.Name = MyRes.Get(GetHeaderKey(dm.CurrentMode));
      root.IsExpanded = true;
      switch (dm.CurrentMode)
      {
        case ObjectExplorerMode.CA_Depts:
          List<CaseEntity> topDepartments = GetTopLevel(dm.Buffer_DeptsTree);
          if (topDepartments.Count > 0)
          {
            _topDepartmentParentID = topDepartments[0].ParentID;
          }
          foreach (CaseEntity department in topDepartments)
          {
            AddDepartment(root, department);
          }
          AddDepartmentsContainer(root, NodeObjectType.UnreviewedDeptContainer, true);
          AddDepartmentsContainer(root, NodeObjectType.UnsupervisedDeptContainer, false);
          AddFlat(dm.Buffer_CasesDeptsExceptions);
          break;

        case ObjectExplorerMode.DA_Cases:
          foreach (CaseEntity caseEntity in dm.Buffer_CasesDeptsExceptions)
          {
            Node caseNode = AddCaseNode(root, caseEntity, NodeObjectType.Case);
            AddFolders(caseNode, caseEntity.ID, true);
          }
          AddFlat(dm.Buffer_CasesDeptsExceptions);
          AddFlat(dm.Buffer_Folders);
          break;

        case ObjectExplorerMode.CADA_Research:
          foreach (CaseEntity folder in GetTopLevel(dm.Buffer_Folders))
          {
            Node folderNode = AddCaseNode(root, folder, NodeObjectType.Folder);
            AddFolders(folderNode, folder.ID, false);
          }
          AddFlat(dm.Buffer_Folders);
          return;
      }

      // Folders that belong to no case or department are gathered at the end of the tree.
      Node unlinked = null;
      foreach (CaseEntity folder in dm.Buffer_Folders)
      {
        if (folder.IsUnLinkedFolder)
        {
          if (unlinked == null)
          {
            unlinked = AddContainer(root, NodeObjectType.UnlinkedFoldersContainer, -1, Node.SortFormatStringLast);
          }
          AddCaseNode(unlinked, folder, NodeObjectType.Folder);
        }
      }
    }

    /// <summary>
    /// Entities whose parent is not in the collection itself: the roots of its hierarchy.
    /// </summary>
    private static List<CaseEntity> GetTopLevel(ICollection<CaseEntity> collection)
    {
      List<CaseEntity> result = new List<CaseEntity>();
      if (collection == null)
      {
        return result;
      }
      HashSet<int> ids = new HashSet<int>();
      foreach (CaseEntity entity in collection)
      {
        ids.Add(entity.ID);
      }
      foreach (CaseEntity entity in collection)
      {
        if (!ids.Contains(entity.ParentID))
        {
          result.Add(entity);
        }
      }
      return result;
    }

    /// <summary>
    /// A department with, below it, its reviewers, exceptions and folders in containers, then its
    /// sub-departments.
    /// </summary>
    private void AddDepartment(Node parent, CaseEntity department)
    {
      ObjectExplorerDataModel dm = ObjectExplorerDM;
      Node node = AddCaseNode(parent, department, NodeObjectType.Department);

      if (dm.Parents_Reviewers.BinarySearch(department.ID) >= 0)
      {
        Node reviewers = AddContainer(node, NodeObjectType.ReviewersContainer, department.ID, Node.SortFormatStringFirst);
        foreach (DeptCasePersonEntity person in dm.GetReviewersForDepartment(dm.Buffer_AllReviewers, department.ID))
        {
          Node reviewer = AddNode(reviewers, Node.NodeFromEntity(person, new Node()),
                                  person.IsGroup ? NodeObjectType.ReviewerGroup : NodeObjectType.Reviewer);
          AddMenuItem(reviewer, !person.IsGroup && dm.CanManageDelegates, ObjectExplorerCommands.ReviewerAssignDelegate, "Presenter_ContextMenu_AssignDelegate");
          AddMenuItem(reviewer, dm.CanGrantUserAccessInAnyCase, ObjectExplorerCommands.ReviewerRemove, "Presenter_ContextMenu_Remove");
        }
      }
      if (dm.Parents_Exceptions.BinarySearch(department.ID) >= 0)
      {
        Node exceptions = AddContainer(node, NodeObjectType.ExceptionsContainer, department.ID, Node.SortFormatStringSecond);
        foreach (CaseEntity exception in dm.GetChildrenForParent(dm.Buffer_Exceptions, department.ID))
        {
          AddCaseNode(exceptions, exception, NodeObjectType.ExceptionDepartment);
        }
      }
      AddFolders(node, department.ID, true);

      if (dm.Parents_Depts.BinarySearch(department.ID) >= 0)
      {
        foreach (CaseEntity child in dm.GetChildrenForParent(dm.Buffer_DeptsTree, department.ID))
        {
          AddDepartment(node, child);
        }
      }
    }

    /// <summary>
    /// Copies of the departments that lack a reviewer (or a supervisor), at the end of the tree.
    /// </summary>
    private void AddDepartmentsContainer(Node root, NodeObjectType containerType, bool unreviewed)
    {
      Node container = null;
      foreach (CaseEntity department in ObjectExplorerDM.Buffer_DeptsTree)
      {
        if (unreviewed ? department.IsUnreviewed : department.IsUnsupervised)
        {
          if (container == null)
          {
            container = AddContainer(root, containerType, -1, Node.SortFormatStringOneButLast);
          }
          AddCaseNode(container, department, NodeObjectType.Department);
        }
      }
    }

    /// <summary>
    /// The folders whose parent is parentID, with their own sub-folders; below a case or a
    /// department they go into a folders container.
    /// </summary>
    private void AddFolders(Node parent, int parentID, bool inContainer)
    {
      ObjectExplorerDataModel dm = ObjectExplorerDM;
      if (dm.Parents_Folders.BinarySearch(parentID) < 0)
      {
        return;
      }
      if (inContainer)
      {
        parent = AddContainer(parent, NodeObjectType.FoldersContainer, parentID, Node.SortFormatStringThird);
      }
      foreach (CaseEntity folder in dm.GetChildrenForParent(dm.Buffer_Folders, parentID))
      {
        if (!folder.IsUnLinkedFolder)
        {
          Node folderNode = AddCaseNode(parent, folder, NodeObjectType.Folder);
          AddFolders(folderNode, folder.ID, false);
        }
      }
    }

    private void AddFlat(ICollection<CaseEntity> entities)
    {
      if (entities == null)
      {
        return;
      }
      foreach (CaseEntity entity in entities)
      {
        NodeObjectType type = entity.FolderType == ALRIDEX.Accelerator.Case.FolderType.Folder ? NodeObjectType.Folder
          : entity.IsException ? NodeObjectType.ExceptionDepartment
          : ObjectExplorerDM.CurrentMode == ObjectExplorerMode.CA_Depts ? NodeObjectType.Department : NodeObjectType.Case;
        AddCaseNode(ObjectExplorerDM.FlatTab.RootNode, entity, type);
      }
    }

    private void BuildUsers()
    {
      ObjectExplorerDataModel dm = ObjectExplorerDM;
      if (dm.Buffer_Persons == null)
      {
        return;
      }
      foreach (DeptCasePersonEntity person in dm.Buffer_Persons)
      {
        Node node = Node.NodeFromEntity(person, new Node());
        node.IsUserReviewer = dm.Buffer_ReviewersIDs != null && dm.Buffer_ReviewersIDs.Contains(person.PrincipalID);
        node.IsUserSupervisor = dm.Buffer_SupervisorsIDs != null && dm.Buffer_SupervisorsIDs.Contains(person.PrincipalID);
        node.IsUserAdmin = dm.Buffer_UserAdminsIDs != null && dm.Buffer_UserAdminsIDs.Contains(person.PrincipalID);
        AddNode(dm.UsersTab.RootNode, node, person.IsGroup ? NodeObjectType.DepartmentUserGroup : NodeObjectType.DepartmentUser);
      }
    }

    /// <summary>
    /// A node for a department, case, exception or folder, with the context menu items the
    /// user's permissions allow.
    /// </summary>
    private Node AddCaseNode(Node parent, CaseEntity entity, NodeObjectType type)
    {
      ObjectExplorerDataModel dm = ObjectExplorerDM;
      Node node = AddNode(parent, Node.NodeFromEntity(entity, new Node()), type);
      switch (type)
      {
        case NodeObjectType.Department:
          AddMenuItem(node, dm.CanAddMonitoredEmployeesAtAll, ObjectExplorerCommands.DepartmentAddMonitoredEmployees, "Presenter_ContextMenu_AddMonitored");
          AddMenuItem(node, dm.CanManageDepartmentUsers, ObjectExplorerCommands.DepartmentAddDepartmentUsers, "Presenter_ContextMenu_AddDU");
          AddMenuItem(node, dm.CanGrantUserAccessInAnyCase, ObjectExplorerCommands.DepartmentAddSupervisors, "Presenter_ContextMenu_AddSupervisors");
          AddMenuItem(node, dm.CanGrantUserAccessInAnyCase, ObjectExplorerCommands.DepartmentCaseAddReviewers, "Presenter_ContextMenu_AddReviewers");
          AddMenuItem(node, dm.CanCreateDepartments && entity.CanContainDepartment, ObjectExplorerCommands.DepartmentCreateNewHere, "Presenter_ContextMenu_NewDepartment");
          AddMenuItem(node, dm.CanCreateDepartments && entity.ParentID != _topDepartmentParentID, ObjectExplorerCommands.DepartmentMoveToTop, "Presenter_ContextMenu_MoveToTop");
          AddMenuItem(node, dm.CanSearchCaptureAtAll, ObjectExplorerCommands.DepartmentCaseFolderCreateSearch, "Presenter_ContextMenu_CreateSearch");
          break;
        case NodeObjectType.ExceptionDepartment:
          AddMenuItem(node, dm.CanGrantUserAccessInAnyException, ObjectExplorerCommands.ExceptionAddReviewers, "Presenter_ContextMenu_AddExcReviewers");
          AddMenuItem(node, dm.CanManageExceptionsAtAll, ObjectExplorerCommands.ExceptionDelete, "Presenter_ContextMenu_Delete");
          break;
        case NodeObjectType.Case:
          AddMenuItem(node, dm.CanCreateDepartments, ObjectExplorerCommands.DepartmentCaseCreateNew, "Presenter_ContextMenu_NewCase");
          AddMenuItem(node, dm.CanGrantUserAccessInAnyCase, ObjectExplorerCommands.DepartmentCaseAddReviewers, "Presenter_ContextMenu_AddReviewers");
          AddMenuItem(node, dm.CanSearchCaptureAtAll, ObjectExplorerCommands.DepartmentCaseFolderCreateSearch, "Presenter_ContextMenu_CreateSearch");
          break;
        case NodeObjectType.Folder:
          AddMenuItem(node, dm.CanSearchCaptureAtAll, ObjectExplorerCommands.DepartmentCaseFolderCreateSearch, "Presenter_ContextMenu_CreateSearch");
          AddMenuItem(node, PermissionsBase.CanDeleteFolder(entity.ID, -1), ObjectExplorerCommands.FolderDelete, "Presenter_ContextMenu_Delete");
          break;
      }
      return node;
    }

    /// <summary>
    /// A container carries the ID of the object it belongs to (-1 at the top of the tree), which
    /// is the ID the active object takes when it is selected.
    /// </summary>
    private static Node AddContainer(Node parent, NodeObjectType type, int ownerID, string sortingFormat)
    {
      Node node = new Node();
      node.NodeID = ownerID;
      node.ParentCaseDeptID = ownerID;
      node.SortingFormat = sortingFormat;
      return AddNode(parent, node, type);
    }

    /// <summary>
    /// Top-level nodes hang below the tab's root node too, so their selections reach the tab.
    /// </summary>
    private static Node AddNode(Node parent, Node node, NodeObjectType type)
    {
      node.NodeType = type;
      node.IconPath = "Data_NodeObject_Icon_" + type;
      node.Parent = parent;
      parent.Nodes.Add(node);
      return node;
    }

    private static void AddMenuItem(Node node, bool allowed, RoutedCommand command, string textKey)
    {
      if (allowed)
      {
        node.ContextMenuList.Add(new ContextMenuItem(command, MyRes.Get(textKey), null));
      }
    }

    #endregion

    #region Active object

    /// <summary>
    /// The kind of active object a node stands for; null for nodes that stand for none (the lists
    /// of delegates, for instance). The root node (ID -1) stands for the summary's active object:
    /// all cases and departments, or in research all folders.
    /// </summary>
    internal static ActiveObjectType? GetActiveObjectType(NodeObjectType nodeType, LocationType location)
    {
      switch (nodeType)
      {
        case NodeObjectType.RootNode:
          return location == LocationType.Research ? ActiveObjectType.Folder : ActiveObjectType.DeptCase;
        case NodeObjectType.Department:
        case NodeObjectType.Case:
          return ActiveObjectType.DeptCase;
        case NodeObjectType.ExceptionDepartment:
          return ActiveObjectType.DeptException;
        case NodeObjectType.Reviewer:
        case NodeObjectType.Supervisor:
        case NodeObjectType.MonitoredEmployee:
        case NodeObjectType.ExceptionReviewer:
        case NodeObjectType.MonitoredException:
        case NodeObjectType.DepartmentUser:
          return ActiveObjectType.User;
        case NodeObjectType.ReviewerGroup:
        case NodeObjectType.SupervisorGroup:
        case NodeObjectType.MonitoredGroup:
        case NodeObjectType.ExceptionReviewerGroup:
        case NodeObjectType.DepartmentUserGroup:
          return ActiveObjectType.UserGroup;
        case NodeObjectType.Folder:
          return ActiveObjectType.Folder;
        case NodeObjectType.ExceptionsContainer:
          return ActiveObjectType.ExceptionsContainer;
        case NodeObjectType.FoldersContainer:
          return ActiveObjectType.FoldersContainer;
        case NodeObjectType.UnreviewedDeptContainer:
          return ActiveObjectType.UnreviewedDeptsContainer;
        case NodeObjectType.UnsupervisedDeptContainer:
          return ActiveObjectType.UnsupervisedDeptsContainer;
        case NodeObjectType.ReviewersContainer:
          return ActiveObjectType.ReviewersContainer;
        case NodeObjectType.ExceptionReviewersContainer:
          return ActiveObjectType.ExceptionReviewersContainer;
        case NodeObjectType.UnlinkedFoldersContainer:
          return ActiveObjectType.UnlinkedFoldersContainer;
        default:
          return null;
      }
    }

    /// <summary>
    /// A selected node becomes the active object of the explorer's location, unless the host
    /// refuses the change; then the context menu command it carries, if any, is dispatched.
    /// </summary>
    private void OnNodeSelectedInTab(ModelTab tab, Node selectedNode, string dispatchCommand, object param)
    {
      tab.SelectedNode = selectedNode;
      if (_isSelectingActiveObject)
      {
        return;
      }
      LocationType location = ObjectExplorerDM.Location;
      ActiveObjectType? objectType = GetActiveObjectType(selectedNode.NodeType, location);
      if (objectType.HasValue && _activeObjectChanger != null)
      {
        if (!_activeObjectChanger.IsOKToChangeActiveObject(this, objectType.Value, selectedNode.NodeID, location))
        {
          return;
        }
        _activeObjectChanger.ChangeActiveObject(this, objectType.Value, selectedNode.NodeID, location, false);
      }
      if (!string.IsNullOrEmpty(dispatchCommand))
      {
        AccApplication.Current.AccUseCaseModuleService.OEContextMenuDispatch(dispatchCommand, param);
      }
    }

    /// <summary>
    /// The explorer follows active object changes made elsewhere for its location.
    /// </summary>
    protected override void OnActiveObjectChanged(object sender, ActiveObjectChangedEventArgs args)
    {
      if (sender != this && args.Location == ObjectExplorerDM.Location)
      {
        SelectNode(args.ObjectType, args.ObjectID);
      }
    }

    private void SelectNode(ActiveObjectType objectType, int objectID)
    {
      Node tabRoot = ObjectExplorerDM.ActiveTab.RootNode;
      Node node = tabRoot.FindNode(objectType, objectID);
      if (node == null && objectType == GetActiveObjectType(NodeObjectType.RootNode, ObjectExplorerDM.Location))
      {
        node = tabRoot.FindNode(NodeObjectType.RootNode, objectID, false);
      }
      if (node == null || node.IsSelected)
      {
        return;
      }
      _isSelectingActiveObject = true;
      try
      {
        node.ExpandParent();
        node.IsSelected = true;
      }
      finally
      {
        _isSelectingActiveObject = false;
      }
    }

    private void OnOERefreshRequested(object sender, OERefreshEventArgs args)
    {
      if (args.Location == ObjectExplorerDM.Location)
      {
        UpdateCacheAndRefreshData();
      }
    }

    #endregion

    #region View operations

    public void ToggleView()
    {
      ObjectExplorerDM.IsContentVisible = !ObjectExplorerDM.IsContentVisible;
      ObjectExplorerDM.IsHeaderVisible = !ObjectExplorerDM.IsContentVisible;
    }

    public void SwitchToTree()
    {
      SwitchTo(TabType.Tree);
    }

    public void SwitchToFlat()
    {
      SwitchTo(TabType.Flat);
    }

    private void SwitchTo(TabType tabType)
    {
      ObjectExplorerDM.ActiveTabType = tabType;
      ObjectExplorerDM.TreeTab.IsTabVisible = tabType == TabType.Tree;
      ObjectExplorerDM.FlatTab.IsTabVisible = tabType == TabType.Flat;
    }

    /// <summary>
    /// Expands the whole tree, or collapses it when it is expanded.
    /// </summary>
    public void ToggleTreeExpand()
    {
      ModelTab tab = ObjectExplorerDM.TreeTab;
      tab.IsExpanded = !tab.IsExpanded;
      SetExpanded(tab.RootNode.Nodes, tab.IsExpanded);
      tab.ECButtonText = MyRes.Get(tab.IsExpanded ? "View_ECButtonText_Collapse" : "View_ECButtonText_Expand");
      tab.ECButtonTextToolTip = MyRes.Get(tab.IsExpanded ? "View_ECButtonText_CollapseToolTip" : "View_ECButtonText_ExpandToolTip");
    }

    private static void SetExpanded(NodeCollection nodes, bool isExpanded)
    {
      foreach (Node node in nodes)
      {
        node.IsExpanded = isExpanded;
        SetExpanded(node.Nodes, isExpanded);
      }
    }

    /// <summary>
    /// Shows in the tree and flat tabs only the nodes whose name holds the text (any case), with
    /// their parents; an empty text shows all.
    /// </summary>
    public void ApplyFilter(string filterText)
    {
      string text = filterText ?? string.Empty;
      ObjectExplorerDM.FilterText = text;
      ObjectExplorerDM.TreeTab.ApplyFilter(text.ToUpper());
      ObjectExplorerDM.FlatTab.ApplyFilter(text.ToUpper());
      ObjectExplorerDM.IsFilterApplied = text.Length > 0;
    }

    public void ApplyUserFilter(string filterText)
    {
      string text = filterText ?? string.Empty;
      ObjectExplorerDM.UsersTab.FilterText = text;
      ObjectExplorerDM.UsersTab.ApplyFilter(text.ToUpper());
      ObjectExplorerDM.IsUserFilterApplied = text.Length > 0;
    }

    #endregion

    #region Commands

    private void BindObjectExplorerCommands(CommandBindingCollection bindings)
    {
      RoutedCommand[] dispatchedCommands =
      {
        ObjectExplorerCommands.DepartmentAddMonitoredEmployees,
        ObjectExplorerCommands.DepartmentAddDepartmentUsers,
        ObjectExplorerCommands.DepartmentAddSupervisors,
        ObjectExplorerCommands.DepartmentCreateNewHere,
        ObjectExplorerCommands.DepartmentCaseCreateNew,
        ObjectExplorerCommands.DepartmentCaseAddReviewers,
        ObjectExplorerCommands.DepartmentCaseFolderCreateSearch,
        ObjectExplorerCommands.ExceptionAddReviewers,
        ObjectExplorerCommands.ReviewerAssignDelegate,
        ObjectExplorerCommands.ExceptionDelete,
        ObjectExplorerCommands.FolderDelete
      };
      foreach (RoutedCommand command in dispatchedCommands)
      {
        bindings.Add(new CommandBinding(command, OnDispatchedCommand, NodeCommandEnabler));
      }
      bindings.Add(new CommandBinding(ObjectExplorerCommands.DepartmentMoveToTop, OnDepartmentMoveToTop, NodeCommandEnabler));
      bindings.Add(new CommandBinding(ObjectExplorerCommands.ReviewerRemove, OnReviewerRemove, NodeCommandEnabler));
      bindings.Add(new CommandBinding(ObjectExplorerCommands.FilterAction, OnFilterAction));
      bindings.Add(new CommandBinding(ObjectExplorerCommands.UserFilterAction, OnUserFilterAction));
    }

    private void NodeCommandEnabler(object sender, CanExecuteRoutedEventArgs args)
    {
      args.CanExecute = args.Parameter is Node && ObjectExplorerDM.AreUIOperationsAllowed;
      args.Handled = true;
    }

    /// <summary>
    /// The node the menu was opened on is selected, and the command goes with it to the
    /// dispatcher under its action name.
    /// </summary>
    private void OnDispatchedCommand(object sender, ExecutedRoutedEventArgs args)
    {
      RoutedCommand command = (RoutedCommand)args.Command;
      Node node = (Node)args.Parameter;
      node.SelectAndDispatch(command.Name.Substring(CommandNamePrefix.Length), GetDispatchParam(command, node));
    }

    /// <summary>
    /// What each receiving presenter takes: a new department goes below the node's ID, a new case
    /// and a new search name the use case that creates them, the others take the node.
    /// </summary>
    private object GetDispatchParam(RoutedCommand command, Node node)
    {
      if (command == ObjectExplorerCommands.DepartmentCreateNewHere)
      {
        return node.NodeID;
      }
      if (command == ObjectExplorerCommands.DepartmentCaseCreateNew)
      {
        return "UC_Cases_CaseManage";
      }
      if (command == ObjectExplorerCommands.DepartmentCaseFolderCreateSearch)
      {
        return ObjectExplorerDM.Location == LocationType.Research ? "UC_Research_Search" : "UC_Cases_Search";
      }
      return node;
    }

    private void OnDepartmentMoveToTop(object sender, ExecutedRoutedEventArgs args)
    {
      Node node = (Node)args.Parameter;
      if (Ask("ContextMenu_MoveDepartmentToTopHeadline", "ContextMenu_MoveDepartmentToTopMessage",
              "ContextMenu_MoveDepartmentToTopAffirm", null, "ContextMenu_MoveDepartmentToTopNegative", null, node.Name) == AccCustomDialogResult.Affirmative)
      {
        ObjectExplorerService.MoveDepartment(node.NodeID, _topDepartmentParentID);
        UpdateCacheAndRefreshData();
      }
    }

    private void OnReviewerRemove(object sender, ExecutedRoutedEventArgs args)
    {
      Node node = (Node)args.Parameter;
      string prefix = node.IsGroup ? "ContextMenu_ReviewerGroupRemove" : "ContextMenu_ReviewerRemove";
      if (Ask(prefix + "Headline", prefix + "Message", "ContextMenu_ReviewerRemoveAffirm", null, "Button_Cancel_Content", null, node.Name) == AccCustomDialogResult.Affirmative)
      {
        ObjectExplorerService.RemoveExceptionReviewerSupervisor(node.ParentCaseDeptID, node.AddressOwnerTargetGroupID, RoleType.DepartmentReviewer, node.IsGroup);
        UpdateCacheAndRefreshData();
      }
    }

    private void OnFilterAction(object sender, ExecutedRoutedEventArgs args)
    {
      ApplyFilter(args.Parameter as string);
    }

    private void OnUserFilterAction(object sender, ExecutedRoutedEventArgs args)
    {
      ApplyUserFilter(args.Parameter as string);
    }

    /// <summary>
    /// Asks the user; with a negative button the dialog offers three answers, else two. The
    /// message gets the names it shows filled in.
    /// </summary>
    private AccCustomDialogResult Ask(string headlineKey, string messageKey, string affirmKey, string negativeKey, string abortKey, string category,
                                      params object[] names)
    {
      return CommonDialogView.ShowDialog(MyRes.Get(headlineKey), string.Format(MyRes.Get(messageKey), names), null, category, false,
        MyRes.Get(affirmKey), negativeKey == null ? null : MyRes.Get(negativeKey), MyRes.Get(abortKey),
        negativeKey == null ? AccCustomDialogButton.AffirmAbort : AccCustomDialogButton.AffirmNegativeAbort,
        AccCustomDialogResult.Abort, AccCustomDialogIcon.Question);
    }

    #endregion

    #region Drag and drop

    /// <summary>
    /// Carries out a drop that ObjectExplorerService.IsDroppable allowed, once the user confirms
    /// it; true when something was changed (the explorer then loads again).
    /// </summary>
    public bool OnNodeDrop(Node draggedNode, Node targetNode)
    {
      if (draggedNode == null || targetNode == null)
      {
        return false;
      }
      AccCustomDialogResult answer;
      switch (draggedNode.NodeType)
      {
        case NodeObjectType.Department:
          if (targetNode.NodeType != NodeObjectType.Department)
          {
            // Dropped on a person, the person is given the department as if dropped on it; on a
            // department's reviewers, each of them is.
            bool added = false;
            foreach (Node person in targetNode.NodeType == NodeObjectType.ReviewersContainer || targetNode.NodeType == NodeObjectType.SupervisorsContainer
                                    ? (IEnumerable<Node>)targetNode.Nodes : new Node[] { targetNode })
            {
              added |= AddPerson(person, draggedNode);
            }
            if (!added)
            {
              return false;
            }
            break;
          }
          if (Ask("DnD_MoveDepartmentHeadline", "DnD_MoveDepartmentMessage", "DnD_AffirmButtonStringMove", null, "DnD_NegativeButtonString",
                     OEDragDropQuestionCategories.DragDropOpsDepartment, draggedNode.Name, targetNode.Name) != AccCustomDialogResult.Affirmative)
          {
            return false;
          }
          ObjectExplorerService.MoveDepartment(draggedNode.NodeID, targetNode.NodeID);
          break;

        case NodeObjectType.ExceptionDepartment:
        case NodeObjectType.MonitoredException:
          if (targetNode.NodeType == NodeObjectType.Department)
          {
            // Moved with its reviewers (affirm) or without them (negative).
            answer = Ask("DnD_ExceptionHeadline", "DnD_ExceptionMessageNoMessages", "DnD_ExceptionMoveAffirmButton", "DnD_ExceptionMoveNegativeButton",
                         "DnD_NegativeButtonString", OEDragDropQuestionCategories.DragDropOpsException, draggedNode.Name, targetNode.Name);
            if (answer == AccCustomDialogResult.Abort)
            {
              return false;
            }
            ObjectExplorerService.MoveException(draggedNode.ExceptionCaseID, draggedNode.AddressOwnerTargetGroupID, draggedNode.ParentCaseDeptID,
                                                targetNode.NodeID, answer == AccCustomDialogResult.Negative);
            break;
          }
          // Dropped on a person, the person becomes its reviewer as if dropped on it.
          if (!AddPerson(targetNode, draggedNode))
          {
            return false;
          }
          break;

        case NodeObjectType.MonitoredEmployee:
        case NodeObjectType.MonitoredGroup:
        case NodeObjectType.Reviewer:
        case NodeObjectType.Supervisor:
        case NodeObjectType.Principal:
        case NodeObjectType.Delegate:
          if (!AddPerson(draggedNode, targetNode))
          {
            return false;
          }
          break;

        default:
          return false;
      }
      UpdateCacheAndRefreshData();
      return true;
    }

    /// <summary>
    /// A person dropped on a department or an exception becomes its reviewer (a group a
    /// department's supervisor), added to the others or as the sole one; dropped on a delegates
    /// list it becomes a delegate.
    /// </summary>
    private bool AddPerson(Node person, Node target)
    {
      AccCustomDialogResult answer;
      switch (target.NodeType)
      {
        case NodeObjectType.Department:
        case NodeObjectType.ExceptionDepartment:
        case NodeObjectType.MonitoredException:
          bool isDepartment = target.NodeType == NodeObjectType.Department;
          string question = (isDepartment ? (person.IsGroup ? "DnD_Supervisor" : "DnD_DepartmentReviewer") : "DnD_ExceptionReviewer")
                            + (person.IsGroup ? "Group" : string.Empty);
          answer = Ask(question + "Headline", question + "Message", "DnD_AffirmButtonStringAdd", "DnD_AffirmButtonStringMake", "DnD_NegativeButtonString",
                       isDepartment ? OEDragDropQuestionCategories.DragDropOpsDepartmentReviewer : OEDragDropQuestionCategories.DragDropOpsExceptionReviewer,
                       person.Name, target.Name);
          if (answer == AccCustomDialogResult.Abort)
          {
            return false;
          }
          return ObjectExplorerService.AddReviewerSupervisor(isDepartment ? target.NodeID : target.ExceptionCaseID, person.PrincipalID,
                                                             person.AddressOwnerTargetGroupID,
                                                             !isDepartment ? RoleType.Exception : person.IsGroup ? RoleType.ComplianceSupervisor : RoleType.DepartmentReviewer,
                                                             person.IsGroup, answer == AccCustomDialogResult.Negative);

        case NodeObjectType.HasTheseDelegatesList:
        case NodeObjectType.DelegateOfList:
          // A delegates list hangs below the person it belongs to.
          bool isDelegate = target.NodeType == NodeObjectType.HasTheseDelegatesList;
          Node owner = target.Parent;
          if (owner == null)
          {
            return false;
          }
          string ownerName = owner.Name;
          if (Ask("DnD_DelegateHeadline", "DnD_DelegateMessage", "DnD_AffirmButtonStringAdd", null, "DnD_NegativeButtonString",
                  OEDragDropQuestionCategories.DragDropOpsDelegate,
                  isDelegate ? person.Name : ownerName, isDelegate ? ownerName : person.Name) != AccCustomDialogResult.Affirmative)
          {
            return false;
          }
          if (isDelegate)
          {
            ObjectExplorerService.AddDelegate(owner.PrincipalID, person.PrincipalID);
          }
          else
          {
            ObjectExplorerService.AddDelegate(person.PrincipalID, owner.PrincipalID);
          }
          return true;

        default:
          return false;
      }
    }

    #endregion

    protected override void Dispose(bool disposing)
    {
      AccApplication.Current.AppContext.OERefreshRequested -= OnOERefreshRequested;
      base.Dispose(disposing);
    }
  }
}
