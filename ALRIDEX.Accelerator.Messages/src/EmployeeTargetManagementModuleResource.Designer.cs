namespace ALRIDEX.Accelerator.Messages {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class EmployeeTargetManagementModuleResource {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal EmployeeTargetManagementModuleResource() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("ALRIDEX.Accelerator.Messages.Client.EmployeeTargetManagementModuleResource", typeof(EmployeeTargetManagementModuleResource).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        public static string Active_Text {
            get {
                return ResourceManager.GetString("Active_Text", resourceCulture);
            }
        }
        
        public static string ActiveOnly_Text {
            get {
                return ResourceManager.GetString("ActiveOnly_Text", resourceCulture);
            }
        }
        
        public static string AddEllipses_Text {
            get {
                return ResourceManager.GetString("AddEllipses_Text", resourceCulture);
            }
        }
        
        public static string AddEmployeesToNamedEmployeeGroup {
            get {
                return ResourceManager.GetString("AddEmployeesToNamedEmployeeGroup", resourceCulture);
            }
        }
        
        public static string AddEmployeesToUnnamedEmployeeGroup {
            get {
                return ResourceManager.GetString("AddEmployeesToUnnamedEmployeeGroup", resourceCulture);
            }
        }
        
        public static string Address_Tooltip {
            get {
                return ResourceManager.GetString("Address_Tooltip", resourceCulture);
            }
        }
        
        public static string AddTargetsToNamedTargetGroup {
            get {
                return ResourceManager.GetString("AddTargetsToNamedTargetGroup", resourceCulture);
            }
        }
        
        public static string AddTargetsToUnnamedTargetGroup {
            get {
                return ResourceManager.GetString("AddTargetsToUnnamedTargetGroup", resourceCulture);
            }
        }
        
        public static string All_Text {
            get {
                return ResourceManager.GetString("All_Text", resourceCulture);
            }
        }
        
        public static string BrowseEllipses_Text {
            get {
                return ResourceManager.GetString("BrowseEllipses_Text", resourceCulture);
            }
        }
        
        public static string Cancel {
            get {
                return ResourceManager.GetString("Cancel", resourceCulture);
            }
        }
        
        public static string Cannot_Deactivate_Text {
            get {
                return ResourceManager.GetString("Cannot_Deactivate_Text", resourceCulture);
            }
        }
        
        public static string CustodianManager_Intro {
            get {
                return ResourceManager.GetString("CustodianManager_Intro", resourceCulture);
            }
        }
        
        public static string CustodianManager_OpenWebSite {
            get {
                return ResourceManager.GetString("CustodianManager_OpenWebSite", resourceCulture);
            }
        }
        
        public static string CustodianManager_Title {
            get {
                return ResourceManager.GetString("CustodianManager_Title", resourceCulture);
            }
        }
        
        public static string Delete {
            get {
                return ResourceManager.GetString("Delete", resourceCulture);
            }
        }
        
        public static string DeleteConfirmation {
            get {
                return ResourceManager.GetString("DeleteConfirmation", resourceCulture);
            }
        }
        
        public static string DeleteEmployeeGroupConfirmation {
            get {
                return ResourceManager.GetString("DeleteEmployeeGroupConfirmation", resourceCulture);
            }
        }
        
        public static string DeleteEmployeeGroupSummary {
            get {
                return ResourceManager.GetString("DeleteEmployeeGroupSummary", resourceCulture);
            }
        }
        
        public static string DeleteSummary {
            get {
                return ResourceManager.GetString("DeleteSummary", resourceCulture);
            }
        }
        
        public static string DeleteTargetConfirmation {
            get {
                return ResourceManager.GetString("DeleteTargetConfirmation", resourceCulture);
            }
        }
        
        public static string DeleteTargetGroupConfirmation {
            get {
                return ResourceManager.GetString("DeleteTargetGroupConfirmation", resourceCulture);
            }
        }
        
        public static string DeleteTargetGroupSummary {
            get {
                return ResourceManager.GetString("DeleteTargetGroupSummary", resourceCulture);
            }
        }
        
        public static string DeleteTargetSummary {
            get {
                return ResourceManager.GetString("DeleteTargetSummary", resourceCulture);
            }
        }
        
        public static string DepartmentHistory_Text {
            get {
                return ResourceManager.GetString("DepartmentHistory_Text", resourceCulture);
            }
        }
        
        public static string DepartmentMembership_Text {
            get {
                return ResourceManager.GetString("DepartmentMembership_Text", resourceCulture);
            }
        }
        
        public static string EmailAddresses {
            get {
                return ResourceManager.GetString("EmailAddresses", resourceCulture);
            }
        }
        
        public static string EmailAddressesColon {
            get {
                return ResourceManager.GetString("EmailAddressesColon", resourceCulture);
            }
        }
        
        public static string EmailAddressesReqForMonitoring_Text {
            get {
                return ResourceManager.GetString("EmailAddressesReqForMonitoring_Text", resourceCulture);
            }
        }
        
        public static string EmailAddressesReqForSearching_Text {
            get {
                return ResourceManager.GetString("EmailAddressesReqForSearching_Text", resourceCulture);
            }
        }
        
        public static string Employee {
            get {
                return ResourceManager.GetString("Employee", resourceCulture);
            }
        }
        
        public static string Employee_SyncError_Text {
            get {
                return ResourceManager.GetString("Employee_SyncError_Text", resourceCulture);
            }
        }
        
        public static string Employee_SyncLastSync_Text {
            get {
                return ResourceManager.GetString("Employee_SyncLastSync_Text", resourceCulture);
            }
        }
        
        public static string Employee_SyncNotYetSynced_Text {
            get {
                return ResourceManager.GetString("Employee_SyncNotYetSynced_Text", resourceCulture);
            }
        }
        
        public static string EmployeeGroup {
            get {
                return ResourceManager.GetString("EmployeeGroup", resourceCulture);
            }
        }
        
        public static string EmployeeGroupsOnly_Text {
            get {
                return ResourceManager.GetString("EmployeeGroupsOnly_Text", resourceCulture);
            }
        }
        
        public static string Employees_Text {
            get {
                return ResourceManager.GetString("Employees_Text", resourceCulture);
            }
        }
        
        public static string EmployeesAndEmployeeGroups_Text {
            get {
                return ResourceManager.GetString("EmployeesAndEmployeeGroups_Text", resourceCulture);
            }
        }
        
        public static string EmployeesDepartmentFilterPrompt_Text {
            get {
                return ResourceManager.GetString("EmployeesDepartmentFilterPrompt_Text", resourceCulture);
            }
        }
        
        public static string EmployeesGroupFilterPrompt_Text {
            get {
                return ResourceManager.GetString("EmployeesGroupFilterPrompt_Text", resourceCulture);
            }
        }
        
        public static string EmployeesOnly_Text {
            get {
                return ResourceManager.GetString("EmployeesOnly_Text", resourceCulture);
            }
        }
        
        public static string EmployeesPermissionFilterPrompt_Text {
            get {
                return ResourceManager.GetString("EmployeesPermissionFilterPrompt_Text", resourceCulture);
            }
        }
        
        public static string ExampleDominoAccount_Text {
            get {
                return ResourceManager.GetString("ExampleDominoAccount_Text", resourceCulture);
            }
        }
        
        public static string ExampleDominoGroup_Text {
            get {
                return ResourceManager.GetString("ExampleDominoGroup_Text", resourceCulture);
            }
        }
        
        public static string ExampleLDAPContainer_Text {
            get {
                return ResourceManager.GetString("ExampleLDAPContainer_Text", resourceCulture);
            }
        }
        
        public static string ExampleLDAPDominoFilter_Text {
            get {
                return ResourceManager.GetString("ExampleLDAPDominoFilter_Text", resourceCulture);
            }
        }
        
        public static string ExampleLDAPDominoRoot_Text {
            get {
                return ResourceManager.GetString("ExampleLDAPDominoRoot_Text", resourceCulture);
            }
        }
        
        public static string ExampleLDAPFilter_Text {
            get {
                return ResourceManager.GetString("ExampleLDAPFilter_Text", resourceCulture);
            }
        }
        
        public static string ExampleLDAPRoot_Text {
            get {
                return ResourceManager.GetString("ExampleLDAPRoot_Text", resourceCulture);
            }
        }
        
        public static string ExampleNTGroup_Text {
            get {
                return ResourceManager.GetString("ExampleNTGroup_Text", resourceCulture);
            }
        }
        
        public static string ExampleWindowsAccount_Text {
            get {
                return ResourceManager.GetString("ExampleWindowsAccount_Text", resourceCulture);
            }
        }
        
        public static string FilterByNamePrompt_Text {
            get {
                return ResourceManager.GetString("FilterByNamePrompt_Text", resourceCulture);
            }
        }
        
        public static string GroupMembership_Text {
            get {
                return ResourceManager.GetString("GroupMembership_Text", resourceCulture);
            }
        }
        
        public static string Inactive_Text {
            get {
                return ResourceManager.GetString("Inactive_Text", resourceCulture);
            }
        }
        
        public static string InactiveOnly_Text {
            get {
                return ResourceManager.GetString("InactiveOnly_Text", resourceCulture);
            }
        }
        
        public static string Members_Text {
            get {
                return ResourceManager.GetString("Members_Text", resourceCulture);
            }
        }
        
        public static string MembersColon_Text {
            get {
                return ResourceManager.GetString("MembersColon_Text", resourceCulture);
            }
        }
        
        public static string MenuItem_EnableMonitoring_Text {
            get {
                return ResourceManager.GetString("MenuItem_EnableMonitoring_Text", resourceCulture);
            }
        }
        
        public static string MenuItem_New_Text {
            get {
                return ResourceManager.GetString("MenuItem_New_Text", resourceCulture);
            }
        }
        
        public static string MenuItem_Refresh_Text {
            get {
                return ResourceManager.GetString("MenuItem_Refresh_Text", resourceCulture);
            }
        }
        
        public static string MenuItem_SuspendMonitoring_Text {
            get {
                return ResourceManager.GetString("MenuItem_SuspendMonitoring_Text", resourceCulture);
            }
        }
        
        public static string MenuItem_Synchronize_Text {
            get {
                return ResourceManager.GetString("MenuItem_Synchronize_Text", resourceCulture);
            }
        }
        
        public static string MenuItem_SynchronizeAllEmployees_Text {
            get {
                return ResourceManager.GetString("MenuItem_SynchronizeAllEmployees_Text", resourceCulture);
            }
        }
        
        public static string MenuItem_SynchronizeSelectedEmployeeGroups_Text {
            get {
                return ResourceManager.GetString("MenuItem_SynchronizeSelectedEmployeeGroups_Text", resourceCulture);
            }
        }
        
        public static string Monitored_Text {
            get {
                return ResourceManager.GetString("Monitored_Text", resourceCulture);
            }
        }
        
        public static string MonitoredOnly_Text {
            get {
                return ResourceManager.GetString("MonitoredOnly_Text", resourceCulture);
            }
        }
        
        public static string NewEmployee {
            get {
                return ResourceManager.GetString("NewEmployee", resourceCulture);
            }
        }
        
        public static string NewEmployeeGroup {
            get {
                return ResourceManager.GetString("NewEmployeeGroup", resourceCulture);
            }
        }
        
        public static string NewTarget {
            get {
                return ResourceManager.GetString("NewTarget", resourceCulture);
            }
        }
        
        public static string NewTargetGroup {
            get {
                return ResourceManager.GetString("NewTargetGroup", resourceCulture);
            }
        }
        
        public static string NoEmployeeEmployeeGroupSelected {
            get {
                return ResourceManager.GetString("NoEmployeeEmployeeGroupSelected", resourceCulture);
            }
        }
        
        public static string NoTargetTargetGroupSelected {
            get {
                return ResourceManager.GetString("NoTargetTargetGroupSelected", resourceCulture);
            }
        }
        
        public static string PermissionHistory_Text {
            get {
                return ResourceManager.GetString("PermissionHistory_Text", resourceCulture);
            }
        }
        
        public static string RBO_AddressManager_ChangedSID {
            get {
                return ResourceManager.GetString("RBO_AddressManager_ChangedSID", resourceCulture);
            }
        }
        
        public static string RBO_AddressManager_DuplicateEmployeeID {
            get {
                return ResourceManager.GetString("RBO_AddressManager_DuplicateEmployeeID", resourceCulture);
            }
        }
        
        public static string RBO_AddressManager_DuplicateGroupName {
            get {
                return ResourceManager.GetString("RBO_AddressManager_DuplicateGroupName", resourceCulture);
            }
        }
        
        public static string RBO_AddressManager_DuplicateLogin {
            get {
                return ResourceManager.GetString("RBO_AddressManager_DuplicateLogin", resourceCulture);
            }
        }
        
        public static string RBO_AddressManager_DuplicateSID {
            get {
                return ResourceManager.GetString("RBO_AddressManager_DuplicateSID", resourceCulture);
            }
        }
        
        public static string RBO_AddressManager_InvalidDominoFormat {
            get {
                return ResourceManager.GetString("RBO_AddressManager_InvalidDominoFormat", resourceCulture);
            }
        }
        
        public static string RBO_AddressManager_InvalidDominoUserNoDomain {
            get {
                return ResourceManager.GetString("RBO_AddressManager_InvalidDominoUserNoDomain", resourceCulture);
            }
        }
        
        public static string RBO_AddressManager_InvalidDominoUserNoServer {
            get {
                return ResourceManager.GetString("RBO_AddressManager_InvalidDominoUserNoServer", resourceCulture);
            }
        }
        
        public static string RBO_AddressManager_InvalidDominoUserOrNotFound {
            get {
                return ResourceManager.GetString("RBO_AddressManager_InvalidDominoUserOrNotFound", resourceCulture);
            }
        }
        
        public static string RBO_AddressManager_InvalidPrincipal {
            get {
                return ResourceManager.GetString("RBO_AddressManager_InvalidPrincipal", resourceCulture);
            }
        }
        
        public static string Remove_Text {
            get {
                return ResourceManager.GetString("Remove_Text", resourceCulture);
            }
        }
        
        public static string SearchNestedContainers_Text {
            get {
                return ResourceManager.GetString("SearchNestedContainers_Text", resourceCulture);
            }
        }
        
        public static string SearchNestedGroups_Text {
            get {
                return ResourceManager.GetString("SearchNestedGroups_Text", resourceCulture);
            }
        }
        
        public static string SearchWholeTree_Text {
            get {
                return ResourceManager.GetString("SearchWholeTree_Text", resourceCulture);
            }
        }
        
        public static string Suspended_Text {
            get {
                return ResourceManager.GetString("Suspended_Text", resourceCulture);
            }
        }
        
        public static string SuspendedOnly_Text {
            get {
                return ResourceManager.GetString("SuspendedOnly_Text", resourceCulture);
            }
        }
        
        public static string Synchronizing_Text {
            get {
                return ResourceManager.GetString("Synchronizing_Text", resourceCulture);
            }
        }
        
        public static string SynchronizingAllEmployeesNotification_Text {
            get {
                return ResourceManager.GetString("SynchronizingAllEmployeesNotification_Text", resourceCulture);
            }
        }
        
        public static string SynchronizingMultipleEmployeeGroupNotification_Text {
            get {
                return ResourceManager.GetString("SynchronizingMultipleEmployeeGroupNotification_Text", resourceCulture);
            }
        }
        
        public static string SynchronizingOneEmployeeGroupNotification_Text {
            get {
                return ResourceManager.GetString("SynchronizingOneEmployeeGroupNotification_Text", resourceCulture);
            }
        }
        
        public static string SynchronizingOneEmployeeGroupUnnamedNotification_Text {
            get {
                return ResourceManager.GetString("SynchronizingOneEmployeeGroupUnnamedNotification_Text", resourceCulture);
            }
        }
        
        public static string Target {
            get {
                return ResourceManager.GetString("Target", resourceCulture);
            }
        }
        
        public static string TargetGroup {
            get {
                return ResourceManager.GetString("TargetGroup", resourceCulture);
            }
        }
        
        public static string TargetGroupsOnly_Text {
            get {
                return ResourceManager.GetString("TargetGroupsOnly_Text", resourceCulture);
            }
        }
        
        public static string Targets_Text {
            get {
                return ResourceManager.GetString("Targets_Text", resourceCulture);
            }
        }
        
        public static string TargetsAndTargetGroups_Text {
            get {
                return ResourceManager.GetString("TargetsAndTargetGroups_Text", resourceCulture);
            }
        }
        
        public static string TargetsInCase_Text {
            get {
                return ResourceManager.GetString("TargetsInCase_Text", resourceCulture);
            }
        }
        
        public static string TargetsOnly_Text {
            get {
                return ResourceManager.GetString("TargetsOnly_Text", resourceCulture);
            }
        }
        
        public static string Type_Text {
            get {
                return ResourceManager.GetString("Type_Text", resourceCulture);
            }
        }
        
        public static string View_ActiveDirectoryContainer_Text {
            get {
                return ResourceManager.GetString("View_ActiveDirectoryContainer_Text", resourceCulture);
            }
        }
        
        public static string View_ActiveDirectorySearch_Text {
            get {
                return ResourceManager.GetString("View_ActiveDirectorySearch_Text", resourceCulture);
            }
        }
        
        public static string View_ADsPath_Text {
            get {
                return ResourceManager.GetString("View_ADsPath_Text", resourceCulture);
            }
        }
        
        public static string View_ADsPathColon_Text {
            get {
                return ResourceManager.GetString("View_ADsPathColon_Text", resourceCulture);
            }
        }
        
        public static string View_AutoSync_Text {
            get {
                return ResourceManager.GetString("View_AutoSync_Text", resourceCulture);
            }
        }
        
        public static string View_Browse_Text {
            get {
                return ResourceManager.GetString("View_Browse_Text", resourceCulture);
            }
        }
        
        public static string View_Create_Text {
            get {
                return ResourceManager.GetString("View_Create_Text", resourceCulture);
            }
        }
        
        public static string View_Deactivate_Confirmation {
            get {
                return ResourceManager.GetString("View_Deactivate_Confirmation", resourceCulture);
            }
        }
        
        public static string View_Deactivate_Message {
            get {
                return ResourceManager.GetString("View_Deactivate_Message", resourceCulture);
            }
        }
        
        public static string View_Deactivate_Text {
            get {
                return ResourceManager.GetString("View_Deactivate_Text", resourceCulture);
            }
        }
        
        public static string View_DeactivateEmployee_Text {
            get {
                return ResourceManager.GetString("View_DeactivateEmployee_Text", resourceCulture);
            }
        }
        
        public static string View_Department_Text {
            get {
                return ResourceManager.GetString("View_Department_Text", resourceCulture);
            }
        }
        
        public static string View_Description_Text {
            get {
                return ResourceManager.GetString("View_Description_Text", resourceCulture);
            }
        }
        
        public static string View_Disabled_Text {
            get {
                return ResourceManager.GetString("View_Disabled_Text", resourceCulture);
            }
        }
        
        public static string View_DisplayName_Text {
            get {
                return ResourceManager.GetString("View_DisplayName_Text", resourceCulture);
            }
        }
        
        public static string View_DisplayNameColon_Text {
            get {
                return ResourceManager.GetString("View_DisplayNameColon_Text", resourceCulture);
            }
        }
        
        public static string View_DistributionList_Text {
            get {
                return ResourceManager.GetString("View_DistributionList_Text", resourceCulture);
            }
        }
        
        public static string View_DominoAccount_Text {
            get {
                return ResourceManager.GetString("View_DominoAccount_Text", resourceCulture);
            }
        }
        
        public static string View_DominoGroupOrDL_Text {
            get {
                return ResourceManager.GetString("View_DominoGroupOrDL_Text", resourceCulture);
            }
        }
        
        public static string View_DominoLDAPSearch {
            get {
                return ResourceManager.GetString("View_DominoLDAPSearch", resourceCulture);
            }
        }
        
        public static string View_DominoUserName_Text {
            get {
                return ResourceManager.GetString("View_DominoUserName_Text", resourceCulture);
            }
        }
        
        public static string View_DominoUserNameColon_Text {
            get {
                return ResourceManager.GetString("View_DominoUserNameColon_Text", resourceCulture);
            }
        }
        
        public static string View_EmployeeID_Text {
            get {
                return ResourceManager.GetString("View_EmployeeID_Text", resourceCulture);
            }
        }
        
        public static string View_EmployeeStatus_Text {
            get {
                return ResourceManager.GetString("View_EmployeeStatus_Text", resourceCulture);
            }
        }
        
        public static string View_Enabled_Text {
            get {
                return ResourceManager.GetString("View_Enabled_Text", resourceCulture);
            }
        }
        
        public static string View_EndDate_Text {
            get {
                return ResourceManager.GetString("View_EndDate_Text", resourceCulture);
            }
        }
        
        public static string View_EndDateColon_Text {
            get {
                return ResourceManager.GetString("View_EndDateColon_Text", resourceCulture);
            }
        }
        
        public static string View_ExceptionReviewer_Text {
            get {
                return ResourceManager.GetString("View_ExceptionReviewer_Text", resourceCulture);
            }
        }
        
        public static string View_FirstName_Text {
            get {
                return ResourceManager.GetString("View_FirstName_Text", resourceCulture);
            }
        }
        
        public static string View_General_Text {
            get {
                return ResourceManager.GetString("View_General_Text", resourceCulture);
            }
        }
        
        public static string View_History_Text {
            get {
                return ResourceManager.GetString("View_History_Text", resourceCulture);
            }
        }
        
        public static string View_IgnoreCap_Text {
            get {
                return ResourceManager.GetString("View_IgnoreCap_Text", resourceCulture);
            }
        }
        
        public static string View_Initials_Text {
            get {
                return ResourceManager.GetString("View_Initials_Text", resourceCulture);
            }
        }
        
        public static string View_LastName_Text {
            get {
                return ResourceManager.GetString("View_LastName_Text", resourceCulture);
            }
        }
        
        public static string View_LastSynchronized_Text {
            get {
                return ResourceManager.GetString("View_LastSynchronized_Text", resourceCulture);
            }
        }
        
        public static string View_LastSynchronizeStatus_Text {
            get {
                return ResourceManager.GetString("View_LastSynchronizeStatus_Text", resourceCulture);
            }
        }
        
        public static string View_LDAPPath_Text {
            get {
                return ResourceManager.GetString("View_LDAPPath_Text", resourceCulture);
            }
        }
        
        public static string View_LDAPServer_Text {
            get {
                return ResourceManager.GetString("View_LDAPServer_Text", resourceCulture);
            }
        }
        
        public static string View_Memberships_Text {
            get {
                return ResourceManager.GetString("View_Memberships_Text", resourceCulture);
            }
        }
        
        public static string View_MonitoringDisabled_Text {
            get {
                return ResourceManager.GetString("View_MonitoringDisabled_Text", resourceCulture);
            }
        }
        
        public static string View_MonitorStatus_Text {
            get {
                return ResourceManager.GetString("View_MonitorStatus_Text", resourceCulture);
            }
        }
        
        public static string View_Name_Text {
            get {
                return ResourceManager.GetString("View_Name_Text", resourceCulture);
            }
        }
        
        public static string View_NameColon_Text {
            get {
                return ResourceManager.GetString("View_NameColon_Text", resourceCulture);
            }
        }
        
        public static string View_OnBehalfOf_Text {
            get {
                return ResourceManager.GetString("View_OnBehalfOf_Text", resourceCulture);
            }
        }
        
        public static string View_Organization_Text {
            get {
                return ResourceManager.GetString("View_Organization_Text", resourceCulture);
            }
        }
        
        public static string View_PermissionName_Text {
            get {
                return ResourceManager.GetString("View_PermissionName_Text", resourceCulture);
            }
        }
        
        public static string View_Reactivate_Confirmation_Text {
            get {
                return ResourceManager.GetString("View_Reactivate_Confirmation_Text", resourceCulture);
            }
        }
        
        public static string View_Reactivate_Text {
            get {
                return ResourceManager.GetString("View_Reactivate_Text", resourceCulture);
            }
        }
        
        public static string View_Save_Text {
            get {
                return ResourceManager.GetString("View_Save_Text", resourceCulture);
            }
        }
        
        public static string View_Scope_Text {
            get {
                return ResourceManager.GetString("View_Scope_Text", resourceCulture);
            }
        }
        
        public static string View_ScopeNameApplication_Text {
            get {
                return ResourceManager.GetString("View_ScopeNameApplication_Text", resourceCulture);
            }
        }
        
        public static string View_ScopeNameDepartment_Text {
            get {
                return ResourceManager.GetString("View_ScopeNameDepartment_Text", resourceCulture);
            }
        }
        
        public static string View_ScopeNameException_Text {
            get {
                return ResourceManager.GetString("View_ScopeNameException_Text", resourceCulture);
            }
        }
        
        public static string View_ScopeNameFolder_Text {
            get {
                return ResourceManager.GetString("View_ScopeNameFolder_Text", resourceCulture);
            }
        }
        
        public static string View_SearchFilter_Text {
            get {
                return ResourceManager.GetString("View_SearchFilter_Text", resourceCulture);
            }
        }
        
        public static string View_SearchFilterColon_Text {
            get {
                return ResourceManager.GetString("View_SearchFilterColon_Text", resourceCulture);
            }
        }
        
        public static string View_SearchRoot_Text {
            get {
                return ResourceManager.GetString("View_SearchRoot_Text", resourceCulture);
            }
        }
        
        public static string View_SearchRootColon_Text {
            get {
                return ResourceManager.GetString("View_SearchRootColon_Text", resourceCulture);
            }
        }
        
        public static string View_Source_Text {
            get {
                return ResourceManager.GetString("View_Source_Text", resourceCulture);
            }
        }
        
        public static string View_StartDate_Text {
            get {
                return ResourceManager.GetString("View_StartDate_Text", resourceCulture);
            }
        }
        
        public static string View_StartDateColon_Text {
            get {
                return ResourceManager.GetString("View_StartDateColon_Text", resourceCulture);
            }
        }
        
        public static string View_Status_Text {
            get {
                return ResourceManager.GetString("View_Status_Text", resourceCulture);
            }
        }
        
        public static string View_SyncDate_Text {
            get {
                return ResourceManager.GetString("View_SyncDate_Text", resourceCulture);
            }
        }
        
        public static string View_Title_Text {
            get {
                return ResourceManager.GetString("View_Title_Text", resourceCulture);
            }
        }
        
        public static string View_WindowsAccount_Text {
            get {
                return ResourceManager.GetString("View_WindowsAccount_Text", resourceCulture);
            }
        }
        
        public static string View_WindowsGroupOrDL_Text {
            get {
                return ResourceManager.GetString("View_WindowsGroupOrDL_Text", resourceCulture);
            }
        }
        
        public static string View_WindowsUserName_Text {
            get {
                return ResourceManager.GetString("View_WindowsUserName_Text", resourceCulture);
            }
        }
        
        public static string View_WindowsUserNameColon_Text {
            get {
                return ResourceManager.GetString("View_WindowsUserNameColon_Text", resourceCulture);
            }
        }
        
        public static string WindowsUsernameReqForAuth_Text {
            get {
                return ResourceManager.GetString("WindowsUsernameReqForAuth_Text", resourceCulture);
            }
        }
    }
}
