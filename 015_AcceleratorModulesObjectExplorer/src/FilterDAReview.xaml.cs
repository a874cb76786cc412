namespace Accelerator.Modules.ObjectExplorerModule
{
	public partial class FilterDAReview
	{
		/// <summary>
		/// Loads the XAML markup, which defines only an empty grid.
		/// </summary>
		public FilterDAReview()
		{
			this.InitializeComponent();
		}
	}
}
