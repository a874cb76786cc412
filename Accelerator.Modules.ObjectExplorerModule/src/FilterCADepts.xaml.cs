using System.Windows;
using System.Windows.Controls;

namespace Accelerator.Modules.ObjectExplorerModule
{
	public partial class FilterCADepts : UserControl
	{
		// Constructors
		public FilterCADepts()
		{
			// Loads the markup: the departments filter switches and the name filter, _VFilterText.
			this.InitializeComponent();
		}
	}
}
