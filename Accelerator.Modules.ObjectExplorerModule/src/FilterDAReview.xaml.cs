namespace Accelerator.Modules.ObjectExplorerModule
{
	public partial class FilterDAReview
	{
		/// <summary>
		/// Loads the XAML markup, which defines the _VFilterText name filter field.
		/// </summary>
		public FilterDAReview()
		{
			this.InitializeComponent();
		}
	}
}
