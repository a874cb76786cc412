/*
 * Code-behind for a filter view built on AccView: the constructor loads the markup-defined
 * content, and DataModel exposes the view's DataContext as the export production summary model.
 */
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows;
using Accelerator.Modules.ExportProductionModule.Views;
using ALRIDEX.Accelerator.Production;
using Accelerator.Client.Common.Controls;

namespace Accelerator.Modules.ExportProductionModule.UserControls
{
    /// <summary>
    /// Interaction logic for ExportProductionFilter.xaml
    /// </summary>
    public partial class ExportProductionFilter : AccView
    {
        public ExportProductionFilter()
        {
            InitializeComponent();
        }

        public CaseExportProductionSummaryViewDataModel DataModel
        {
            // The 'as' cast gives null instead of throwing when DataContext is unset or of another
            // type, so callers must check for null.
            get { return (DataContext as CaseExportProductionSummaryViewDataModel); }
        }

        private void FilterChanged(object sender, RoutedEventArgs e)
        {
        }
    }
}
