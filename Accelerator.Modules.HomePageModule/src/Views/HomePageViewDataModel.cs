/*
 * Holds the state that the Home Page view binds to. This includes the command object, department
 * review summaries, escalations, one collection and one status string per task category, tab and
 * pod visibility flags, administrative permission flags, and loading, paging and tab state. Almost
 * every setter stores the new value and then calls SendPropertyChanged from the base
 * AccViewDataModel with the property's own name, so a bound view re-reads it. A few members raise
 * no notification: TestString, Mode, CasesList, NumCasesToShowOnHomePage, NumCasesOptionsList and
 * CanSelectNumCases. The small Task class at the end groups a miscellaneous task entity with its
 * summary type and an untyped list.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Accelerator.Client.Common.Application;
using Accelerator.Client.Common;
using ALRIDEX.Accelerator.Interfaces;
using ALRIDEX.Accelerator.Interfaces.ClientEntities;


namespace Accelerator.Modules.HomePageModule.Views
{
	/// <summary>
	/// Instances of HomePageViewDataModel represent the data associated with the Home Page
	/// Main View.
	/// </summary>
    public class HomePageViewDataModel : AccViewDataModel
    {
        #region Public properties

        /// <summary>
        /// Starts null and stays null until a caller assigns the command object, so bindings to
        /// commands resolve to nothing before then.
        /// </summary>
        HomePageViewCommands _viewCommands;
        public HomePageViewCommands ViewCommands
        {
            get => _viewCommands;
            set
            {
                _viewCommands = value;
                // The string passed to SendPropertyChanged must match the property name exactly,
                // because bindings find the property by that text. Renaming a property without
                // changing its literal leaves the view showing stale values, and the compiler does
                // not catch the mismatch.
                SendPropertyChanged("ViewCommands");
            }
        }

        /// <summary>
        /// The setter stores the value without SendPropertyChanged, so a view that has already read
        /// TestString does not see later assignments.
        /// </summary>
        string _testString;
        public string TestString
        {
            get => _testString;
            set
            {
                 _testString = value;
            }
        }

        /// <summary>
        /// The AccDataField wrapper is created here, so Departments is never null before the first
        /// load. Assigning a new wrapper raises "Departments", but changes made inside the existing
        /// wrapper do not go through this setter.
        /// </summary>
        AccDataField<DepartmentReviewSummaryCollection> _departments = new AccDataField<DepartmentReviewSummaryCollection>();
        public AccDataField<DepartmentReviewSummaryCollection> Departments
        {
            get =>_departments;
            set { _departments = value; SendPropertyChanged("Departments"); }
        }

        /// <summary>
        /// Adding or removing items on the existing ObservableCollection raises collection-change
        /// events by itself. Assigning a whole new collection goes through this setter, which
        /// raises "Escalations" so the view binds to the new instance rather than the old one.
        /// </summary>
        ObservableCollection<ALRIDEX.Accelerator.Interfaces.ClientEntities.EscalationEntity> _escalations = new ObservableCollection<ALRIDEX.Accelerator.Interfaces.ClientEntities.EscalationEntity>();
        public ObservableCollection<ALRIDEX.Accelerator.Interfaces.ClientEntities.EscalationEntity> Escalations
        {
            get => _escalations;
            set { _escalations = value; SendPropertyChanged("Escalations"); }
        }

        /// <summary>
        /// Reviewers is a plain List, so adding items to the existing list notifies nothing; only
        /// assigning a new list through the setter updates the view. It is built by copying an
        /// empty list, so it starts with zero items.
        /// </summary>
        List<DepartmentReviewSummaryEntity> _reviewers = new List<DepartmentReviewSummaryEntity>(new List<DepartmentReviewSummaryEntity>());
        public List<DepartmentReviewSummaryEntity> Reviewers
        {
            get => _reviewers;
            set { _reviewers = value; SendPropertyChanged("Reviewers"); }
        }

        /// <summary>
        /// Starts true, so the collapsible region begins collapsed until something sets it false.
        /// </summary>
        bool _isCollapsed = true;
        public bool IsCollapsed
        {
            get => _isCollapsed;
			set { _isCollapsed = value; SendPropertyChanged("IsCollapsed"); }
		}

        /// <summary>
        /// Starts at 0 until a department ID is stored, so code comparing against it sees 0 on the
        /// first comparison.
        /// </summary>
        int _previousDeptID = 0;
        public int PreviousDeptID
        {
            get => _previousDeptID;
            set { _previousDeptID = value; SendPropertyChanged("PreviousDeptID"); }
        }

        /// <summary>
        /// Like the other task collections below, this starts empty rather than null, so views can
        /// bind and enumerate before any data arrives.
        /// </summary>
        ObservableCollection<CustomerTasksEntity> _customerTasks = new ObservableCollection<CustomerTasksEntity>();
        public ObservableCollection<CustomerTasksEntity> CustomerTasks
        {
            get => _customerTasks;
            set { _customerTasks = value; SendPropertyChanged("CustomerTasks"); }
        }

        /// <summary>
        /// SearchesTask, ExportTask, ProductionsTask and AnalyticsTask each start as a fresh
        /// MiscTasksEntity, so bindings to their members never hit a null parent.
        /// </summary>
        ObservableCollection<TasksEntity> _searchTasks = new ObservableCollection<TasksEntity>();
        public ObservableCollection<TasksEntity> SearchTasks
        {
            get => _searchTasks;
            set { _searchTasks = value; SendPropertyChanged("SearchTasks"); }
        }

        ObservableCollection<TasksEntity> _exportTasks = new ObservableCollection<TasksEntity>();
        public ObservableCollection<TasksEntity> ExportTasks
        {
            get => _exportTasks;
            set { _exportTasks = value; SendPropertyChanged("ExportTasks"); }
        }

        ObservableCollection<TasksEntity> _productionTasks = new ObservableCollection<TasksEntity>();
        public ObservableCollection<TasksEntity> ProductionTasks
        {
            get => _productionTasks;
            set { _productionTasks = value; SendPropertyChanged("ProductionTasks"); }
        }
        /// <summary>
        /// This collection holds AnalyticsSummaryEntity items, not TasksEntity like the search,
        /// export and production collections, so code that fills or reads it needs the other type.
        /// </summary>
        ObservableCollection<AnalyticsSummaryEntity> _analyticsTasks = new ObservableCollection<AnalyticsSummaryEntity>();
        public ObservableCollection<AnalyticsSummaryEntity> AnalyticsTasks
        {
            get => _analyticsTasks;
            set { _analyticsTasks = value; SendPropertyChanged("AnalyticsTasks"); }
        }

        /// <summary>
        /// Holds MiscTasksEntity items, the same type as the four single-task properties that
        /// follow.
        /// </summary>
        ObservableCollection<MiscTasksEntity> _tasksList = new ObservableCollection<MiscTasksEntity>();
        public ObservableCollection<MiscTasksEntity> TasksList
        {
            get => _tasksList;
            set { _tasksList = value; SendPropertyChanged("TasksList");}
        }

        MiscTasksEntity _searchesTask = new MiscTasksEntity();
        public MiscTasksEntity SearchesTask
        {
            get => _searchesTask;
            set { _searchesTask = value; SendPropertyChanged("SearchesTask"); }
        }
        /// <summary>
        /// Each status string starts as an empty string rather than null, so the bound text shows
        /// blank until a status is assigned.
        /// </summary>
        string _searchesStatus = string.Empty;
        public string SearchesStatus
        {
            get => _searchesStatus;
            set { _searchesStatus = value; SendPropertyChanged("SearchesStatus"); }
        }

        string _productionsStatus = string.Empty;
        public string ProductionsStatus
        {
            get => _productionsStatus;
            set { _productionsStatus = value; SendPropertyChanged("ProductionsStatus"); }
        }

        string _exportsStatus = string.Empty;
        public string ExportsStatus
        {
            get => _exportsStatus;
            set { _exportsStatus = value; SendPropertyChanged("ExportsStatus"); }
        }

        string _analyticsStatus = string.Empty;
        public string AnalyticsStatus
        {
            get => _analyticsStatus;
            set { _analyticsStatus = value; SendPropertyChanged("AnalyticsStatus"); }
        }




        MiscTasksEntity _exportTask = new MiscTasksEntity();
        public MiscTasksEntity ExportTask
        {
            get => _exportTask;
            set { _exportTask = value; SendPropertyChanged("ExportTask"); }
        }

        MiscTasksEntity _productionsTask = new MiscTasksEntity();
        public MiscTasksEntity ProductionsTask
        {
            get => _productionsTask;
            set { _productionsTask = value; SendPropertyChanged("ProductionsTask"); }
        }

        MiscTasksEntity _analyticsTask = new MiscTasksEntity();
        public MiscTasksEntity AnalyticsTask
        {
            get => _analyticsTask;
            set { _analyticsTask = value; SendPropertyChanged("AnalyticsTask"); }
        }
        

        /// <summary>
        /// Every tab flag starts false, so each tab stays hidden until something explicitly sets
        /// its flag true.
        /// </summary>
        bool _canShowReviewTab = false;
        public bool CanShowReviewTab
        {
            get => _canShowReviewTab;
            set { _canShowReviewTab = value; SendPropertyChanged("CanShowReviewTab"); }
        }

        bool _canShowEscalationsTab = false;
        public bool CanShowEscalationsTab
        {
            get => _canShowEscalationsTab;
            set { _canShowEscalationsTab = value; SendPropertyChanged("CanShowEscalationsTab"); }
        }

        bool _canShowMiscTasksTab = false;
        public bool CanShowMiscTasksTab
        {
            get => _canShowMiscTasksTab;
            set { _canShowMiscTasksTab = value; SendPropertyChanged("CanShowMiscTasksTab"); }
        }

        bool _canShowProductionTab = false;
        public bool CanShowProductionTab
        {
            get => _canShowProductionTab;
            set { _canShowProductionTab = value; SendPropertyChanged("CanShowProductionTab"); }
        }

        bool _canShowSearchesTab = false;
        public bool CanShowSearchesTab
        {
            get => _canShowSearchesTab;
            set { _canShowSearchesTab = value; SendPropertyChanged("CanShowSearchesTab"); }
        }

        bool _canShowExportTab = false;
        public bool CanShowExportTab
        {
            get => _canShowExportTab;
            set { _canShowExportTab = value; SendPropertyChanged("CanShowExportTab"); }
        }


        bool _canShowAnalyticsTab = false;
        public bool CanShowAnalyticsTab
        {
            get => _canShowAnalyticsTab;
            set { _canShowAnalyticsTab = value; SendPropertyChanged("CanShowAnalyticsTab"); }
        }

        /// <summary>
        /// Also starts false, so the "nothing to monitor" state is not displayed until it is set.
        /// </summary>
        bool _canDisplayNothingToMonitor = false;
        public bool CanDisplayNothingToMonitor
        {
            get => _canDisplayNothingToMonitor;
            set { _canDisplayNothingToMonitor = value; SendPropertyChanged("CanDisplayNothingToMonitor"); }
        }
        /// <summary>
        /// Starts null, so readers of AdminPreferences must handle the null case before preferences
        /// are loaded.
        /// </summary>
        AdminPreferences _adminPreferences  = null;
        public AdminPreferences AdminPreferences
        {
            get => _adminPreferences;
            set { _adminPreferences = value; SendPropertyChanged("AdminPreferences"); }
        }
        /// <summary>
        /// Mode is an auto-property with no change notification, so the view does not learn of a
        /// new value unless something else makes it re-read.
        /// </summary>
        public SummaryMode Mode { get; set; }
        /// <summary>
        /// Starts empty. The setter raises no notification, and neither does adding to the list in
        /// place.
        /// </summary>
        List<int> _casesList = new List<int>();
        public List<int> CasesList
        {
            get => _casesList;
            set => _casesList = value;
        }

        /// <summary>
        /// Like the other permission flags below, this starts false, so each administrative action
        /// stays unavailable until it is set true.
        /// </summary>
        bool _canManageArchives = false;
        public bool CanManageArchives
        {
            get => _canManageArchives;
            set { _canManageArchives = value; SendPropertyChanged("CanManageArchives"); }
        }

        bool _canManageDepartmentUsers = false;
        public bool CanManageDepartmentUsers
        {
            get => _canManageDepartmentUsers;
            set { _canManageDepartmentUsers = value; SendPropertyChanged("CanManageDepartmentUsers"); }
        }

        bool _canManageMarksAndTags = false;
        public bool CanManageMarksAndTags
        {
            get => _canManageMarksAndTags;
            set { _canManageMarksAndTags = value; SendPropertyChanged("CanManageMarksAndTags"); }
        }

        bool _canManageCustodians = false;
        public bool CanManageCustodians
        {
            get => _canManageCustodians;
            set { _canManageCustodians = value; SendPropertyChanged("CanManageCustodians"); }
        }

        bool _canManageMonitoredEmployees = false;
        public bool CanManageMonitoredEmployees
        {
            get => _canManageMonitoredEmployees;
            set { _canManageMonitoredEmployees = value; SendPropertyChanged("CanManageMonitoredEmployees"); }
        }

        bool _canManageApplicationSearches = false;
        public bool CanManageApplicationSearches
        {
            get => _canManageApplicationSearches;
            set { _canManageApplicationSearches = value; SendPropertyChanged("CanManageApplicationSearches"); }
        }

        bool _canManageAddressManager = false;
        public bool CanManageAddressManager
        {
            get => _canManageAddressManager;
            set { _canManageAddressManager = value; SendPropertyChanged("CanManageAddressManager"); }
        }

        bool _canManageEmployeesAndGroups = false;
        public bool CanManageEmployeesAndGroups
        {
            get => _canManageEmployeesAndGroups;
            set { _canManageEmployeesAndGroups = value; SendPropertyChanged("CanManageEmployeesAndGroups"); }
        }

        /// <summary>
        /// Both the property and its notification literal use the spelling CanManageSytemSettings,
        /// so a binding must use that exact spelling to resolve.
        /// </summary>
        bool _canManageSytemSettings = false;
        public bool CanManageSytemSettings
        {
            get => _canManageSytemSettings;
            set { _canManageSytemSettings = value; SendPropertyChanged("CanManageSytemSettings"); }
        }

        bool _canImportConfigData = false;
        public bool CanImportConfigData
        {
            get => _canImportConfigData;
            set { _canImportConfigData = value; SendPropertyChanged("CanImportConfigData"); }
        }

        bool _canManageSchedules = false;
        public bool CanManageSchedules
        {
            get => _canManageSchedules;
            set { _canManageSchedules = value; SendPropertyChanged("CanManageSchedules"); }
        }

        bool _canMonitorSearches = false;
        public bool CanMonitorSearches
        {
            get => _canMonitorSearches;
            set { _canMonitorSearches = value; SendPropertyChanged("CanMonitorSearches"); }
        }

        bool _canManageReviewComments = false;
        public bool CanManageReviewComments
        {
            get => _canManageReviewComments;
            set { _canManageReviewComments = value; SendPropertyChanged("CanManageReviewComments"); }
        }

        bool _canManageReviewStatuses = false;
        public bool CanManageReviewStatuses
        {
            get => _canManageReviewStatuses;
            set { _canManageReviewStatuses = value; SendPropertyChanged("CanManageReviewStatuses"); }
        }

        bool _canManageHotwords = false;
        public bool CanManageHotwords
        {
            get => _canManageHotwords;
            set { _canManageHotwords = value; SendPropertyChanged("CanManageHotwords"); }
        }

        bool _canManageRoleAssignment = false;
        public bool CanManageRoleAssignment
        {
            get => _canManageRoleAssignment;
            set { _canManageRoleAssignment = value; SendPropertyChanged("CanManageRoleAssignment"); }
        }

        bool _canManageRoles = false;
        public bool CanManageRoles
        {
            get => _canManageRoles;
            set { _canManageRoles = value; SendPropertyChanged("CanManageRoles"); }
        }

        /// <summary>
        /// The pod visibility flags all start false, so each pod is hidden until its flag is set.
        /// </summary>
        bool _canShowSearchesPod = false;
        public bool CanShowSearchesPod
        {
            get => _canShowSearchesPod;
            set { _canShowSearchesPod = value; SendPropertyChanged("CanShowSearchesPod"); }
        }

        bool _canShowConfigurationPod = false;
        public bool CanShowConfigurationPod
        {
            get => _canShowConfigurationPod;
            set { _canShowConfigurationPod = value; SendPropertyChanged("CanShowConfigurationPod"); }
        }
        bool _canShowReviewPod = false;
        public bool CanShowReviewPod
        {
            get => _canShowReviewPod;
            set { _canShowReviewPod = value; SendPropertyChanged("CanShowReviewPod"); }
        }

        bool _canShowSecurityPod = false;
        public bool CanShowSecurityPod
        {
            get => _canShowSecurityPod;
            set { _canShowSecurityPod = value; SendPropertyChanged("CanShowSecurityPod"); }
        }



        /// <summary>
        /// Unlike Departments, this wrapper is not created here and stays null until assigned. Code
        /// reading CancelBackGroundJob must therefore check for null first.
        /// </summary>
        AccDataField<bool> _cancelBackGroundJob;
        public AccDataField<bool> CancelBackGroundJob
        {
            get => _cancelBackGroundJob;
            set { _cancelBackGroundJob = value; SendPropertyChanged("CancelBackGroundJob"); }
        }

        /// <summary>
        /// NumCasesToShowOnHomePage, NumCasesOptionsList and CanSelectNumCases are auto-properties
        /// with no notification. They start at 0, null and false, and the view sees later changes
        /// only if it re-reads them.
        /// </summary>
        public int NumCasesToShowOnHomePage { get; set; }

        /// <summary>
        /// The dictionary is not created here, so it is null until assigned and must be checked
        /// before enumerating or indexing.
        /// </summary>
        public Dictionary<int, int> NumCasesOptionsList { get; set; }

        public bool CanSelectNumCases { get; set; } = false;
        /// <summary>
        /// Starts with the value "UC_Home_Summary" and keeps it until a caller assigns another
        /// name, which raises "DefaultView".
        /// </summary>
        string _defaultView = "UC_Home_Summary";
        public string DefaultView
        {
            get => _defaultView;
            set { _defaultView = value; SendPropertyChanged("DefaultView"); }
        }

        /// <summary>
        /// Starts null until review status marks are assigned.
        /// </summary>
        SummaryMarksEntity _reviewingStatuses;
        public SummaryMarksEntity ReviewingStatuses
        {
            get => _reviewingStatuses;
            set { _reviewingStatuses = value; SendPropertyChanged("ReviewingStatuses"); }
        }

        /// <summary>
        /// Starts false. Setting it raises "LoadingData", so a bound progress indicator can follow
        /// each change.
        /// </summary>
        bool _loadingData = false;
        public bool LoadingData
        {
            get => _loadingData;
            set { _loadingData = value; SendPropertyChanged("LoadingData"); }
        }

        /// <summary>
        /// Starts at 0, and every assignment raises "ActiveTab", including one that sets the value
        /// it already holds.
        /// </summary>
        private int _activeTab = 0;
        public int ActiveTab
        {
            get => _activeTab;
            set { _activeTab = value; SendPropertyChanged("ActiveTab"); }
        }

        #endregion

    }
    /// <summary>
    /// Because this class is named Task, any file that imports both this namespace and
    /// System.Threading.Tasks must qualify which Task it means. It holds plain data and raises no
    /// change notifications.
    /// </summary>
    public class Task
    {
        /// <summary>
        /// The empty constructor leaves every property at its default, so MyProperty is 0, Type is
        /// the enum's zero value, and both references are null.
        /// </summary>
        public Task()
        {
        }
        public int MyProperty { get; set; }
        public MiscTasksEntity TaskEntity { get; set; }
        public TaskSummaryType Type { get; set; }
        /// <summary>
        /// GenericList is typed as object, so callers must cast it back to whatever collection type
        /// they stored, and a wrong cast fails at run time.
        /// </summary>
        public object GenericList { get; set; }
    }
}
