/*
 * Enums shared across the system for scope, user roles, rules, item IDs, analytics jobs, report
 * parameters, restarts, sync and transaction states. Many use their own numeric ranges, such as 70
 * to 79 and 320 to 323 for role types, 850 to 857 for analytics job states and 300 to 310 for
 * transactions.
 */
namespace ALRIDEX.Accelerator.Interfaces
{
    /// <summary>
    /// This enum type defines a scope paramter
    /// </summary>
    public enum ScopeEnum
    {
        /// <summary>
        /// Undefined is 0, the default value of an unassigned ScopeEnum field.
        /// </summary>
        Undefined               = 0,
        Customer                = 1,
        Global                  = 2
    };

    /// <summary>
    /// THIS LIST IS ORDERED BY ORDER OF LIKELIHOOD!
    /// </summary>
    public enum UsersInRoleSelectType
    {
        Reviewers           = 0,
        Supervisors         = 1,
        UserAdmins          = 2
    }

    /// <summary>
    /// THIS LIST IS ORDERED BY ORDER OF LIKELIHOOD!
    /// </summary>
    public enum RuleType
    {
        Unspecified		 	= 0,
        /// <summary>
        /// Rule types use 900 to 902 and rule actions use 906 and 907, so the two enums share no
        /// values.
        /// </summary>
        MarkOnly            = 900,
        TagOnly             = 901,
        MarkTag             = 902
    }

    /// <summary>
    /// THIS LIST IS ORDERED BY ORDER OF LIKELIHOOD!
    /// </summary>
    public enum RuleActionType
    {
        Unspecified		 	= 0,
        Mark                = 906,
        Tag                 = 907
    }

    public enum ItemIDType
    {
        /// <summary>
        /// Discovery is 0, so an unset ItemIDType reads as Discovery.
        /// </summary>
        Discovery           = 0,
        Search              = 1
    }

    public enum JobStatus
    {
        None                    = 0,
        EnablingAnalytics       = 850,
        AnalyticsEnabled        = 851,
        PausingAnalytics        = 852,
        AnalyticsPaused         = 853,
        ResumingAnalytics       = 854,
        DisablingAnalytics      = 855,
        AnalyticsDisabled       = 856,
        DisableAnalyticsFailed  = 857,
        /// <summary>
        /// AnalyticsIntialized is 200, outside the 850 to 857 block that the other analytics states
        /// use.
        /// </summary>
        AnalyticsIntialized     = 200
    }

    public enum Job_Type
    {
        /// <summary>
        /// Job types are numbered 1 to 8 with no gaps.
        /// </summary>
        EnableAnalytics     = 1,
        DisableAnalytics    = 2,
        PauseAnalytics      = 3,
        ResumeAnalytics     = 4,
        AddItems            = 5,
        DeleteItems         = 6,
        RunRuleEngine       = 7,
        ManageDiskFull      = 8
    }

    public enum Option
    {
        RemoveCatalog       = 1,
        DeleteAll           = 2,
        KeepAll             = 3
    }

    public enum ParamReqEnum
    {
        NotDefined          = 0,
        /// <summary>
        /// StartDate through OptEndDate are distinct powers of two.
        /// </summary>
        StartDate           = 1,
        EndDate             = 2,
        ReportID            = 4,
        OptStartDate        = 8,
        OptEndDate          = 16,
        NoParam             = 9
    }

    public enum PermissionScope
    {
        Unknown             = 0,
        Application         = 1,
        Department          = 2,
        Exception           = 3,
        Folder              = 4
    }

    public enum ReportParameterTypeEnum
    {
        Boolean             = 0,
        DateTime            = 1,
        Float               = 2,
        Integer             = 3,
        String              = 4
    }

    public enum RestartRequiredEnum
    {
        /// <summary>
        /// Each component is one bit, so several restarts can be combined: AS with WebApp gives 1 +
        /// 4 = 5. Without a Flags attribute, ToString on such a mix prints the number rather than
        /// the names.
        /// </summary>
        None                = 0,
        AS                  = 1,
        ATM                 = 2,
        WebApp              = 4,
        JournalConnector    = 8,
        ServiceManager      = 16,
        AnalyticCases       = 32
    }

    public enum RoleScopeEnum
    {
        /// <summary>
        /// Role scopes use 160 to 162, separate from the 0 to 4 of PermissionScope even though both
        /// include Application and Folder.
        /// </summary>
        Application         = 160,
        Case                = 161,
        Folder              = 162
    }

    public enum RoleTargetState
    {
        /// <summary>
        /// Unchanged is 0, the default, so a new RoleTargetState reads as unchanged.
        /// </summary>
        Unchanged           = 0,
        Added               = 1,
        Removed             = 2
    }

    public enum RoleTypeEnum
    {
        /// <summary>
        /// Role types run from 70 to 79 and then from 320 to 323.
        /// </summary>
        Admin                   = 70,
        UserType                = 71,
        DepartmentACLUser       = 72,
        DepartmentReviewer      = 73,
        ComplianceSupervisor    = 74,
        Exception               = 75,
        Proxy                   = 76,
        EscalationReviewer      = 77,
        FolderAdmin             = 78,
        FolderSearch            = 79,
        FolderReview            = 320,
        FolderExport            = 321,
        DeptUser                = 322,
        FolderCommit            = 323
    }

    public enum ServerDatabaseState
    {
        /// <summary>
        /// NotInstalled is 0, the default value.
        /// </summary>
        NotInstalled        = 0,
        NeedsUpgrade        = 1,
        Installed           = 2
    }

    public enum SyncStatusEnum
    {
        NotSynced           = 0,
        SyncWithoutError    = 1,
        SyncNotAttempted    = 2,
        SyncWithError       = 3
    }

    public enum SystemRoleIDEnum
    {
        /// <summary>
        /// System role IDs are not contiguous: 1, 2, then 102, 103 and 105.
        /// </summary>
        Admin               = 1,
        DeptACLUser         = 2,
        UserAdmin           = 102,
        RuleAdmin           = 103,
        PassiveReviewer     = 105
    }

    public enum TransactionStatus
    {
        None                = 0,
        /// <summary>
        /// Transaction states use 300 to 304 and 310, with None at 0.
        /// </summary>
        NotStarted          = 300,
        Started             = 301,
        Completed           = 302,
        Stopped             = 303,
        Stop                = 304,
        Failed              = 310
    }
}
