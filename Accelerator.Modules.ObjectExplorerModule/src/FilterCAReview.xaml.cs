/*
 * Code-behind whose only work is loading the control's XAML markup.
 */
namespace Accelerator.Modules.ObjectExplorerModule
{
	public partial class FilterCAReview
	{
		public FilterCAReview()
		{
			this.InitializeComponent();
		}
	}
}
