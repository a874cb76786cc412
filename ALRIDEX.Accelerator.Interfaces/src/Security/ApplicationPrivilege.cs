using System;
using System.Linq;

namespace ALRIDEX.Accelerator.Security
{
    /// <summary>
    /// Represents all Compliance Application(s) and Discovery Application(s) privilege.
    /// Note: FTFI(only to iDA) privilege's has been included
    /// </summary>
    public enum ApplicationPrivilege
    {
        /// <summary>
        /// Privilege to manage Security roles(both Case Level and Application level)
        /// </summary>
        ManageRoles = 222,

        /// <summary>
        /// Privilege to manage alert set
        /// </summary>
        ManageAlertSets = 223,

        /// <summary>
        /// Privilege to manage Employees used for monitoring search
        /// </summary>
        ManageEmployees = 224,

        /// <summary>
        /// Privilege for seed hotwords for monitoring search
        /// </summary>
        AddHotwords = 225,

        /// <summary>
        /// Privilege for modifying and deleting hotwords (used for monitoring seaarch)
        /// </summary>
        ModifyAndDeleteHotwords = 226,

        /// <summary>
        /// Priviledge to create department
        /// </summary>
        CreateDepartments = 227,

        /// <summary>
        /// Priviledge to manage departmental indexes
        /// </summary>
        ManageDepartmentPartitions = 228,

        /// <summary>
        /// View desktop configuration, departmental configuration, or system configuration
        /// </summary>
        ViewSystemConfiguration = 229,

        /// <summary>
        /// Modify desktop configuration, departmental configuration, or system configuration.
        /// </summary>
        ModifySystemConfiguration = 230,

        /// <summary>
        /// Grant users at different levels
        /// </summary>
        GrantUsersAccess = 232,

        /// <summary>
        /// Privilege to Create application-level searches and case-level searches.
        /// </summary>
        CreateApplicationSearch = 233,

        /// <summary>
        /// Privileges to Run incremental load, initial load and re-load
        /// </summary>
        DataLoad = 235,

        /// <summary>
        /// Privilege to create and managecollection schedule
        /// </summary>
        ManageSchedules = 246,

        /// <summary>
        /// Privilege to mange secure role assignment delegates
        /// </summary>
        ManageDelegates = 249,

        /// <summary>
        /// Priviledge to export configuration databaase details
        /// </summary>
        ExportConfigurationDatabase = 252,

        /// <summary>
        /// Privilege to manage caned comments
        /// </summary>
        ManageCannedComments = 261,

        /// <summary>
        /// Privilege to manage department users(add and remove user(s) to department)
        /// </summary>
        ManageDepartmentUsers = 264,

        /// <summary>
        /// Privilege to delete department
        /// </summary>
        DeleteDepartment = 276,

        /// <summary>
        /// Privilege to monitor search(shows all searches at department level)
        /// </summary>
        MonitorSearch = 607
    }

    /// <summary>
    /// Represents a Case privilege.
    /// </summary>
    public enum CasePrivilege
    {
        /// <summary>
        /// Privilege to configure department properties.
        /// </summary>
        ConfigureDepartmentProperties = 201,

        /// <summary>
        /// Privilege to Search (and manage case-level searches).
        /// </summary>
        Search = 202,

        /// <summary>
        /// Privilege to Assign work (search jobs, production jobs, and so on) to others.
        /// </summary>
        Assign = 203,

        /// <summary>
        /// Privilege to Produce.
        /// </summary>
        Produce = 204,

        /// <summary>
        /// Privilege to Review.
        /// </summary>
        Review = 205,

        /// <summary>
        /// Privilege to View reports.
        /// </summary>
        ViewReports = 247,

        /// <summary>
        /// Privilege to Delete folder.
        /// </summary>
        DeleteFolder = 266,

        /// <summary>
        /// Privilege to Create folder.
        /// </summary>
        CreateFolder = 267,

        /// <summary>
        /// Privilege to Commit Reviewed Folder.
        /// </summary>
        CommitReviewedFolderMessages = 268,

        /// <summary>
        /// Privilege to manage legal holds over custodians.
        /// </summary>
        ManageLegalHolds = 270,

        /// <summary>
        /// Privilege to delete case (e-Discovery and Compliance).
        /// </summary>
        DeleteCase = 273,

        /// <summary>
        /// privilege to monitor search(shows all searches at case level)
        /// </summary>
        MonitorSearch = 604,

        /// <summary>
        /// Privilege to manage analytics
        /// </summary>
        ManageAnalyticsForFolder = 277,

        /// <summary>
        /// Privilege to automatic categorize
        /// </summary>
        ManageAutomaticCategorization = 278,

        /// <summary>
        /// Privilege to show reviewers on home page
        /// </summary>
        ShowReviewersOnHomePage = 279,

        /// <summary>
        /// Privilege to Grant Users Access.
        /// </summary>
        GrantUsersAccess = 1101,

        /// <summary>
        /// Privilege to Manage vaults.
        /// </summary>
        ManageVaults = 1102,

        /// <summary>
        /// Privilege to preview search results.
        /// </summary>
        SearchPreview = 1103,

        /// <summary>
        /// Privilege to manage targets.
        /// </summary>
        ManageTargets = 1104,

        /// <summary>
        /// Privilege to manage marks.
        /// </summary>
        ManageMarks = 1105
    }

    /// <summary>
    /// Represents a Department-level privilege.
    /// </summary>
    public enum DeptPrivilege
    {
        /// <summary>
        /// Privilege to Review messages.
        /// </summary>
        ReviewMessages = 206,

        /// <summary>
        /// Privilege to Apply review actions to reviewed items.
        /// </summary>
        ApplyReviewAction = 207,

        /// <summary>
        /// Privilege to Apply review actions to unreviewed, reviewed, or excepted messages.
        /// </summary>
        ApplyBulkReviewAction = 208,

        /// <summary>
        /// Privilege to Add review comments to reviewed messages.
        /// </summary>
        AddReviewComments = 209,

        /// <summary>
        /// Privilege to Create a folder.
        /// </summary>
        CreateFolder = 210,

        /// <summary>
        /// Privilege to Commit a Reviewed Folder
        /// </summary>
        CommitReviewedFolderMessages = 211,

        /// <summary>
        /// Privilege to Commit an Appraised Folder
        /// </summary>
        CommitAppraisedFolderMessages = 212,

        /// <summary>
        /// Privilege to Assign/manage percentage review
        /// </summary>
        AssignPercentageReviewRequirement = 213,

        /// <summary>
        /// Privilege to Search capture tasks.
        /// </summary>
        SearchCapture = 214,

        /// <summary>
        /// Privilege to Produce messages.
        /// </summary>
        ProduceMessages = 215,

        /// <summary>
        /// Privilege to Add Hotwords
        /// </summary>
        AddHotwords = 216,

        /// <summary>
        /// Privilege to Modify and Delete Hotwords
        /// </summary>
        ModifyAndDeleteHotwords = 217,

        /// <summary>
        /// Privilege to Grant Users Access
        /// </summary>
        GrantUsersAccess = 218,

        /// <summary>
        /// Privilege to Add monitored employees
        /// </summary>
        AddMonitoredEmployees = 219,

        /// <summary>
        /// Privilege to configure department properties.
        /// </summary>
        ConfigureDepartmentProperties = 220,

        /// <summary>
        /// Privilege to view all reports except Audit report
        /// </summary>
        ViewReports = 221,

        /// <summary>
        /// Privilege to submit exceptions
        /// </summary>
        ManageException = 248,

        /// <summary>
        /// Privilege to Submit and Commit appraisal status
        /// </summary>
        ApplyAppraisalStatus = 250,

        /// <summary>
        /// Privilege to QforCompliance
        /// </summary>
        EscalateMessages = 254,

        /// <summary>
        /// Privilege to QforCompliance
        /// </summary>
        ReviewEscalations = 255,

        /// <summary>
        /// Privilege to QforCompliance
        /// </summary>
        ApplyEscalationReviewComments = 256,

        /// <summary>
        /// Privilege to QforCompliance
        /// </summary>
        ApplyEscalationReviewAction = 257,

        /// <summary>
        /// Privilege to QforCompliance
        /// </summary>
        ApplyEscalationBulkReviewAction = 258,

        /// <summary>
        /// Privilege to QforCompliance
        /// </summary>
        ExportEscalations = 259,

        /// <summary>
        /// Privilege to QforCompliance
        /// </summary>
        ChangeEscalationStatus = 260,

        /// <summary>
        /// Privilege to Add canned comments
        /// </summary>
        AddCannedReviewComments = 262,

        /// <summary>
        /// Privilege to Delete folder.
        /// </summary>
        DeleteFolder = 263,

        /// <summary>
        /// Privilege to indicate whether the user is department user
        /// </summary>
        DepartmentUser = 265,

        /// <summary>
        /// Privilege to delete department
        /// </summary>
        DeleteDepartment = 274,

        /// <summary>
        /// Privilege to monitor search(shows all searches at department level)
        /// </summary>
        MonitorSearch = 605,

        /// <summary>
        /// Privilege to show reviewers on home page
        /// </summary>
        ShowReviewersOnHomePage = 280
    }

    /// <summary>
    /// Represents Discovery Application privileges.
    /// </summary>
    public enum DiscoveryApplicationPrivilege
    {
        /// <summary>
        /// Privilege to Create application-level searches.
        /// </summary>
        ApplicationSearch = 234,

        /// <summary>
        /// Privileges to Run incremental load, initial load and re-load
        /// </summary>
        DataLoad = 236,

        /// <summary>
        /// Privilege to manage cases.
        /// </summary>
        ManageCases = 237,

        /// <summary>
        /// Privilege to manage scheme templates.
        /// </summary>
        ManageSchemeTemplates = 238,

        /// <summary>
        /// Privilege to manage global address manager.
        /// </summary>
        ManageGlobalAddressManager = 239,

        /// <summary>
        /// Privilege to manage security roles.
        /// </summary>
        ManageRoles = 240,

        /// <summary>
        /// Privilege to manage marks.
        /// </summary>
        ManageMarks = 241,

        /// <summary>
        /// Privilege to ManageVaults.
        /// </summary>
        ManageVaults = 242,

        /// <summary>
        /// Privilege to manage collection schedule
        /// </summary>
        ManageSchedules = 243,

        /// <summary>
        /// Privilege to edit global search attributes for Exchange, Notes, and File Systems.
        /// </summary>
        ManageSearchattributes = 244,

        /// <summary>
        /// Privilege to manage administration security.
        /// </summary>
        ManageAdministrationSecurity = 245,


        /// <summary>
        /// Privilege to export configuration databaase
        /// </summary>
        ExportConfigurationDatabase = 253,

        /// <summary>
        /// View desktop configuration or system configuration
        /// </summary>
        ViewSystemConfiguration = 271,

        /// <summary>
        /// Modify desktop configuration and system configuration
        /// </summary>
        ModifySystemConfiguration = 272,

        /// <summary>
        /// Privilege to delete cases
        /// </summary>
        CanDeleteCase = 275,

        /// <summary>
        /// privilege to monitor search(shows all searches at case level)
        /// </summary>
        MonitorSearch = 606,

        /// <summary>
        /// Privilege to create research folders at case level from the search results
        /// </summary>
        CreateResearchFolders = 800,

        /// <summary>
        /// Privilege to allow search archived items and include items to research folder
        /// </summary>
        AllowArchiveSelectionInResearchFolders = 801,

        /// <summary>
        /// Privilege to promote the research folder to listed reviewer folders in a case
        /// </summary>
        PromoteResearchToCase = 802,

        /// <summary>
        /// Privilege to copy the research foldder items to other research folders
        /// </summary>
        CopyResearchItems = 803,

        /// <summary>
        /// Privilege to commit the research folder items including marks and comments
        /// </summary>
        CommitResearchItemsMarksAndComments = 804,

        /// <summary>
        /// Privilege to export the research folder items including native and load file
        /// </summary>
        ExportResearchItems = 805
    }
    /// <summary>
    /// Used to provide mapping between assigned product privilege with role based privileges
    /// </summary>
    /// <remarks>
    /// Primary is used to availble privileges for the current product and allow the role assignment
    /// If any privilege is not available for the current product then it will filter from assigned 
    /// role based privileges(stored in the  DB)
    /// For ex:- In role form has 4 selected privileges but search product does not have search privileges
    /// 
    /// in this case 3 privileges listed as a selected( in case security form) but not able to save role for the search product 
    /// because search product does not have GrantUser Access role
    /// </remarks>
    public enum Privileges
    {
        /// <summary>
        /// Privilege to Preview Search Results
        /// </summary>
        [ALRIDEX.Accelerator.Interfaces.ProductMapping(DiscoveryCase = 1103)]
        SearchPreview,

        /// <summary>
        /// Privilege to Manage targets.
        /// </summary>
        [ALRIDEX.Accelerator.Interfaces.ProductMapping(DiscoveryCase = 1104)]
        ManageTargets,

        /// <summary>
        /// Manage case privilege
        /// </summary>
        [ALRIDEX.Accelerator.Interfaces.ProductMapping(DiscoveryApp = 237)]
        ManageCases,

        /// <summary>
        /// Manage template privilege
        /// </summary>
        [ALRIDEX.Accelerator.Interfaces.ProductMapping(DiscoveryApp = 238)]
        ManageSchemeTemplates,

        /// <summary>
        /// ManageGlobalAddressMangaer 
        /// </summary>
        [ALRIDEX.Accelerator.Interfaces.ProductMapping(DiscoveryApp = 239)]
        ManageGlobalAddressManager,

        /// <summary>
        /// Privilege to manage security roles.
        /// </summary>
        [ALRIDEX.Accelerator.Interfaces.ProductMapping(ComplianceApp = 222, DiscoveryApp = 240)]
        ManageRoles,

        /// <summary>
        /// Privilege to manage marks.
        /// </summary>
        [ALRIDEX.Accelerator.Interfaces.ProductMapping(DiscoveryApp = 241, DiscoveryCase=1105)]
        ManageMarks,

        /// <summary>
        /// Manage vault privilege
        /// </summary>
        [ALRIDEX.Accelerator.Interfaces.ProductMapping(DiscoveryApp = 242, ComplianceApp = 230, DiscoveryCase = 1102)]
        ManageVaults,

        /// <summary>
        /// Manage Schedules privilege
        /// </summary>
        [ALRIDEX.Accelerator.Interfaces.ProductMapping(ComplianceApp = 246, DiscoveryApp = 243)]
        ManageSchedules,

        /// <summary>
        /// Managed search attributes privilege
        /// </summary>
        [ALRIDEX.Accelerator.Interfaces.ProductMapping(DiscoveryApp = 244)]
        ManageSearchAttributes,

        /// <summary>
        /// Manage administration security privilege
        /// </summary>
        [ALRIDEX.Accelerator.Interfaces.ProductMapping(DiscoveryApp = 245)]
        ManageAdministrationSecurity,

        /// <summary>
        /// Privilege to export configuration data privilege
        /// </summary>
        [ALRIDEX.Accelerator.Interfaces.ProductMapping(DiscoveryApp = 253, ComplianceApp = 252)]
        ExportConfigurationData,

        /// <summary>
        /// Privilege to import configuration data privilege
        /// </summary>
        [ALRIDEX.Accelerator.Interfaces.ProductMapping(DiscoveryApp = 236, ComplianceApp = 235)]
        ImportConfigurationData,

        /// <summary>
        /// Privilege to Run incremental load, initial load and re-load
        /// </summary>
        [ALRIDEX.Accelerator.Interfaces.ProductMapping(DiscoveryApp = 236, ComplianceApp = 235)]
        DataLoad,

        /// <summary>
        /// View system configration privilege
        /// </summary>
        [ALRIDEX.Accelerator.Interfaces.ProductMapping(ComplianceApp = 229, DiscoveryApp = 271)]
        ViewSystemConfiguration,

        /// <summary>
        /// Modify system configration privilege
        /// </summary>
        [ALRIDEX.Accelerator.Interfaces.ProductMapping(ComplianceApp = 230, DiscoveryApp = 272)]
        ModifySystemConfiguration,

        /// <summary>
        /// Privilege to Delete case (e-Discovery and Compliance).
        /// </summary>
        [ALRIDEX.Accelerator.Interfaces.ProductMapping(DiscoveryCase = 273, DiscoveryApp = 275, ComplianceApp = 276, ComplianceDept = 274)]
        DeleteCase,

        /// <summary>
        /// Privilege to delete department(Used for Compliance Only)
        /// </summary>
        [ALRIDEX.Accelerator.Interfaces.ProductMapping(ComplianceApp = 276, ComplianceDept = 274, DiscoveryCase = 273, DiscoveryApp = 275)]
        DeleteDepartment,

        /// <summary>
        /// Privilege to monitor search(shows all searches at app level)
        /// </summary>
        [ALRIDEX.Accelerator.Interfaces.ProductMapping(DiscoveryApp = 606, DiscoveryCase = 604, ComplianceDept = 605, ComplianceApp = 607)]
        MonitorSearch,

        /// <summary>
        /// Privilege to create research folders at case level from the search results
        /// </summary>
        [ALRIDEX.Accelerator.Interfaces.ProductMapping(DiscoveryApp = 800)]
        CreateResearchFolders,

        /// <summary>
        /// Privilege to allow search archived items and include items to research folder
        /// </summary>
        [ALRIDEX.Accelerator.Interfaces.ProductMapping(DiscoveryApp = 801)]
        AllowArchiveSelectionInResearchFolders,

        /// <summary>
        /// Privilege to promote the research folder to listed reviewer folders in a case
        /// </summary>
        [ALRIDEX.Accelerator.Interfaces.ProductMapping(DiscoveryApp = 802)]
        PromoteResearchToCase,

        /// <summary>
        /// Privilege to copy the research foldder items to other research folders
        /// </summary>
        [ALRIDEX.Accelerator.Interfaces.ProductMapping(DiscoveryApp = 803)]
        CopyResearchItems,

        /// <summary>
        /// Privilege to commit the research folder items including marks and comments
        /// </summary>
        [ALRIDEX.Accelerator.Interfaces.ProductMapping(DiscoveryApp = 804)]
        CommitResearchItemsMarksAndComments,

        /// <summary>
        /// Privilege to export the research folder items including native and load file
        /// </summary>
        [ALRIDEX.Accelerator.Interfaces.ProductMapping(DiscoveryApp = 805)]
        ExportResearchItems,

        /// <summary>
        /// Privilege to Manage alert sets
        /// </summary>
        [ALRIDEX.Accelerator.Interfaces.ProductMapping(ComplianceApp = 223)]
        ManageAlertSets,

        /// <summary>
        /// Privilege to manage employees
        /// </summary>
        [ALRIDEX.Accelerator.Interfaces.ProductMapping(ComplianceApp = 224)]
        ManageEmployees,

        /// <summary>
        /// Privilege to allow department creation (Used for Compliance only)
        /// </summary>
        [ALRIDEX.Accelerator.Interfaces.ProductMapping(ComplianceApp = 227, DiscoveryApp = 237)]
        CreateDepartments,

        /// <summary>
        /// Privilege to manager department partitions
        /// </summary>
        [ALRIDEX.Accelerator.Interfaces.ProductMapping(ComplianceApp = 228)]
        ManageDepartmentPartitions,

        /// <summary>
        /// Shares its Compliance value 233 with ApplicationPrivilege.CreateApplicationSearch and
        /// its Discovery value 234 with DiscoveryApplicationPrivilege.ApplicationSearch. Changing
        /// either number here without changing the matching enum member means this privilege no
        /// longer lines up with the per-product privilege of the same meaning. Unlike its
        /// neighbours it carries no summary, so the mapping attribute is the only statement of
        /// which products grant it.
        /// </summary>
        [ALRIDEX.Accelerator.Interfaces.ProductMapping(ComplianceApp = 233, DiscoveryApp=234)]
        CreateApplicationSearch,

        /// <summary>
        /// Privilege to manage delegates
        /// </summary>
        [ALRIDEX.Accelerator.Interfaces.ProductMapping(ComplianceApp = 249)]
        ManageDelegates,

        /// <summary>
        /// Privielege want to export configuration database(Used for Compliance only)
        /// </summary>
        [ALRIDEX.Accelerator.Interfaces.ProductMapping(ComplianceApp = 252)]
        ExportConfigurationDatabase,

        /// <summary>
        /// Privilege to manage canned comments
        /// </summary>
        [ALRIDEX.Accelerator.Interfaces.ProductMapping(ComplianceApp = 261)]
        ManageCannedComments,

        /// <summary>
        /// Priviege to manage department users
        /// </summary>
        [ALRIDEX.Accelerator.Interfaces.ProductMapping(ComplianceApp = 264)]
        ManageDepartmentUsers,

        #region Department Products

        /// <summary>
        /// Privilege to administer case.
        /// </summary>
        [ALRIDEX.Accelerator.Interfaces.ProductMapping(DiscoveryCase = 201, LiteDiscoveryCase = 603)]
        Admin,

        /// <summary>
        /// Privilege to Perform all types of searches 
        /// </summary>
        [ALRIDEX.Accelerator.Interfaces.ProductMapping(DiscoveryCase = 202, LiteDiscoveryCase = 601)]
        Search,

        /// <summary>
        /// Privilege to Assign work (search jobs, production jobs, and so on) to others.
        /// </summary>
        [ALRIDEX.Accelerator.Interfaces.ProductMapping(DiscoveryCase = 203)]
        AssignWork,

        /// <summary>
        /// Privilege to Produce. - Sending production messages to some other folder
        /// </summary>
        [ALRIDEX.Accelerator.Interfaces.ProductMapping(ComplianceDept = 215, DiscoveryCase = 204, LiteDiscoveryCase = 602)]
        Produce,

        /// <summary>
        /// Privilege to Perform review activities ( add comments , add annotations, redacting items)
        /// </summary>
        [ALRIDEX.Accelerator.Interfaces.ProductMapping(DiscoveryCase = 205)]
        Review,

        /// <summary>
        /// Price level privilege to view reports
        /// </summary>
        [ALRIDEX.Accelerator.Interfaces.ProductMapping(ComplianceDept = 221, DiscoveryCase = 247)]
        ViewReports,

        /// <summary>
        /// Privilege to Delete folder.
        /// </summary>
        [ALRIDEX.Accelerator.Interfaces.ProductMapping(ComplianceDept = 263, DiscoveryCase = 266)]
        DeleteFolder,

        /// <summary>
        /// Privilege to Create folder. - Used when creating any type of folders - NC has 
        /// one type of folder and eDisocvery has may types of folders
        /// </summary>
        [ALRIDEX.Accelerator.Interfaces.ProductMapping(ComplianceDept = 210, DiscoveryCase = 267,AllowWhenProxy=true)]
        CreateFolder,

        /// <summary>
        /// Privilege to Commit a Reviewed Folder - commiting folder message (changes to DB) done by the customer
        /// </summary>
        [ALRIDEX.Accelerator.Interfaces.ProductMapping(ComplianceDept = 211, DiscoveryCase = 268,AllowWhenProxy=true)]
        CommitReviewedFolderMessages,

        /// <summary>
        /// Privilege to managing legal holds
        /// </summary>
        [ALRIDEX.Accelerator.Interfaces.ProductMapping(DiscoveryCase = 270)]
        ManageLegalHolds,

        /// <summary>
        /// Privilege to review msgs
        /// </summary>
        [ALRIDEX.Accelerator.Interfaces.ProductMapping(ComplianceDept = 206, DiscoveryCase = 205,AllowWhenProxy=true)]
        ReviewMessages,

        /// <summary>
        /// Privilege to apply single review actions to msgs
        /// </summary>
        [ALRIDEX.Accelerator.Interfaces.ProductMapping(ComplianceDept = 207, DiscoveryCase = 205,AllowWhenProxy=true)]
        ApplyReviewAction,

        /// <summary>
        /// Privilege to apply review actions to multiple msgs
        /// </summary>
        [ALRIDEX.Accelerator.Interfaces.ProductMapping(ComplianceDept = 208, DiscoveryCase = 205,AllowWhenProxy=true)]
        ApplyBulkReviewAction,

        /// <summary>
        /// Privilege to add comments to review msgs
        /// </summary>
        [ALRIDEX.Accelerator.Interfaces.ProductMapping(ComplianceDept = 209, DiscoveryCase = 205,AllowWhenProxy=true)]
        AddReviewComments,

        /// <summary>
        /// Privilege to add canned comments to review msgs
        /// </summary>
        [ALRIDEX.Accelerator.Interfaces.ProductMapping(ComplianceDept = 262,AllowWhenProxy=true)]
        AddCannedReviewComments,

        /// <summary>
        /// Privilege to commit an appraised folder
        /// </summary>
        [ALRIDEX.Accelerator.Interfaces.ProductMapping(ComplianceDept = 212,AllowWhenProxy=true)]
        CommitAppraisedFolderMessages,

        /// <summary>
        /// Privilege to assign/manage percentage review
        /// </summary>
        [ALRIDEX.Accelerator.Interfaces.ProductMapping(ComplianceDept = 213)]
        AssignPercentageReviewRequirement,

        /// <summary>
        /// Privilege to search and capture items within a department
        /// </summary>
        [ALRIDEX.Accelerator.Interfaces.ProductMapping(ComplianceDept = 214, DiscoveryCase = 202)]
        SearchCapture,

        /// <summary>
        /// Privilege to add hotwords
        /// </summary>
        [ALRIDEX.Accelerator.Interfaces.ProductMapping(ComplianceApp = 225, ComplianceDept = 216)]
        AddHotwords,

        /// <summary>
        /// Privilege to modify and delete hotwords
        /// </summary>
        [ALRIDEX.Accelerator.Interfaces.ProductMapping(ComplianceApp = 226, ComplianceDept = 217)]
        ModifyAndDeleteHotwords,

        /// <summary>
        /// Privilege for a department user to grant privileges to another user
        /// </summary>
        [ALRIDEX.Accelerator.Interfaces.ProductMapping(ComplianceDept = 218, ComplianceApp = 232, DiscoveryCase = 1101, DiscoveryApp = 245)]
        GrantUsersAccess,

        /// <summary>
        /// Privilege to add monitored employees
        /// </summary>
        [ALRIDEX.Accelerator.Interfaces.ProductMapping(ComplianceDept = 219)]
        AddMonitoredEmployees,

        /// <summary>
        /// Privilege to configure department properties
        /// </summary>
        [ALRIDEX.Accelerator.Interfaces.ProductMapping(ComplianceDept = 220, DiscoveryCase = 201)]
        ConfigureDepartmentProperties,

        /// <summary>
        /// Privilege to submit exceptions
        /// </summary>
        [ALRIDEX.Accelerator.Interfaces.ProductMapping(ComplianceDept = 248)]
        ManageException,

        /// <summary>
        /// Privilege to Submit and Commit appraisal status
        /// </summary>
        [ALRIDEX.Accelerator.Interfaces.ProductMapping(ComplianceDept = 250,AllowWhenProxy=true)]
        ApplyAppraisalStatus,

        /// <summary>
        /// Privilege to QforCompliance
        /// </summary>
        [ALRIDEX.Accelerator.Interfaces.ProductMapping(ComplianceDept = 254,AllowWhenProxy=true)]
        EscalateMessages,

        /// <summary>
        /// Privilege to QforCompliance
        /// </summary>
        [ALRIDEX.Accelerator.Interfaces.ProductMapping(ComplianceDept = 255,AllowWhenProxy=true)]
        ReviewEscalations,

        /// <summary>
        /// Privilege to QforCompliance
        /// </summary>
        [ALRIDEX.Accelerator.Interfaces.ProductMapping(ComplianceDept = 256, AllowWhenProxy = true)]
        ApplyEscalationReviewComments,

        /// <summary>
        /// Privilege to QforCompliance
        /// </summary>
        [ALRIDEX.Accelerator.Interfaces.ProductMapping(ComplianceDept = 257, AllowWhenProxy = true)]
        ApplyEscalationReviewAction,

        /// <summary>
        /// Privilege to QforCompliance
        /// </summary>
        [ALRIDEX.Accelerator.Interfaces.ProductMapping(ComplianceDept = 258, AllowWhenProxy = true)]
        ApplyEscalationBulkReviewAction,

        /// <summary>
        /// Privilege to QforCompliance
        /// </summary>
                [ALRIDEX.Accelerator.Interfaces.ProductMapping(ComplianceDept = 259, AllowWhenProxy = true)]
        ExportEscalations,

        /// <summary>
        /// Privilege to QforCompliance
        /// </summary>
        [ALRIDEX.Accelerator.Interfaces.ProductMapping(ComplianceDept = 260, AllowWhenProxy = true)]
        ChangeEscalationStatus,

        /// <summary>
        /// Privilege to indicate whether User is department user or not
        /// </summary>
        [ALRIDEX.Accelerator.Interfaces.ProductMapping(ComplianceDept = 265)]
        DepartmentUser,

        ///<summary>
        ///Manage analytics
        ///</summary>
        [ALRIDEX.Accelerator.Interfaces.ProductMapping(DiscoveryCase = 277)]
        ManageAnalyticsForFolder,

        ///<summary>
        ///Used to automatic categorize
        ///</summary>
        [ALRIDEX.Accelerator.Interfaces.ProductMapping(DiscoveryCase = 278)]
        ManageAutomaticCategorization,

        ///<summary>
        ///shows reviewers on home page for review Activity 
        ///</summary>
        [ALRIDEX.Accelerator.Interfaces.ProductMapping(DiscoveryCase = 279, ComplianceDept = 280)]
        ShowReviewersOnHomePage

        #endregion
    }

    /// <summary>
    /// Represents the Role Scope
    /// </summary>
    public enum RoleScope
    {
        /// <summary>
        /// Application scope
        /// </summary>
        Application = 160,

        /// <summary>
        /// Case scope
        /// </summary>
        Case,

        /// <summary>
        /// Folder scope
        /// </summary>
        Folder
    };
    /// <summary>
    /// Represents Lite case privileges
    /// </summary>
    public enum LiteCasePrivilege
    {
        /// <summary>
        /// Privilege to Search (and manage case-level searches).
        /// </summary>
        Search = 601,

        /// <summary>
        /// Privilege to Produce.
        /// </summary>
        Produce,

        /// <summary>
        /// Privilege to administer case.
        /// </summary>
        Admin
    }
    /// <summary>
    /// Role type identifiers kept as fixed numbers. They run 70 to 79 and then jump to 320 to 323,
    /// so a new member must be given an explicit value and must not collide with either block.
    /// Members without an initializer would follow the last explicit value, which here would be
    /// 324. Several members describe different behaviour for Discovery cases and for Compliance
    /// departments, so the same number can mean a different restriction depending on the product it
    /// is checked in. Admin, Exception and Proxy also exist as names elsewhere, in CaseStatus,
    /// LiteCasePrivilege and the proxy flag on product mappings, but only the numeric value set
    /// here identifies a role type. Reordering members is harmless because every value is explicit.
    /// Renumbering any of them changes what stored or transmitted role type values resolve to.
    /// </summary>
    public enum RoleType
    {
		/// <summary>
		/// Discovery Cases: Admin - Enable Admin, has all privileges
		/// </summary>
		Admin = 70,
		
		/// <summary>
        /// Discovery Cases: Default Access for a Discovery Case
		/// Compliance Dept: Default Access for a Compliance Department
		/// </summary>
		UserType = 71,

		/// <summary>
        /// Compliance Dept: Department enable from security form
		/// </summary>
		DepartmentACLUser = 72,

		/// <summary>
        /// Discovery Cases: Review enable from security form
		/// Compliance Dept: Review enable from security form
		/// </summary>
		DepartmentReviewer = 73,

		/// <summary>
        /// Compliance Dept: Restricts review to only unassigned folder
		/// </summary>
		ComplianceSupervisor = 74,

		/// <summary>
        /// Discovery Cases: when forced exceptions running
		/// Compliance Dept: When Exception download running
		/// </summary>
		Exception = 75,

		/// <summary>
        /// Discovery Cases: Restrict explicit review
		/// Compliance Dept: When proxy user running restrict to create folder and apply reivew actions
		/// </summary>
		Proxy = 76,

		/// <summary>
        /// Compliance Dept: When Escalation rpopsal form running
		/// </summary>
		EscalationReviewer = 77,

		/// <summary>
        /// Discovery Cases: Delele release folder -> Role assigned to last user, Deletes released (exported) folder, Below privileges restricted to folder type "MessageFolder", below privileges not restricted explicitly in code
		/// </summary>
		FolderAdmin = 78,

		/// <summary>
        /// Discovery Cases: Search within a folder
		/// </summary>
		FolderSearch = 79,

		/// <summary>
        /// Discovery Cases: Review items & Mark and Unmark
		/// </summary>
		FolderReview = 320,

		/// <summary>
        /// Discovery Cases: Export folder
		/// </summary>
		FolderExport = 321,

		/// <summary>
        /// Discovery Cases: Limit privilege to only two(Login as a department user, Launch discovery dashboard) for a user those who are assigned to only discovery cases
		/// </summary>
		DeptUser = 322,

		/// <summary>
        /// Discovery Cases: -N/A-
		/// </summary>
		FolderCommit = 323
    }

    /// <summary>
    /// System role identifiers with explicit, non-contiguous values 1, 2, 102, 103 and 105; 104 is
    /// not defined here, so a cast from that number yields an unnamed value. Admin means a
    /// department user creator in Compliance and a case administrator in Discovery, so callers must
    /// know the product before interpreting it. Keep every value explicit, because these numbers
    /// are compared against role ids held outside the enum and a renumbering would silently
    /// reassign roles.
    /// </summary>
    public enum SystemRoleID
    {
		/// <summary>
        /// Compliance Dept: Create department user
        /// Discovery Cases: Case Admin
		/// </summary>
		Admin = 1,

		/// <summary>
        /// Compliance Dept: this privilege was summary of other privileges like producing,committing messages,reviewing messages etc.so,will not used system role id,but used type id as deptuser
		/// </summary>
		DeptACLUser = 2,

		/// <summary>
        /// Discovery Cases: Case Admin - Grant users access
		/// </summary>
		UserAdmin = 102,

		/// <summary>
        /// Compliance Dept: Department enable from sceurity form to restrict administraion or configuaration within dept
		/// </summary>
		RuleAdmin = 103,

		/// <summary>
        /// Discovery Cases: Passive Reviewer
		/// </summary>
		PassiveReviewer = 105
    }

    /// <summary>
    /// Used to check whether user is having permission against a privileges for multiple users
    /// </summary>
    /// <remarks>
    /// Used in security form to check users permissions multiple privileges for single user
    /// </remarks>
    public interface ILoginsWithPermission
    {
        /// <summary>
        /// It check whether specified customer principalLogin is having permission against 
        /// for all the user(s) assigned in list
        /// </summary>
        /// <param name="details">customer context details</param>
        /// <param name="PrincipalLogin">customer principal login</param>
        /// <returns>true / false indicate whether user is having privilege for specified users in list</returns>
        bool HasPermission(ALRIDEX.Accelerator.Interfaces.ICustomerDetails details, string PrincipalLogin);

        /// <summary>
        /// used to update user assigned users against role(used when customer context change -complaince to two in one)
        /// </summary>
        /// <param name="details">customer context details</param>
        void Refresh(ALRIDEX.Accelerator.Interfaces.ICustomerDetails details);
    }
}
