namespace Accelerator.Client.Review
{
	using System.IO;
	using System.Windows;
	using Accelerator.Client.Common;

	/// <summary>
	/// Interaction logic for PrintableView.xaml
	/// </summary>
	public partial class PrintableView : ReviewUserControlBase
	{
		#region fields

		/// <summary>
		/// The flag keeps the PropertyChanged handler from being attached twice when Loaded
		/// repeats.
		/// </summary>
		private bool m_bFirstLoad = true;

		/// <summary>
		/// Our base path for the HTML resources.
		/// We need to be able to display things referenced in the DiscoverHTML
		/// such as the logo.  In some cases we don't know if OUR machine has Internet 
		/// connectivity.  Because of this we can't use relative link since we don't
		/// know if the information being displayed will be used.
		/// (used in the replacement of the htmlres/ items)
		/// </summary>
		private static readonly string sm_htmlResourceReplacement = "\"" + Path.Combine(ProcessUtils.ExePath, "htmlres") + @"\";
		#endregion fields 

		#region constructors

		public PrintableView()
		{
			this.InitializeComponent();

			this.Loaded += new RoutedEventHandler(PrintableView_Loaded);
		}
		#endregion constructors

		#region private events

		/// <summary>
		/// we bind to some items that aren't set when we create, so we use the load event
		/// to hook up the propchanged and refresh
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void PrintableView_Loaded(object sender, RoutedEventArgs e)
		{
			if (m_bFirstLoad)
			{
				m_bFirstLoad = false;
				// The current HTML is shown before subscribing, so the first view is not empty
				// until the next change arrives.
				DisplayPrintableView();

				ViewModel.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(this.ViewModel_PropertyChanged);
			}
		}

		/// <summary>
		/// when the printable view html changes we need to refresh this view
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void ViewModel_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			if (e.PropertyName == "PrintableViewHTML")
			{
				this.DisplayPrintableView();
			}
		}
		#endregion private events

		#region private methods

		private void DisplayPrintableView()
		{
			string printableViewHTML = ViewModel.PrintableViewHTML;

			// Null is turned into an empty string, so Replace cannot throw and the browser is
			// cleared.
			if (printableViewHTML == null)
				printableViewHTML = "";

			//NOTE : We need to replace any htmlres\ references since we don't know if the 
			//source machine for the html has internet access.  The sm_htmlResourceReplacement provides
			//a fully qualified way to access the resources.
			printableViewHTML = printableViewHTML.Replace("\"htmlres/", sm_htmlResourceReplacement);

			// By this point each "htmlres/ has become the quoted absolute resource folder. For
			// example, "htmlres/logo.png" becomes "<ExePath>\htmlres\logo.png". References in
			// single quotes or without quotes are left as they were.
			Browser.DocumentText = printableViewHTML;
		}

		public override void Print()
		{
			// This overrides the base Print to use the WebBrowser's own print dialog. The HTML
			// page is printed, not a PrintTarget.
			Browser.ShowPrintDialog();
		}
		#endregion private methods
	}
}
