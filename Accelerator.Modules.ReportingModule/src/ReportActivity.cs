namespace Accelerator.Modules.ReportingModule.Views
{
    /// <summary>
    /// Possible activities when rendering a report to the view.
    /// </summary>
    public enum ReportActivity
    {
        /// <summary>
        /// View previews a report; Create marks unsaved work.
        /// </summary>
        View,
        Create
    }
}
