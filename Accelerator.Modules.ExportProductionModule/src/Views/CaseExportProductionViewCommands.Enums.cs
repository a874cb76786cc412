namespace Accelerator.Modules.ExportProductionModule.Views
{
    #region Enums

    /// <summary>
    /// Names of commands
    /// </summary>
    public enum CaseExportProductionViewCommandNames
    {

        CaseExportProductionView_Add,
        CaseExportProductionView_Stop,
        CaseExportProductionView_ReExport,
        CaseExportProductionView_ReTry,
        CaseExportProductionView_Resume,

        CaseExportProductionView_ApplyChanges,
        CaseExportProductionView_CancelChanges,

        CaseExportProductionView_Filter,
        CaseExportProductionView_SelectItems
    }

    /// <summary>
    /// Each value except NotSpecified equals the number of days its name spans. For example,
    /// Last7Days is 7. NotSpecified is -1, outside that range.
    /// </summary>
    public enum RelativeDate
    {
        NotSpecified = -1,
        Today = 0,
        Yesterday = 1,
        Last7Days = 7,
        Last14Days = 14,
        Last28Days = 28
    }

    /// <summary>
    /// Used to indicate whether user is viewing, editing or adding a new production.
    /// The UI will display the appropriate options accordingly.
    /// </summary>
    public enum ProductionActivity
    {
        View,
        New,
        Edit
    }
    #endregion
}
