/*
 * Keeps the state of the employee and employee group screen in AccDataField wrappers, each exposed
 * through a property whose setter stores the new wrapper and raises a change notification under
 * that property's name. The constructor creates every wrapper with a starting value before any
 * data is loaded, so a binding always finds a field object. It also builds the validators once.
 * Most of them bind by string path into ActiveEmployeeAndGroup.Data, and all of them are added to
 * one of two collections, one for employee records and one for group records.
 */
using System.Collections.ObjectModel;
using Accelerator.Client.Common;
using Accelerator.Client.Common.Application;
using Accelerator.Client.Common.Controls;
using ALRIDEX.Accelerator.Interfaces;

namespace Accelerator.Modules.EmployeeTargetManagementModule.Views
{
    #region EmployeeManagementSummaryDataModel
    /// <summary>
    /// Data behind the employee management screen: the list, the selected and active record, the
    /// current activity, the filter criteria for each sub-list, and two validator sets, one for
    /// employees and one for groups.
    /// </summary>
    public class EmployeeManagementSummaryDataModel : AccViewDataModel
    {
        /// <summary>
        /// CurrentActivity holds one of these values and starts at ViewNothing. Each of the two
        /// record kinds, employee and employee group, has a view, an edit and a create value.
        /// </summary>
        public enum EmployeeManagementActivity
        {
            ViewNothing,
            ViewEmployee,
            EditEmployee,
            CreateEmployee,
            ViewEmployeeGroup,
            EditEmployeeGroup,
            CreateEmployeeGroup
        }

        /// <summary>
        /// Apart from Employee_General, which is 0, the values are distinct bits, so they can be
        /// combined. Employee_General contributes no bit when combined.
        /// </summary>
        public enum EmployeeInfoToFetch
        {
            Employee_General = 0,
            /// <summary>
            /// A combined request ORs the bits, so asking for department membership and permission
            /// history gives 1 | 8 = 9. The enum has no Flags attribute, so ToString on 9 gives "9"
            /// rather than the member names. Enum.HasFlag(Employee_General) is true for every
            /// value, because the flag is 0.
            /// </summary>
            Employee_DeptMembership = 1,
            Employee_GroupMembership = 2,
            Employee_DeptHistory = 4,
            Employee_PermHistory = 8,
        };


        /// <summary>
        /// Unlike the members below, these two are plain values, not AccDataField wrappers, and
        /// they stay null until their setters are called.
        /// </summary>
        private EmployeeSummaryViewCommands _viewCommands;
        private string _presenterUseCase;
        
        private AccDataField<ObservableCollection<EmployeeAndGroupBasicEntity>> _EmployeeAndGroupList;
        /// <summary>
        /// The selected record is the basic list entity. The active record below is the detailed
        /// entity, and the validators read their values from it by path.
        /// </summary>
        private AccDataField<EmployeeAndGroupBasicEntity> _selectedEmployeeAndGroup;
        private AccDataField<EmployeeAndGroupDetailedBaseEntity> _activeEmployeeAndGroup;
        private AccDataField<EmployeeManagementActivity> _currentActivity;
        private AccDataField<ObservableCollection<EmployeeAndGroupBasicEntity>> _selectedEmployeesInGroupList;
        /// <summary>
        /// Holds the combination of EmployeeInfoToFetch bits to request for the active employee.
        /// </summary>
        private AccDataField<EmployeeInfoToFetch> _employeeInfoToFetch;

        /// <summary>
        /// The main list is filtered by EmployeeAndGroupCriteria. Each of the four sub-lists gets
        /// its own StringOnlyFilterCriteria.
        /// </summary>
        private AccDataField<EmployeeAndGroupCriteria> _employeeAndEmployeeGroupCriteria;
        private AccDataField<StringOnlyFilterCriteria> _employeeDeptMembershipFilterCriteria;
        private AccDataField<StringOnlyFilterCriteria> _employeeGroupMembershipFilterCriteria;
        private AccDataField<StringOnlyFilterCriteria> _employeeDeptHistoryFilterCriteria;
        private AccDataField<StringOnlyFilterCriteria> _employeePermissionFilterCriteria;
        
        /// <summary>
        /// Both collections are created by field initializers, which run before the constructor
        /// body, so the Add calls there always have a collection to add to.
        /// </summary>
        private AccValidationCollection _employeevalidators = new AccValidationCollection();
        private AccValidationCollection _employeegroupvalidators = new AccValidationCollection();
        
        public EmployeeManagementSummaryDataModel()
        {
            // The list field starts with no collection, while the selected-members field below
            // starts with an empty one. Code reading EmployeeAndGroupList.Data before it is loaded
            // must allow for null.
            this.EmployeeAndGroupList = new AccDataField<ObservableCollection<EmployeeAndGroupBasicEntity>>();

            // These two fields start with no Data, so code that reads them must allow for null
            // until a record is chosen.
            this.SelectedEmployeeAndGroup = new AccDataField<EmployeeAndGroupBasicEntity>();
            this.ActiveEmployeeAndGroup = new AccDataField<EmployeeAndGroupDetailedBaseEntity>();
            this.CurrentActivity = new AccDataField<EmployeeManagementActivity>(EmployeeManagementActivity.ViewNothing);
            // A separate, empty collection, not shared with any other field.
            this.SelectedEmployeesInGroupList = new AccDataField<ObservableCollection<EmployeeAndGroupBasicEntity>>(new ObservableCollection<EmployeeAndGroupBasicEntity>());

            // Starts at Employee_General, which is 0, so no extra bits are requested.
            this.EmpInfoToFetch = new AccDataField<EmployeeInfoToFetch>(EmployeeInfoToFetch.Employee_General);
            
            // The EmployeeAndGroupCriteria constructor calls Clear, so the main filter starts with
            // the type at IndividualsAndGroups and both state filters at All.
            this.EmployeeAndEmployeeGroupCriteria = new AccDataField<EmployeeAndGroupCriteria>(new EmployeeAndGroupCriteria());
            // Each sub-list gets its own instance, so typing filter text for one list does not
            // change another.
            this.EmployeeDeptMembershipFilterCriteria = new AccDataField<StringOnlyFilterCriteria>(new StringOnlyFilterCriteria());
            this.EmployeeGroupMembershipFilterCriteria = new AccDataField<StringOnlyFilterCriteria>(new StringOnlyFilterCriteria());
            this.EmployeeDeptHistoryFilterCriteria = new AccDataField<StringOnlyFilterCriteria>(new StringOnlyFilterCriteria());
            this.EmployeePermissionFilterCriteria = new AccDataField<StringOnlyFilterCriteria>(new StringOnlyFilterCriteria());
 
            //Employee validation
            Valid_DisplayName = new AccStringValidation(this, "ActiveEmployeeAndGroup.Data.DisplayName", @"tblAddressUser.DisplayName", MyRes.Get("View_DisplayName_Text"), ValidateSeverity.Error, string.Empty);
            // Employee validators bind by path into ActiveEmployeeAndGroup.Data, so they follow
            // whatever record is active. The second argument ties each one to a table column.
            Valid_EmailAddresses = new AccStringValidation(this, "ActiveEmployeeAndGroup.Data.Addresses", @"tblAddress.Address", MyRes.Get("EmailAddresses"), ValidateSeverity.Warning, MyRes.Get("EmailAddressesReqForMonitoring_Text"));
            // Both Warning validators pass a resource text as the last argument, while every Error
            // validator in this constructor passes string.Empty.
            Valid_WindowsUsername = new AccStringValidation(this, "ActiveEmployeeAndGroup.Data.PrincipalLogin", @"tblPrincipal.PrincipalLogin", MyRes.Get("View_WindowsUserName_Text"), ValidateSeverity.Warning, MyRes.Get("WindowsUsernameReqForAuth_Text"));
            // These two use AccValidation with no binding path, so only the column and label are
            // given here.
            Valid_DominoUsername = new AccValidation(@"tblAddressUser.LotusUserID", MyRes.Get("View_DominoUserName_Text"));
            // These two are typed AccValidation, not AccStringValidation, which is why their
            // properties below have a different type.
            Valid_EmployeeID = new AccValidation(@"tblAddressUser.EmployeeID", MyRes.Get("View_EmployeeID_Text"));

            // Employeevalidators exposes this set. Each validator is also reachable through its
            // own Valid_ property.
            _employeevalidators.Add(Valid_DisplayName);
            // The collection keeps the order of the Add calls: display name first, employee ID
            // last.
            _employeevalidators.Add(Valid_EmailAddresses);
            _employeevalidators.Add(Valid_WindowsUsername);
            _employeevalidators.Add(Valid_DominoUsername);
            _employeevalidators.Add(Valid_EmployeeID);

            //Employee Group validation
            Valid_GroupName = new AccStringValidation(this, "ActiveEmployeeAndGroup.Data.GroupName", "tblTargetGroup.Name", MyRes.Get("View_Name_Text"), ValidateSeverity.Error, string.Empty);
            // Sync setting validators pass an empty column name, since these values are not tied
            // to a single table column.
            Valid_ADFilter = new AccStringValidation(this, "ActiveEmployeeAndGroup.Data.SyncPath_LDAPQuery", string.Empty, MyRes.Get("View_SearchFilter_Text"), ValidateSeverity.Error, string.Empty);
            // The search root and ADsPath validators bind to separate sync properties of the same
            // active record as the search filter above.
            Valid_ADRoot = new AccStringValidation(this, "ActiveEmployeeAndGroup.Data.SyncBase_LDAPQuery", string.Empty, MyRes.Get("View_SearchRoot_Text"), ValidateSeverity.Error, string.Empty);
            Valid_ADsPath = new AccStringValidation(this, "ActiveEmployeeAndGroup.Data.SyncPath_LDAPContainer", string.Empty, MyRes.Get("View_ADsPath_Text"), ValidateSeverity.Error, string.Empty);
            // Valid_WindowsGroupName and Valid_DominoGroupName reuse the generic name label, the
            // same one as Valid_GroupName, so messages from all three read alike.
            Valid_WindowsGroupName = new AccStringValidation(this, "ActiveEmployeeAndGroup.Data.SyncPath_NTGroup", string.Empty, MyRes.Get("View_Name_Text"), ValidateSeverity.Error, string.Empty);
            // The Domino filter, root and group name repeat the AD pattern with the same labels,
            // so their messages read the same as the AD ones and do not say which directory they
            // belong to.
            Valid_DominoFilter = new AccStringValidation(this, "ActiveEmployeeAndGroup.Data.SyncPath_DominoLDAPQuery", string.Empty, MyRes.Get("View_SearchFilter_Text"), ValidateSeverity.Error, string.Empty);
            Valid_DominoRoot = new AccStringValidation(this, "ActiveEmployeeAndGroup.Data.SyncBase_DominoLDAPQuery", string.Empty, MyRes.Get("View_SearchRoot_Text"), ValidateSeverity.Error, string.Empty);
            Valid_DominoGroupName = new AccStringValidation(this, "ActiveEmployeeAndGroup.Data.SyncPath_DominoGroup", string.Empty, MyRes.Get("View_Name_Text"), ValidateSeverity.Error, string.Empty);

            // Employeegroupvalidators exposes this set. Every group validator has Error severity,
            // whereas two of the employee validators only warn.
            _employeegroupvalidators.Add(Valid_GroupName);
            // Eight validators go into the group set, which is fully built by the end of the
            // constructor.
            _employeegroupvalidators.Add(Valid_ADFilter);
            _employeegroupvalidators.Add(Valid_ADRoot);
            _employeegroupvalidators.Add(Valid_ADsPath);
            _employeegroupvalidators.Add(Valid_WindowsGroupName);
            _employeegroupvalidators.Add(Valid_DominoFilter);
            _employeegroupvalidators.Add(Valid_DominoRoot);
            _employeegroupvalidators.Add(Valid_DominoGroupName);
        }

        /// <summary>
        /// Like every setter in this class, it raises the notification even when the new value
        /// equals the old one.
        /// </summary>
        public EmployeeSummaryViewCommands ViewCommands
        {
            get { return _viewCommands; }
            set
            {
                _viewCommands = value;
                SendPropertyChanged("ViewCommands");
            }
        }
        public string PresenterUseCase
        {
            get { return _presenterUseCase; }
            set
            {
                _presenterUseCase = value;
                SendPropertyChanged("PresenterUseCase");
            }
        }

        // ViewModel properties
        public AccDataField<ObservableCollection<EmployeeAndGroupBasicEntity>> EmployeeAndGroupList
        {
            // The wrapper is always present after construction, but its Data is null until a list
            // is loaded.
            get { return _EmployeeAndGroupList; }
            set
            {
                _EmployeeAndGroupList = value;
                SendPropertyChanged("EmployeeAndGroupList");
            }
        }

        public AccDataField<EmployeeAndGroupBasicEntity> SelectedEmployeeAndGroup
        {
            get { return _selectedEmployeeAndGroup; }
            set
            {
                _selectedEmployeeAndGroup = value;
                SendPropertyChanged("SelectedEmployeeAndGroup");
            }
        }

        /// <summary>
        /// The validator paths start at this property. Replacing the wrapper changes which object
        /// the path ActiveEmployeeAndGroup.Data leads to.
        /// </summary>
        public AccDataField<EmployeeAndGroupDetailedBaseEntity> ActiveEmployeeAndGroup
        {
            get { return _activeEmployeeAndGroup; }
            set
            {
                _activeEmployeeAndGroup = value;
                SendPropertyChanged("ActiveEmployeeAndGroup");
            }
        }

        /// <summary>
        /// Setting Data on the existing wrapper and replacing the wrapper are different changes.
        /// Only replacing the wrapper raises CurrentActivity here.
        /// </summary>
        public AccDataField<EmployeeManagementActivity> CurrentActivity
        {
            get { return _currentActivity; }
            set
            {
                _currentActivity = value;
                SendPropertyChanged("CurrentActivity");
            }
        }

        public AccDataField<ObservableCollection<EmployeeAndGroupBasicEntity>> SelectedEmployeesInGroupList
        {
            get { return _selectedEmployeesInGroupList; }
            set
            {
                _selectedEmployeesInGroupList = value;
                SendPropertyChanged("SelectedEmployeesInGroupList");
            }
        }

        /// <summary>
        /// A new criteria object put here starts with its own parsed snapshot. Matches then uses
        /// that snapshot until Parse is called on the new object.
        /// </summary>
        public AccDataField<EmployeeAndGroupCriteria> EmployeeAndEmployeeGroupCriteria
        {
            get { return _employeeAndEmployeeGroupCriteria; }
            set
            {
                _employeeAndEmployeeGroupCriteria = value;
                SendPropertyChanged("EmployeeAndEmployeeGroupCriteria");
            }
        }

        public AccDataField<StringOnlyFilterCriteria> EmployeeDeptMembershipFilterCriteria
        {
            get { return _employeeDeptMembershipFilterCriteria; }
            set
            {
                _employeeDeptMembershipFilterCriteria = value;
                SendPropertyChanged("EmployeeDeptMembershipFilterCriteria");
            }
        }

        public AccDataField<StringOnlyFilterCriteria> EmployeeGroupMembershipFilterCriteria
        {
            get { return _employeeGroupMembershipFilterCriteria; }
            set
            {
                _employeeGroupMembershipFilterCriteria = value;
                SendPropertyChanged("EmployeeGroupMembershipFilterCriteria");
            }
        }

        public AccDataField<StringOnlyFilterCriteria> EmployeeDeptHistoryFilterCriteria
        {
            get { return _employeeDeptHistoryFilterCriteria; }
            set
            {
                _employeeDeptHistoryFilterCriteria = value;
                SendPropertyChanged("EmployeeDeptHistoryFilterCriteria");
            }
        }

        public AccDataField<StringOnlyFilterCriteria> EmployeePermissionFilterCriteria
        {
            get { return _employeePermissionFilterCriteria; }
            set
            {
                _employeePermissionFilterCriteria = value;
                SendPropertyChanged("EmployeePermissionFilterCriteria");
            }
        }

        /// <summary>
        /// The notification name is the property name, EmpInfoToFetch, not the field name, because
        /// bindings see only the property.
        /// </summary>
        public AccDataField<EmployeeInfoToFetch> EmpInfoToFetch
        {
            get { return _employeeInfoToFetch; }
            set
            {
                _employeeInfoToFetch = value;
                SendPropertyChanged("EmpInfoToFetch");
            }
        }

        /// <summary>
        /// These setters raise no change notification, so a validator replaced after construction
        /// does not reach the view and stays out of the validator collections.
        /// </summary>
        public AccStringValidation Valid_DisplayName { get; set; }
        public AccStringValidation Valid_EmailAddresses { get; set; }
        public AccStringValidation Valid_WindowsUsername { get; set; }
        public AccValidation Valid_DominoUsername { get; set; }
        public AccValidation Valid_EmployeeID { get; set; }
        /// <summary>
        /// No setter is declared and no other assignment is made, so this returns the collection
        /// built in the constructor with its five validators.
        /// </summary>
        public AccValidationCollection Employeevalidators { get { return _employeevalidators; } }

        public AccStringValidation Valid_GroupName { get; set; }
        public AccStringValidation Valid_ADFilter { get; set; }
        public AccStringValidation Valid_ADRoot { get; set; }
        public AccStringValidation Valid_ADsPath { get; set; }
        public AccStringValidation Valid_WindowsGroupName { get; set; }
        public AccStringValidation Valid_DominoFilter { get; set; }
        public AccStringValidation Valid_DominoRoot { get; set; }
        public AccStringValidation Valid_DominoGroupName { get; set; }
        /// <summary>
        /// Like Employeevalidators, this returns the collection from the constructor, here with all
        /// eight Error-level group validators.
        /// </summary>
        public AccValidationCollection Employeegroupvalidators { get { return _employeegroupvalidators; } }

    }
    #endregion
}
