using Accelerator.Client.Common.Controls;

namespace Accelerator.Modules.ReportingModule.UserControls
{
    /// <summary>
    /// The sortable list of report snapshots; its presenter filters it through the default view
    /// of the bound list.
    /// </summary>
    public class ReportsListView : SortListView
    {
    }
}
