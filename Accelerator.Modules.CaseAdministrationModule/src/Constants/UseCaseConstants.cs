namespace Accelerator.Modules.CaseAdministrationModule.Constants
{
    /// <summary>
    /// Names of the use cases this module handles, as the shell's navigation starts them.
    /// </summary>
    public static class UseCaseConstants
    {
        public const string UC_CASES = "UC_Cases";
        public const string UC_CASES_CASESUMMARY = "UC_Cases_CaseSummary";
        public const string UC_CASES_CASEMANAGE = "UC_Cases_CaseManage";
        public const string UC_CASES_ARCHIVES = "UC_Cases_Archives";
        public const string UC_RESEARCH_SUMMARY = "UC_Research_Summary";
        public const string UC_RESEARCH_PROPERTIES = "UC_Research_Properties";
        public const string UC_RESEARCH_ARCHIVES = "UC_Research_Archives";
        public const string APPLICATION_ARCHIVES = "UC_Application_Archives";
    }

    /// <summary>
    /// Values that stand for "no object", such as the proxy ID passed to the permission checks
    /// when the user's own grants are meant.
    /// </summary>
    public static class InvalidConstants
    {
        public const int INVALID_ID = -1;
    }
}
