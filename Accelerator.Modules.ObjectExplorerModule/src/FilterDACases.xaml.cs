using System.Windows;
using System.Windows.Controls;

namespace Accelerator.Modules.ObjectExplorerModule
{
	public partial class FilterDACases : UserControl
    {
        // Constructors
        public FilterDACases()
        {
            // Loads the markup: the show folders switch and the name filter, _VFilterText.
            this.InitializeComponent();
        }
    }
}
