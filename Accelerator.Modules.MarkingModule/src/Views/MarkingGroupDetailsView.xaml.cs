using Accelerator.Client.Common.Controls;

namespace Accelerator.Modules.MarkingModule.Views
{
    /// <summary>
    /// The details panel of a marking group, shown by MarkingSummaryView for the
    /// MultiSelectionGroup type; it reads the summary's data model through inheritance.
    /// </summary>
    public partial class MarkingGroupDetailsView : AccView
    {
        public MarkingGroupDetailsView()
        {
            InitializeComponent();
        }
    }
}
