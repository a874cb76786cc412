using System.Windows;
using System.Windows.Controls;

namespace Accelerator.Modules.ObjectExplorerModule
{
	public partial class FilterCADAResearch : UserControl
    {
        // Constructors
        public FilterCADAResearch()
        {
            // Loads the markup: the name filter, _VFilterText.
            this.InitializeComponent();
        }
    }
}
