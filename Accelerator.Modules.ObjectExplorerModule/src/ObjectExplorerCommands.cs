/*
 * Declares the module's fifteen routed commands as shared RoutedCommand instances. Each is created
 * once in a static field and handed out through a get-only static property. A routed command does
 * nothing by itself: WPF routes each call up the element tree from its target until it finds a
 * CommandBinding for that same instance. The handlers of that binding then decide CanExecute and
 * Executed. Anything that raises or handles one of these commands must therefore use these
 * properties, because bindings match commands by object identity.
 */
using System.Windows.Input;
using Accelerator.Client.Common.Application;

namespace Accelerator.Modules.ObjectExplorerModule
{
  public static class ObjectExplorerCommands
  {
    /// <summary>
    /// Each name string becomes the command's Name property, and the owner type links it to this
    /// class. The static initializers run once before the class is first used, so every caller gets
    /// the same instances.
    /// </summary>
    static RoutedCommand _departmentAddMonitoredEmployees = new RoutedCommand("ObjectExplorer_DepartmentAddMonitoredEmployees", typeof (ObjectExplorerCommands));
    static RoutedCommand _departmentAddDepartmentUsers = new RoutedCommand("ObjectExplorer_DepartmentAddDepartmentUsers", typeof (ObjectExplorerCommands));
    static RoutedCommand _departmentAddSupervisors = new RoutedCommand("ObjectExplorer_DepartmentAddSupervisors", typeof (ObjectExplorerCommands));
    static RoutedCommand _departmentCreateNewHere = new RoutedCommand("ObjectExplorer_DepartmentCreateNewHere", typeof (ObjectExplorerCommands));
    static RoutedCommand _departmentMoveToTop = new RoutedCommand("ObjectExplorer_DepartmentMoveToTo", typeof (ObjectExplorerCommands));
    static RoutedCommand _departmentCaseCreateNew = new RoutedCommand("ObjectExplorer_DepartmentCaseCreateNew", typeof (ObjectExplorerCommands));
    static RoutedCommand _departmentCaseAddReviewers = new RoutedCommand("ObjectExplorer_DepartmentCaseAddReviewers", typeof (ObjectExplorerCommands));
    static RoutedCommand _departmentCaseFolderCreateSearch = new RoutedCommand("ObjectExplorer_DepartmentCaseFolderCreateSearch", typeof (ObjectExplorerCommands));
    /// <summary>
    /// The exception and reviewer commands are separate objects from the department ones. A binding
    /// for one never handles another, even when a single control holds bindings for both.
    /// </summary>
    static RoutedCommand _exceptionAddReviewers = new RoutedCommand("ObjectExplorer_ExceptionAddReviewers", typeof(ObjectExplorerCommands));
    static RoutedCommand _reviewerAssignDelegate = new RoutedCommand("ObjectExplorer_ReviewerAssignDelegate", typeof(ObjectExplorerCommands));
    static RoutedCommand _reviewerRemove = new RoutedCommand("ObjectExplorer_ReviewerRemove", typeof(ObjectExplorerCommands));
    /// <summary>
    /// The delete commands have no built-in confirmation; any prompt or check must come from the
    /// Executed or CanExecute handler bound to them.
    /// </summary>
    static RoutedCommand _exceptionDelete = new RoutedCommand("ObjectExplorer_ExceptionDelete", typeof(ObjectExplorerCommands));
    static RoutedCommand _folderDelete = new RoutedCommand("ObjectExplorer_FolderDelete", typeof(ObjectExplorerCommands));
    /// <summary>
    /// The two filter commands are distinct instances, so a CommandBinding for FilterAction does
    /// not respond when UserFilterAction is raised.
    /// </summary>
    static RoutedCommand _filterAction = new RoutedCommand("ObjectExplorer_FilterAction", typeof(ObjectExplorerCommands));
    static RoutedCommand _userFilterAction = new RoutedCommand("ObjectExplorer_UserFilterAction", typeof(ObjectExplorerCommands));

    /// <summary>
    /// The properties have getters only, so no caller can replace an instance and leave existing
    /// bindings pointing at a command nobody raises.
    /// </summary>
    public static RoutedCommand DepartmentAddMonitoredEmployees
    {
      get { return _departmentAddMonitoredEmployees; }
    }

    public static RoutedCommand DepartmentAddDepartmentUsers
    {
      get { return _departmentAddDepartmentUsers; }
    }

    public static RoutedCommand DepartmentAddSupervisors
    {
      get { return _departmentAddSupervisors; }
    }

    public static RoutedCommand DepartmentCreateNewHere
    {
      get { return _departmentCreateNewHere; }
    }

    public static RoutedCommand DepartmentMoveToTop
    {
      get { return _departmentMoveToTop; }
    }

    public static RoutedCommand DepartmentCaseCreateNew
    {
      get { return _departmentCaseCreateNew; }
    }

    public static RoutedCommand DepartmentCaseAddReviewers
    {
      get { return _departmentCaseAddReviewers; }
    }

    public static RoutedCommand DepartmentCaseFolderCreateSearch
    {
      get { return _departmentCaseFolderCreateSearch; }
    }
    public static RoutedCommand ExceptionAddReviewers
    {
      get { return _exceptionAddReviewers; }      
    }

    public static RoutedCommand ReviewerAssignDelegate
    {
      get { return _reviewerAssignDelegate; }      
    }

    public static RoutedCommand ReviewerRemove
    {
      get { return _reviewerRemove; }
    }

    public static RoutedCommand ExceptionDelete
    {
      get { return _exceptionDelete; }
    }

    public static RoutedCommand FolderDelete
    {
      get { return _folderDelete; }
    }
    /// <summary>
    /// Every read returns the same object. That lets a binding registered early still match an
    /// invocation made much later.
    /// </summary>
    public static RoutedCommand FilterAction
    {
      get { return _filterAction; }
    }

    public static RoutedCommand UserFilterAction
    {
      get { return _userFilterAction; }
    }
  }
}
