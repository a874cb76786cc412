using System.Windows;
using System.Windows.Controls;

namespace Accelerator.Modules.ObjectExplorerModule
{
	public partial class FilterCADepts : UserControl
	{
		// Constructors
		public FilterCADepts()
		{
			// Loads the markup, which holds only an empty Grid.
			this.InitializeComponent();
		}
	}
}
