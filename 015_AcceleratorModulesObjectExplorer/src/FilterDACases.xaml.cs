using System.Windows;
using System.Windows.Controls;

namespace Accelerator.Modules.ObjectExplorerModule
{
	public partial class FilterDACases : UserControl
    {
        // Constructors
        public FilterDACases()
        {
            // Loads the markup, which holds only an empty Grid.
            this.InitializeComponent();
        }
    }
}
