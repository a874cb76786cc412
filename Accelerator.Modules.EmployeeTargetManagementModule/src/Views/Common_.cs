/*
 * Declares the command names used by the target summary view and the employee summary view, each
 * prefixed with its view's name, plus a three-way filter that chooses individuals, groups or both.
 */
namespace Accelerator.Modules.EmployeeTargetManagementModule.Views
{
    /// <summary>
    /// Eleven target-view command names with no explicit values, so they number from 0 in the order
    /// written; inserting or reordering a member changes the numbers of those after it.
    /// </summary>
    public enum TargetSummaryViewCommandNames
    {
        TargetSummaryView_NewTarget,
        TargetSummaryView_NewTargetGroup,
        TargetSummaryView_DeleteTargetsAndTargetGroups,
        TargetSummaryView_RefreshTargetsAndTargetGroups,
        TargetSummaryView_CancelTargetChange,
        TargetSummaryView_SaveTargetChange,
        TargetSummaryView_CancelTargetGroupChange,
        TargetSummaryView_SaveTargetGroupChange,
        TargetSummaryView_AddTargetsToGroup,
        TargetSummaryView_RemoveTargetsFromGroup,
        TargetSummaryView_TargetsAndGroupsFilter
    }

    /// <summary>
    /// Twenty-three employee-view command names, also numbered implicitly from 0 in declaration
    /// order.
    /// </summary>
    public enum EmployeeSummaryViewCommandNames
    {
        EmployeeSummaryView_NewEmployee,
        EmployeeSummaryView_NewEmployeeGroup,
        EmployeeSummaryView_DeleteEmployeeGroups,
        EmployeeSummaryView_RefreshEmployeesAndEmployeeGroups,
        EmployeeSummaryView_SynchronizeAllEmployees,
        EmployeeSummaryView_SynchronizeSelectedEmployeeGroups,
        EmployeeSummaryView_SuspendMonitoringSelectedEmployees,
        EmployeeSummaryView_EnableMonitoringSelectedEmployees,
        EmployeeSummaryView_CancelEmployeeChange,
        EmployeeSummaryView_SaveEmployeeChange,
        EmployeeSummaryView_CancelEmployeeGroupChange,
        EmployeeSummaryView_SaveEmployeeGroupChange,
        EmployeeSummaryView_DeactivateSelectedEmployees,
        EmployeeSummaryView_ReactivateSelectedEmployees,
        EmployeeSummaryView_AddEmployeesToGroup,
        EmployeeSummaryView_RemoveEmployeesFromGroup,
        EmployeeSummaryView_BrowseADForEmployee,
        EmployeeSummaryView_BrowseDominoForEmployee,
        EmployeeSummaryView_EmployeeDeptMembershipFilter,
        EmployeeSummaryView_EmployeeGroupMembershipFilter,
        EmployeeSummaryView_EmployeeDeptHistoryFilter,
        EmployeeSummaryView_EmployeePermissionHistoryFilter,
        EmployeeSummaryView_EmployeesAndGroupsFilter
    }

    /// <summary>
    /// Values start at 1, so the default value 0 matches no named member; IndividualsAndGroups
    /// equals the bitwise OR of the other two values.
    /// </summary>
    public enum TypeFilterEnum
    {
        IndividualsOnly = 1,
        GroupsOnly = 2,
        IndividualsAndGroups = 3
    }
}
