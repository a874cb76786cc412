namespace Accelerator.Client.Review
{
	using System.Windows;

	/// <summary>
	/// Interaction logic for GetNextXItemsButton.xaml
	/// </summary>
	public partial class GetNextXItemsButton : ReviewUserControlBase
	{
		#region fields

		/// <summary>
		/// This flag ensures the PropertyChanged handler is attached on the first Loaded only, even
		/// if Loaded fires again.
		/// </summary>
		private bool m_bFirstLoad = true;
		#endregion fields 

		#region constructors

		public GetNextXItemsButton()
		{
			InitializeComponent();

			this.Loaded += new RoutedEventHandler(GetNextXItemsButton_Loaded);

			// The click handler is wired in the constructor, so it works before Loaded has run.
			NextXItemsButton.Click += new RoutedEventHandler(NextXItemsButton_Click);
		}
		#endregion constructors



		#region private events

		/// <summary>
		/// on click, we raise the apply filter review event
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		void NextXItemsButton_Click(object sender, RoutedEventArgs e)
		{
			//composes the next x items
			RaiseReviewEvent("ApplyFilter");
		}

		/// <summary>
		/// we bind to some items that aren't set when we create, so we use the load event
		/// to hook up the propchanged and refresh
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		void GetNextXItemsButton_Loaded(object sender, RoutedEventArgs e)
		{
			if (m_bFirstLoad)
			{
				m_bFirstLoad = false;
				// ViewModel is expected to be set by the time Loaded fires. The subscription below
				// dereferences it without a check.
				SetVisibility();
				SetText();
				ViewModel.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(ViewModel_PropertyChanged);
			}
		}

		/// <summary>
		/// if the paging or the assignment options change, then we want to refresh
		/// our visibility and text
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		void ViewModel_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch (e.PropertyName)
			{
				// Paging changes affect only visibility. The button text depends only on the
				// assignment options.
				case "PageNumber":
				case "PageCount":
					SetVisibility();
					break;
				case "AssignmentOptions":
					SetVisibility();
					SetText();
					break;
			}
		}
		#endregion private events

		#region private methods

		/// <summary>
		/// sets our visibility based on the current status flags
		/// </summary>
		private void SetVisibility()
		{
			if (this.ViewModel == null)
				return;

			// The button shows only in review mode with iterative assignment, and only on the last
			// page. For example, with PageNumber 3 and PageCount 3 it is visible, and with 2 of 3
			// it is collapsed.
			if (this.ViewModel.Mode == ReviewMode.Review
				&& this.ViewModel.AssignmentOptions != null
				&& this.ViewModel.AssignmentOptions.AssignmentModel == ALRIDEX.Accelerator.Interfaces.Review.ReviewAssignmentModel.SelfAssignment
				&& this.ViewModel.PageNumber == this.ViewModel.PageCount)
			{
				//if we are in review mode and our assignment mode is iterative then we want to show this button when we have
				//finished the grid
				this.Visibility = Visibility.Visible;
			}
			else
			{
				this.Visibility = Visibility.Collapsed;
			}
		}

		/// <summary>
		/// sets our text for the next X items
		/// </summary>
		private void SetText()
		{
			// The text is left unchanged when the model is not iterative. SetVisibility collapses
			// the button in that case anyway.
			if (this.ViewModel == null
				|| this.ViewModel.AssignmentOptions == null
				|| this.ViewModel.AssignmentOptions.AssignmentModel != ALRIDEX.Accelerator.Interfaces.Review.ReviewAssignmentModel.SelfAssignment)
				return;

			// SelfAssignmentCount fills the placeholder in the resource's format string.
			this.NextXItemsButton.Content = string.Format(RRes.Get("Review_GetNextXItems"), this.ViewModel.AssignmentOptions.SelfAssignmentCount);
		}
		#endregion private methods
	}
}
