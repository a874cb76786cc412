using System.Windows;
using System.Windows.Controls;

namespace Accelerator.Modules.ObjectExplorerModule
{
	public partial class FilterCADAResearch : UserControl
    {
        // Constructors
        public FilterCADAResearch()
        {
            // Loads the markup, which holds only an empty Grid.
            this.InitializeComponent();
        }
    }
}
