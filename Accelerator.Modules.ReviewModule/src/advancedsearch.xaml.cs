namespace Accelerator.Client.Review
{
	using System;
	using System.Collections.ObjectModel;
	using System.Windows;
	using System.Windows.Controls;

	using ALRIDEX.Accelerator.Interfaces;

	/// <summary>
	/// Interaction logic for AdvancedSearch.xaml
	/// </summary>
	public partial class AdvancedSearchControl : ReviewUserControlBase
	{
		#region constructors

		/// <summary>
		/// constructs our user interface
		/// </summary>
		public AdvancedSearchControl()
		{
			// InitializeComponent must run first, because the named buttons and combo box below
			// are only created by it.
			this.InitializeComponent();

			this.NewSearchButton.Click += new RoutedEventHandler(NewSearchButton_Click);
			this.EditButton.Click += new RoutedEventHandler(EditButton_Click);
			this.DeleteButton.Click += new RoutedEventHandler(DeleteButton_Click);

			this.AdvancedSearchesComboBox.SelectionChanged += new SelectionChangedEventHandler(AdvancedSearchesComboBox_SelectionChanged);
		}
		#endregion constructors

		#region private events

		/// <summary>
		/// selection changed event for the combobox
		/// set the tooltip based on the select advanced search item
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		void AdvancedSearchesComboBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
		{
			// SelectedItem is cast directly, so the bound list may hold only AdvancedSearch
			// objects.
			AdvancedSearch advancedSearch = (AdvancedSearch)this.AdvancedSearchesComboBox.SelectedItem;

			//nothing is selected during initial load
			if (advancedSearch == null)
				return;

			//use a different tooltip for the None item
			if (advancedSearch.ID == "-1")
			{
				this.AdvancedSearchesComboBox.ToolTip = new Common.WrappingToolTip(RRes.Get("Review_AdvancedSearchComboToolTip"));
				return;
			}

			RuleEntity rule = advancedSearch.Rule;

			// When the selected search has no rule, the tooltip from the previous selection is
			// left as it was.
			if (rule != null)
			{
				// The description and the RDL are separated by a blank line, e.g. "Open
				// items\r\n\r\n<rdl>".
				if (!string.IsNullOrEmpty(rule.Description))
					this.AdvancedSearchesComboBox.ToolTip = new Common.WrappingToolTip(string.Format("{0}\r\n\r\n{1}", rule.Description, rule.RDL));
				else
					this.AdvancedSearchesComboBox.ToolTip = new Common.WrappingToolTip(rule.RDL);
			}
		}

		/// <summary>
		/// handles deleting an advanced search
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void DeleteButton_Click(object sender, RoutedEventArgs e)
		{
			// The confirmation dialog is only shown once a selection exists and is still in the
			// list, because && stops at the first false check.
			if (this.ViewModel.SelectedAdvancedSearch != null
				&& this.ViewModel.AdvancedSearches.Contains(this.ViewModel.SelectedAdvancedSearch)
				&&
				ReviewViewHelpers.AskForConfirmation(
					RRes.Get("Review_AdvancedSearchDialogTitle"),
					string.Format(
					RRes.Get("Review_DeleteAdvancedSearchConfirmation"),
							this.ViewModel.SelectedAdvancedSearch.Name)))
			{
				ViewModel.AdvancedSearches.Remove(ViewModel.SelectedAdvancedSearch);
				// Index 0 always stays at the head of the list, since new searches are inserted at
				// 1.
				this.AdvancedSearchesComboBox.SelectedIndex = 0;
			}
		}

		/// <summary>
		/// handles editing an advanced search
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void EditButton_Click(object sender, RoutedEventArgs e)
		{
			// The dialog is opened only for a search that has a rule. Its ID is passed so the
			// dialog knows which saved search it is editing.
			if (this.ViewModel.SelectedAdvancedSearch != null
				&& this.ViewModel.SelectedAdvancedSearch.Rule != null
				&&
				this.ShowQueryBuilder(this.ViewModel.SelectedAdvancedSearch.Rule, this.ViewModel.AdvancedSearches, this.ViewModel.SelectedAdvancedSearch.ID))
			{
				//refresh our rule display
				ViewModel.SelectedAdvancedSearch.Rule = ViewModel.SelectedAdvancedSearch.Rule;
			}
		}

		/// <summary>
		/// handles launching the new advanced search dialog
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void NewSearchButton_Click(object sender, RoutedEventArgs e)
		{
			//launch the new search dialog
			RuleEntity rule = new RuleEntity();
			// The new rule takes the current case before the dialog sees it.
			rule.CaseId = this.ViewModel.CaseID;
			
			// There is no ID yet, so string.Empty is passed in its place.
			if (this.ShowQueryBuilder(rule, this.ViewModel.AdvancedSearches, string.Empty))
			{
				//add to the existing list
				AdvancedSearch search = new AdvancedSearch(rule);
				// Inserting at 1 keeps the entry at index 0 first and puts the newest search just
				// below it.
				this.ViewModel.AdvancedSearches.Insert(1, search);

				//select it in the UI 
				this.ViewModel.SelectedAdvancedSearch = search;
			}
		}

		/// <summary>
		/// shows the query builder dialog and returns the result of the method
		/// </summary>
		/// <returns></returns>
		private bool ShowQueryBuilder(RuleEntity rule, ObservableCollection<AdvancedSearch> advsearches, string searchId)
		{
			AdvancedFilter view = new AdvancedFilter(rule, advsearches, searchId);
			view.Owner = MainWindow;
			view.ShowInTaskbar = false;

			// ShowDialog returns bool?, so a null result counts as cancelled.
			return (view.ShowDialog() ?? false);
		}
		#endregion private events
	}
}
