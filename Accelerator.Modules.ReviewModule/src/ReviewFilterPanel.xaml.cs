using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using Accelerator.Client.Common;
using Accelerator.Client.Common.Controls;
using ALRIDEX.Accelerator.Common;
using ALRIDEX.Accelerator.Interfaces.Review;

namespace Accelerator.Client.Review
{
	/// <summary>
	/// This is the left-hand navigational panel ('the filter panel'), which contains the buttons and controls for refining the current document results.
	/// </summary>
	public partial class ReviewFilterPanel : ReviewUserControlBase
	{
		#region Fields

		/// <summary>
		/// Set while the panel itself changes the selected filter view, so the resulting combo box
		/// selection change does not raise FilterViewChanged.
		/// </summary>
		private bool m_bNoEvent = false;
		/// <summary>
		/// Set while ConfigureAssignment rebuilds the assignment list, so repopulating and
		/// reselecting items does not count as a user choice.
		/// </summary>
		private bool m_bIgnoreAssignmentChange = false;
		private bool m_bFirstLoad = true;  // See note in FilterPanel_Loaded.

		#endregion  // Fields

		#region Public methods

		public ReviewFilterPanel()
		{
			this.InitializeComponent();

			this.Loaded += this.FilterPanel_Loaded;
			this.ApplyButton.Click += this.ApplyButton_Click;
			this.ClearButton.Click += this.ClearButton_Click;
			this.AssignmentComboBox.SelectionChanged += this.AssignmentComboBox_SelectionChanged;
			this.FilterViewComboBox.SelectionChanged += this.FilterViewComboBox_SelectionChanged;
			this.CollapseFilterPanelButton.Click += this.ExpandCollapseFilterPanelButton_Click;
			this.ExpandFilterPanelButton.Click += this.ExpandCollapseFilterPanelButton_Click;
			this.SaveFilterViewButton.Click += this.SaveFilterViewButton_Click;
			this.DeleteFilterViewButton.Click += this.DeleteFilterViewButton_Click;
			this.CasesComboBox.DropDownOpened += this.CasesComboBox_DropDownOpened;

			// Registered as a routed handler so a check change on any facet value node inside the
			// panel reaches this control.
			this.AddHandler(FacetValueNode.CheckChangedEvent, new System.Windows.RoutedEventHandler(this.ReviewFilterPanel_FacetValueCheckChanged));
		}

		/// <summary>
		/// Width the filter pane takes when collapsed; a pane at exactly this width is treated as
		/// collapsed by the expand/collapse toggle.
		/// </summary>
		public int CollapsedWidth
		{
			get
			{
				return 30;
			}
		}

		private void DeleteFilterViewButton_Click(object sender, System.Windows.RoutedEventArgs e)
		{
			if (ReviewViewHelpers.AskForConfirmation(string.Format(RRes.Get("Review_DeleteFilterViewConfirmation"), this.ViewModel.SelectedFilterView.DisplayName)))
			{
				this.RaiseReviewEvent("DeleteFilterView");
			}
		}

		private void SaveFilterViewButton_Click(object sender, System.Windows.RoutedEventArgs e)
		{
			FilterViewCollection existingFilterViews = new FilterViewCollection();

			foreach (FilterView filterView in this.ViewModel.FilterViews)
			{
				if (filterView.Type == FilterViewType.UserDefined)
				{
					existingFilterViews.Add(filterView);
				}
			}

			FilterViewNameDialog dialog = new FilterViewNameDialog();
			ReviewViewHelpers.InitDialog(dialog);
			dialog.ExistingUserDefinedFilterViews = existingFilterViews;

			if (dialog.ShowDialog() == true)
			{
				this.RaiseReviewEvent("SaveFilterView", dialog.PresetName);
			}
		}

		private void CasesComboBox_DropDownOpened(object sender, System.EventArgs e)
		{
			// Refresh available cases.
			this.RaiseReviewEvent("RefreshCases");
		}

		private void ExpandCollapseFilterPanelButton_Click(object sender, System.Windows.RoutedEventArgs e)
		{
			ReviewLayout layout = this.ViewModel.ReviewPreferences.ReviewLayout;

			if (layout.FilterPaneWidth == this.CollapsedWidth)
			{
				layout.FilterPaneWidth = layout.FilterPaneWidthWhenExpanded;
			}
			else
			{
				// Remember the current width when expanded to configure the UI to re-display the panel
				// using the same width in the future.
				if (layout.FilterPaneWidth < 100)
				{
					// Widths under 100 are raised to 100 so that expanding again never restores a
					// pane too narrow to use.
					layout.FilterPaneWidthWhenExpanded = 100;
				}
				else
				{
					layout.FilterPaneWidthWhenExpanded = layout.FilterPaneWidth;
				}

				layout.FilterPaneWidth = this.CollapsedWidth;
			}
		}

		private void ReviewFilterPanel_FacetValueCheckChanged(object sender, System.Windows.RoutedEventArgs e)
		{
			// Changing the selection changes the filter view to 'custom', since the filter criteria
			// no longer represents a pre-set filter view(unless the new selection happens to be a pre-set filter view).
			if (this.ViewModel.Mode == ReviewMode.Review && this.ViewModel.SelectedFilterView.Type != FilterViewType.Implicit)
			{
				// Guarded so the switch to the 'custom' view is not reported as a user change of
				// filter view.
				m_bNoEvent = true;
				// System search views are left alone, so a facet change during a system search
				// keeps that view selected.
				this.ViewModel.SelectedFilterView = this.ViewModel.FilterViews.GetFilterView("custom");
				m_bNoEvent = false;
			}
		}

		private void FilterViewComboBox_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
		{
			// Stays null when nothing was selected before, so the handler is passed null for the
			// previous view.
			string removedItemID = null;

			if (e.RemovedItems.Count > 0)
			{
				removedItemID = ((FilterView)e.RemovedItems[0]).ID;
			}

			if (!m_bNoEvent)
			{
				this.RaiseReviewEvent("FilterViewChanged", removedItemID);
			}
		}

		private void FilterPanel_Loaded(object sender, System.Windows.RoutedEventArgs e)
		{
			// Only handle the Loaded event ONCE, and not at all in conversation view mode.
			if (this.ViewModel.Mode == ReviewMode.ConversationView)
			{
				return;
			}

			// Loaded can fire again whenever the control re-enters the visual tree; without this
			// guard the PropertyChanged handler would be attached more than once.
			if (m_bFirstLoad)
			{
				m_bFirstLoad = false;
			}
			else
			{
				return;
			}

			this.ViewModel.PropertyChanged += this.ViewModel_PropertyChanged;

			// Assignment options are only configured in Review mode.
			if (this.ViewModel.Mode == ReviewMode.Review)
			{
				this.ConfigureAssignment();
			}

			this.ApplyButton.ToolTip = ToolTips.MakeToolTipText(RRes.Get("Review_ApplyFilterTooltip"), "CTRL+ENTER");
			this.ClearButton.ToolTip = ToolTips.MakeToolTipText(RRes.Get("Review_ClearFilterTooltip"), "CTRL+BACK");
		}

		public void DisplayFacet(Facet facet, bool bForceExpand)
		{
			this.FacetSelection.DisplayFacet(facet, bForceExpand);
		}

		public void DisplayFacetsLoading()
		{
			this.FacetSelection.DisplayFacetsLoading();
		}

		public void DisplayFacetLoading(Facet facet)
		{
			this.FacetSelection.DisplayFacetLoading(facet);
		}

		public void UpdateChildFacetValues(FacetValue fv)
		{
			this.FacetSelection.UpdateDisplayedChildFacetValues(fv);
		}

		public int SelectedCase
		{
			get
			{
				// Throws if no case is selected, since the cast gives null and ID is then read
				// from it.
				ALRIDEX.Accelerator.Interfaces.CaseEntity caseEntity = (ALRIDEX.Accelerator.Interfaces.CaseEntity)this.CasesComboBox.SelectedItem;
				return caseEntity.ID;
			}
		}

		#endregion  // Public methods

		#region Private methods

		private void AssignmentComboBox_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
		{
			if (!m_bIgnoreAssignmentChange && this.AssignmentComboBox.SelectedItem != null)
			{
				AssignmentOptions selectedOptions = (AssignmentOptions)((ComboBoxItem)this.AssignmentComboBox.SelectedItem).Tag;

				// Raises AssignmentOptionsChanged only when the choice really differs; this
				// depends on AssignmentOptions.Equals comparing by value, because the combo box
				// items hold fresh instances.
				if (!selectedOptions.Equals(this.ViewModel.AssignmentOptions))
				{
					this.ViewModel.AssignmentOptions = selectedOptions;
					this.RaiseReviewEvent("AssignmentOptionsChanged");
				}
			}
		}

		private void ApplyButton_Click(object sender, System.Windows.RoutedEventArgs e)
		{
			// A facet with more than 10 selected values blocks the whole apply, and the first such
			// facet found is the one reported.
			int maxMultiSelectValues = 10;

			foreach (Facet facet in this.ViewModel.Facets)
			{
				if (facet.SelectedFacetValues.Count > maxMultiSelectValues)
				{
					ReviewViewHelpers.DisplayWarningMessage(RRes.Get("Review_ApplyFilter"), string.Format(RRes.Get("Review_TooManyFacetValuesForFacet"),
						ReviewViewHelpers.GetFacetDescription(facet), maxMultiSelectValues));

					return;
				}
			}

			this.RaiseReviewEvent("ApplyFilter");
		}

		private void ClearButton_Click(object sender, System.Windows.RoutedEventArgs e)
		{
			this.RaiseReviewEvent("ClearFilter");
		}

		private void ViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch (e.PropertyName)
			{
				case "CaseID":
					// A new case can change whether "My Items" applies, so the assignment list is
					// rebuilt.
					this.ConfigureAssignment();
					break;
			}
		}

		private void ConfigureAssignment()
		{
			// The current combo box choice takes precedence over the view model value, so a
			// rebuild keeps what the user last picked where it still exists.
			AssignmentOptions selectedOptions = this.ViewModel.AssignmentOptions;

			if (this.AssignmentComboBox.SelectedItem != null)
			{
				selectedOptions = (AssignmentOptions)((ComboBoxItem)this.AssignmentComboBox.SelectedItem).Tag;
			}

			try
			{
				m_bIgnoreAssignmentChange = true;

				List<ComboBoxItem> comboBoxItems = new List<ComboBoxItem>();
				ComboBoxItem defaultComboBoxItem = null;

				// "My Items": show all items assigned to the review operator. Not applicable in Search because all items there are assigned to the Searcher.
				if (this.ViewModel.IsDiscovery == true && this.ViewModel.HasAssignedItems == true)
				{
					ComboBoxItem comboBoxItem = new ComboBoxItem();
					comboBoxItem.Tag = new AssignmentOptions(ReviewAssignmentModel.AssignedToPrincipal);
					comboBoxItem.Content = RRes.Get("Review_MyItems");
					comboBoxItem.ToolTip = RRes.Get("Review_PrincipalAssignmentTooltip");
					comboBoxItems.Add(comboBoxItem);
					defaultComboBoxItem = comboBoxItem;
				}

				// "Unassigned items from the pool": show items from the review pool assigned to review operator.
				int maxItemsToSelfAssign = AppConfig.MaxItemsToSelfAssign;

				// Create a list of options starting at 100 with an option to provide the maximum number of items that can be self assigned.
				List<int> itemCounts = new List<int>() { 100, 200, 500, 1000, 10000 };
				// Example: with a maximum of 750, this leaves 100, 200 and 500, and 750 is then
				// appended; with a maximum of 50, the list empties and only 50 is added.
				itemCounts.RemoveAll(x => x > maxItemsToSelfAssign);
				// Appends the maximum only when it is not already the last entry, so no count
				// appears twice.
				if (itemCounts.Count == 0 || itemCounts[itemCounts.Count - 1] != maxItemsToSelfAssign)
				{
					itemCounts.Add(maxItemsToSelfAssign);
				}

				foreach (int itemCount in itemCounts)
				{
					ComboBoxItem comboBoxItem = new ComboBoxItem();
					comboBoxItem.Tag = new AssignmentOptions(ReviewAssignmentModel.SelfAssignment, itemCount);
					comboBoxItem.Content = this.GetSelfAssignmentText(itemCount);
					comboBoxItem.ToolTip = RRes.Get("Review_SelfAssignmentTooltip");

					comboBoxItems.Add(comboBoxItem);

					// Always default to the first self-assignment item count option.
					if (defaultComboBoxItem == null)
					{
						defaultComboBoxItem = comboBoxItem;
					}
				}

				// "All items": show all of the items that the current operator is authorized to view with the option to bypass assignment.
				ComboBoxItem allItemsBypassAssignmentComboBoxItem = new ComboBoxItem();
				allItemsBypassAssignmentComboBoxItem.Tag = new AssignmentOptions(ReviewAssignmentModel.Bypass);
				allItemsBypassAssignmentComboBoxItem.Content = RRes.Get("Review_AllItemsIgnoreAssignment");
				allItemsBypassAssignmentComboBoxItem.ToolTip = new WrappingToolTip(RRes.Get("Review_AssignmentBypassToolTip"));
				comboBoxItems.Add(allItemsBypassAssignmentComboBoxItem);

				// Important to set the ItemsSource before the GroupDescriptions
				this.AssignmentComboBox.ItemsSource = comboBoxItems;
				// Added only on the first configuration, because the group descriptions stay on
				// the control across rebuilds and would otherwise pile up.
				if (this.AssignmentComboBox.Items.GroupDescriptions.Count == 0)
				{
					PropertyGroupDescription groupDescription = new PropertyGroupDescription("Tag.AssignmentModel");
					this.AssignmentComboBox.Items.GroupDescriptions.Add(groupDescription);
				}

				// Configure the selected item

				// By default select the most reasonable option.
				if (defaultComboBoxItem == null)
				{
					// Not reached in practice: the self-assignment loop always adds at least one
					// item and sets the default.
					defaultComboBoxItem = (ComboBoxItem)this.AssignmentComboBox.Items[0];
				}
				ComboBoxItem comboBoxItemToSelect = defaultComboBoxItem;

				// If there's an external preference override certain aspects, the Assignment selection for example.
				if (selectedOptions != null)
				{
					// Select the most recently used selection.
					foreach (ComboBoxItem comboBoxItem in this.AssignmentComboBox.Items)
					{
						// An earlier selection that is not in the new list leaves the default in
						// place.
						AssignmentOptions options = (AssignmentOptions)comboBoxItem.Tag;
						if (options.Equals(selectedOptions))
						{
							comboBoxItemToSelect = comboBoxItem;
							break;
						}
					}
				}

				this.AssignmentComboBox.SelectedItem = comboBoxItemToSelect;
			}
			finally
			{
				// Reset in finally so an exception during the rebuild cannot leave later user
				// selections ignored.
				m_bIgnoreAssignmentChange = false;
			}
		}

		private string GetSelfAssignmentText(int nItems)
		{
			string s = RRes.Get("Review_FromThePool");
			return string.Format(s, nItems);
		}

		#endregion  // Private methods
	}
}
