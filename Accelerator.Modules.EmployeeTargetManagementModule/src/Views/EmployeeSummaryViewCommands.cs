/*
 * Gives the employee summary view its routed commands as properties: creating and deleting,
 * refreshing, synchronizing, monitoring, deactivating and reactivating, group membership, saving
 * and cancelling for employees and groups, browsing for employees, and filters. Each getter turns
 * an EmployeeSummaryViewCommandNames member into its name and asks the inherited GetCommand for
 * the matching command. Nothing is cached here, so every read repeats the lookup.
 */
using System.Windows.Input;
using Accelerator.Modules.EmployeeTargetManagementModule;
using Accelerator.Client.Common;

namespace Accelerator.Modules.EmployeeTargetManagementModule.Views
{
    public class EmployeeSummaryViewCommands : AccCommandBase
    {
        /// <summary>
        /// The definitions are passed straight to the base class, and this class keeps no state of
        /// its own.
        /// </summary>
        public EmployeeSummaryViewCommands(AccCommandDefinitions commandDefinitions) : base(commandDefinitions) { }
        
        // Employee commands
        public RoutedUICommand NewEmployee { get { return GetCommand(EmployeeSummaryViewCommandNames.EmployeeSummaryView_NewEmployee.ToString()); } }
        /// <summary>
        /// Enum ToString yields the member name, for example
        /// "EmployeeSummaryView_NewEmployeeGroup", and that text is the key looked up, so renaming
        /// a member changes the key.
        /// </summary>
        public RoutedUICommand NewEmployeeGroup { get { return GetCommand(EmployeeSummaryViewCommandNames.EmployeeSummaryView_NewEmployeeGroup.ToString()); } }
        public RoutedUICommand DeleteEmployeeGroups { get { return GetCommand(EmployeeSummaryViewCommandNames.EmployeeSummaryView_DeleteEmployeeGroups.ToString()); } }
        public RoutedUICommand RefreshEmployeesAndEmployeeGroups { get { return GetCommand(EmployeeSummaryViewCommandNames.EmployeeSummaryView_RefreshEmployeesAndEmployeeGroups.ToString()); } }
        public RoutedUICommand SynchronizeAllEmployees{ get { return GetCommand(EmployeeSummaryViewCommandNames.EmployeeSummaryView_SynchronizeAllEmployees.ToString()); } }
        public RoutedUICommand SynchronizeSelectedEmployeeGroups { get { return GetCommand(EmployeeSummaryViewCommandNames.EmployeeSummaryView_SynchronizeSelectedEmployeeGroups.ToString()); } }
        public RoutedUICommand SuspendMonitoringSelectedEmployees { get { return GetCommand(EmployeeSummaryViewCommandNames.EmployeeSummaryView_SuspendMonitoringSelectedEmployees.ToString()); } }
        public RoutedUICommand EnableMonitoringSelectedEmployees { get { return GetCommand(EmployeeSummaryViewCommandNames.EmployeeSummaryView_EnableMonitoringSelectedEmployees.ToString()); } }
        /// <summary>
        /// Save and cancel each exist twice, once for single employees and once for groups, each
        /// under its own key.
        /// </summary>
        public RoutedUICommand CancelEmployeeChange { get { return GetCommand(EmployeeSummaryViewCommandNames.EmployeeSummaryView_CancelEmployeeChange.ToString()); } }
        public RoutedUICommand SaveEmployeeChange { get { return GetCommand(EmployeeSummaryViewCommandNames.EmployeeSummaryView_SaveEmployeeChange.ToString()); } }
        public RoutedUICommand CancelEmployeeGroupChange { get { return GetCommand(EmployeeSummaryViewCommandNames.EmployeeSummaryView_CancelEmployeeGroupChange.ToString()); } }
        public RoutedUICommand SaveEmployeeGroupChange { get { return GetCommand(EmployeeSummaryViewCommandNames.EmployeeSummaryView_SaveEmployeeGroupChange.ToString()); } }
        public RoutedUICommand DeactivateSelectedEmployees { get { return GetCommand(EmployeeSummaryViewCommandNames.EmployeeSummaryView_DeactivateSelectedEmployees.ToString()); } }
        public RoutedUICommand ReactivateSelectedEmployees { get { return GetCommand(EmployeeSummaryViewCommandNames.EmployeeSummaryView_ReactivateSelectedEmployees.ToString()); } }
        public RoutedUICommand AddEmployeesToGroup { get { return GetCommand(EmployeeSummaryViewCommandNames.EmployeeSummaryView_AddEmployeesToGroup.ToString()); } }
        public RoutedUICommand RemoveEmployeesFromGroup { get { return GetCommand(EmployeeSummaryViewCommandNames.EmployeeSummaryView_RemoveEmployeesFromGroup.ToString()); } }
        public RoutedUICommand BrowseADForEmployee { get { return GetCommand(EmployeeSummaryViewCommandNames.EmployeeSummaryView_BrowseADForEmployee.ToString()); } }
        public RoutedUICommand BrowseDominoForEmployee { get { return GetCommand(EmployeeSummaryViewCommandNames.EmployeeSummaryView_BrowseDominoForEmployee.ToString()); } }


        // filter criteria commands
        public RoutedUICommand EmployeeDeptMembershipFilter { get { return GetCommand(EmployeeSummaryViewCommandNames.EmployeeSummaryView_EmployeeDeptMembershipFilter.ToString()); } }
        public RoutedUICommand EmployeeGroupMembershipFilter { get { return GetCommand(EmployeeSummaryViewCommandNames.EmployeeSummaryView_EmployeeGroupMembershipFilter.ToString()); } }
        public RoutedUICommand EmployeeDeptHistoryFilter { get { return GetCommand(EmployeeSummaryViewCommandNames.EmployeeSummaryView_EmployeeDeptHistoryFilter.ToString()); } }
        /// <summary>
        /// The property name EmployeeDPermissionHistoryFilter differs from the member it reads,
        /// EmployeeSummaryView_EmployeePermissionHistoryFilter, and bindings must use the property
        /// name exactly as written.
        /// </summary>
        public RoutedUICommand EmployeeDPermissionHistoryFilter { get { return GetCommand(EmployeeSummaryViewCommandNames.EmployeeSummaryView_EmployeePermissionHistoryFilter.ToString()); } }
        public RoutedUICommand EmployeesAndGroupsFilter { get { return GetCommand(EmployeeSummaryViewCommandNames.EmployeeSummaryView_EmployeesAndGroupsFilter.ToString()); } }
    }
}
