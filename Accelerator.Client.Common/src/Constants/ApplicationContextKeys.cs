/*
 * String constants for one application context key and for the client's use-case names. Each
 * constant holds the same text as its field name; for example, UC_Home_Tasks holds
 * "UC_Home_Tasks". Use-case names follow the form UC_Area or UC_Area_Feature, and each area
 * constant is followed by its features.
 */
using System;
using ALRIDEX.Accelerator.Interfaces.TypedDatasets;

namespace Accelerator.Client.Common.Constants
{
    /// <summary>
    /// Only one key is defined here, and it is marked obsolete.
    /// </summary>
    public static class ApplicationContextKeys
    {
        /// <summary>
        /// Obsolete with a message and no error flag, so code that still reads this key compiles
        /// with a warning rather than failing the build.
        /// </summary>
        [Obsolete("This is deprecated. Use ApplicationContext.CaseID and OE notification system instead.")]
        public const string ActiveCaseID = "ActiveCaseID";
    }

    /// <summary>
    /// Because these strings are const, their values are copied into every assembly that references
    /// them at compile time, so a changed value takes effect there only after those assemblies are
    /// rebuilt.
    /// </summary>
    public static class UseCaseNames
    {
        /// <summary>
        /// Home Activities
        /// </summary>
        public const string UC_Home = "UC_Home";
        /// <summary>
        /// Each Home feature is the area name plus an underscore and a suffix, so UC_Home is a
        /// prefix of both entries.
        /// </summary>
        public const string UC_Home_Tasks = "UC_Home_Tasks";
        public const string UC_Home_Summary = "UC_Home_Summary";
        /// <summary>
        /// Review Activities
        /// </summary>
        public const string UC_Review = "UC_Review";
        /// <summary>
        /// Review has two features here, both prefixed by UC_Review.
        /// </summary>
        public const string UC_Review_AdvancedSearch = "UC_Review_AdvancedSearch";
        public const string UC_Review_ConversationView = "UC_Review_ConversationView";
        /// <summary>
        /// Research Activities
        /// </summary>
        public const string UC_Research = "UC_Research";
        /// <summary>
        /// There are eight Research features. Several suffixes, such as Analytics, RuleBuilder and
        /// RoleAssignment, recur under Cases, and only the area prefix tells UC_Research_Analytics
        /// apart from UC_Cases_Analytics.
        /// </summary>
        public const string UC_Research_Summary = "UC_Research_Summary";
        public const string UC_Research_Properties = "UC_Research_Properties";
        public const string UC_Research_Search = "UC_Research_Search";
        public const string UC_Research_Archives = "UC_Research_Archives";
        public const string UC_Research_ExportProduction = "UC_Research_ExportProduction";
        public const string UC_Research_Analytics = "UC_Research_Analytics";
        public const string UC_Research_RuleBuilder = "UC_Research_RuleBuilder";
        public const string UC_Research_RoleAssignment = "UC_Research_RoleAssignment";
        /// <summary>
        /// Cases &amp; Departments Activities
        /// </summary>
        public const string UC_Cases = "UC_Cases";
        /// <summary>
        /// Sixteen Cases features, the largest group; UC_Cases_Search uses the singular Search,
        /// unlike UC_Monitor_Searches and UC_Application_Searches.
        /// </summary>
        public const string UC_Cases_CaseSummary = "UC_Cases_CaseSummary";
        public const string UC_Cases_CaseManage = "UC_Cases_CaseManage";
        public const string UC_Cases_Analytics = "UC_Cases_Analytics";
        public const string UC_Cases_RuleBuilder = "UC_Cases_RuleBuilder";
        public const string UC_Cases_Marks = "UC_Cases_Marks";
        public const string UC_Cases_Tags = "UC_Cases_Tags";
        public const string UC_Cases_Search = "UC_Cases_Search";
        public const string UC_Cases_UserSummary = "UC_Cases_UserSummary";
        public const string UC_Cases_Archives = "UC_Cases_Archives";
        public const string UC_Cases_DepartmentUsers = "UC_Cases_DepartmentUsers";
        public const string UC_Cases_MonitoredEmployees = "UC_Cases_MonitoredEmployees";
        public const string UC_Cases_RoleAssignment = "UC_Cases_RoleAssignment";
        public const string UC_Cases_ExportProduction = "UC_Cases_ExportProduction";
        public const string UC_Cases_Hotwords = "UC_Cases_Hotwords";
        public const string UC_Cases_AddressManager = "UC_Cases_AddressManager";
        public const string UC_Cases_ReviewAssignment = "UC_Cases_ReviewAssignment";

        /// <summary>
        /// Custodians Activities
        /// </summary>
        public const string UC_Custodians = "UC_Custodians";
        /// <summary>
        /// UC_Custodians_AddressManager shares its suffix with UC_Cases_AddressManager but is a
        /// different string.
        /// </summary>
        public const string UC_Custodians_AddressManager = "UC_Custodians_AddressManager";
        public const string UC_Custodians_CustodianManager = "UC_Custodians_CustodianManager";
        public const string UC_Custodians_TargetPicker = "UC_Custodians_TargetPicker";

        /// <summary>
        /// Employees Activities
        /// </summary>
        public const string UC_Employees = "UC_Employees";
        /// <summary>
        /// Employees has a single feature.
        /// </summary>
        public const string UC_Employees_EmployeesGroups = "UC_Employees_EmployeesGroups";
       
        /// <summary>
        /// Reporting Activities
        /// </summary>
        public const string UC_Reporting = "UC_Reporting";

        /// <summary>
        /// Monitor Activities
        /// </summary>
        public const string UC_Monitor = "UC_Monitor";
        /// <summary>
        /// The one Monitor feature uses the plural Searches.
        /// </summary>
        public const string UC_Monitor_Searches = "UC_Monitor_Searches";

        /// <summary>
        /// Application Configuration Activities
        /// </summary>
        public const string UC_Application = "UC_Application";
        /// <summary>
        /// Eight Application features, several of them sharing suffixes with Cases, such as Marks,
        /// Tags, Hotwords and RoleAssignment.
        /// </summary>
        public const string UC_Application_Marks = "UC_Application_Marks";
        public const string UC_Application_Tags = "UC_Application_Tags";
        public const string UC_Application_ReviewingComments = "UC_Application_ReviewingComments";
        public const string UC_Application_Searches = "UC_Application_Searches";
        public const string UC_Application_Archives = "UC_Application_Archives";
        public const string UC_Application_Roles = "UC_Application_Roles";
        public const string UC_Application_RoleAssignment = "UC_Application_RoleAssignment";
        public const string UC_Application_Hotwords = "UC_Application_Hotwords";

        /// <summary>
        /// Configuration Activities
        /// </summary>
        public const string UC_Configuration = "UC_Configuration";
        /// <summary>
        /// Ten Configuration features follow, each prefixed UC_Configuration_.
        /// </summary>
        public const string UC_Configuration_SearchSchedules = "UC_Configuration_SearchSchedules";
        public const string UC_Configuration_SearchAttributes = "UC_Configuration_SearchAttributes";
        public const string UC_Configuration_CustomerProperties = "UC_Configuration_CustomerProperties";
        public const string UC_Configuration_ImportConfiguration = "UC_Configuration_ImportConfiguration";
        public const string UC_Configuration_ReviewingStatuses = "UC_Configuration_ReviewingStatuses";
        public const string UC_Configuration_AccountInformation = "UC_Configuration_AccountInformation";
        public const string UC_Configuration_DepartmentAttributes = "UC_Configuration_DepartmentAttributes";
        public const string UC_Configuration_DepartmentPartitions = "UC_Configuration_DepartmentPartitions";
        public const string UC_Configuration_DirectoryMappings = "UC_Configuration_DirectoryMappings";
        public const string UC_Configuration_SystemConfiguration = "UC_Configuration_SystemConfiguration";
        /// <summary>
        /// UC_ConnectionView sits in this group but carries no area prefix, so it does not match
        /// the UC_Configuration_ pattern.
        /// </summary>
        public const string UC_ConnectionView = "UC_ConnectionView";

    }
}
