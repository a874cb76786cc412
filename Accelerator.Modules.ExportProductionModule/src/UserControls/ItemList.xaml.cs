/*
 * Code-behind for a plain UserControl that loads its markup-defined layout and reads its
 * DataContext as the export production summary model.
 */
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows;
using Accelerator.Client.Common.Controls;
using Accelerator.Modules.ExportProductionModule.Views;
using System.Linq.Expressions;

namespace Accelerator.Modules.ExportProductionModule.UserControls
{
    /// <summary>
    /// Interaction logic for ItemList.xaml
    /// </summary>
    public partial class ItemList : UserControl
    {
        public ItemList()
        {
            InitializeComponent();
        }

        public CaseExportProductionSummaryViewDataModel DataModel
        {
            // Returns null when no DataContext is set or it holds another type.
            get { return (this.DataContext as CaseExportProductionSummaryViewDataModel); }
        }
    }
}
