/*
 * Shows review assignment rows in a list and keeps the data model's SelectedReviewers collection
 * matched to the list's selection. The constructor creates the presenter and registers this view
 * with it as command binding element, dialog view and summary view. View_Loaded then makes the
 * presenter's data model the DataContext, which DataModel reads back. The presenter can set the
 * selection by principal ID through SelectItems, and each selection change, whoever makes it, is
 * copied into the model.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Documents;

using ALRIDEX.Accelerator.Case;
using Accelerator.Client.Common;
using Accelerator.Client.Common.Application;
using Accelerator.Client.Common.Controls;

namespace Accelerator.Modules.ReviewAssignmentModule.Views
{
	/// <summary>
	/// Interaction logic for ReviewAssignmentSummaryView.xaml
	/// </summary>
	public partial class ReviewAssignmentSummaryView : AccView, ISummaryView
	{
		#region IReviewAssignmentView imp
		public ReviewAssignmentDataModel DataModel
		{
			get
			{
				// Yields null while the DataContext is not a ReviewAssignmentDataModel, as before
				// View_Loaded assigns it.
				return DataContext as ReviewAssignmentDataModel;
			}
		}
		#endregion

		#region private fields

		ReviewAssignmentPresenter _typedPresenter = new ReviewAssignmentPresenter();

		#endregion

		#region Constructor
		public ReviewAssignmentSummaryView()
		{
			InitializeComponent();

			// The base Presenter must be set before its binding and dialog properties are assigned
			// below.
			Presenter = _typedPresenter;

			Presenter.CommandBindingElement = this;
			Presenter.CommonDialogView = this;
			_typedPresenter.SummaryView = this;
		}
		#endregion	
		
		#region Overriddes

		protected override void View_Loaded(object sender, RoutedEventArgs args)
		{
			base.View_Loaded(sender, args);

			// Runs after base loading, so bindings in the XAML resolve against the presenter's
			// model from here on.
			DataContext = _typedPresenter.DataModel;
		}

		protected override void View_Unloaded(object sender, RoutedEventArgs e)
		{
			base.View_Unloaded(sender, e);
		}

		protected override void OnActiveObjectChanged(object sender, ActiveObjectChangedEventArgs e)
		{
			base.OnActiveObjectChanged(sender, e);
		}

		private void UserListSelChanged(object sender, RoutedEventArgs e)
		{
		}
		#endregion Overridded
		
		#region ISummaryView Members

		public void SelectItems(List<int> items)
		{
			// Clearing raises SelectionChanged with the old rows as removed, so SelectedReviewers
			// is emptied before rows are re-added.
			ReviewerListView.SelectedItems.Clear();
			foreach(DataRowView d in ReviewerListView.Items)
			{
				// For items {3, 7}, every row whose PrincipalID is 3 or 7 becomes selected and all
				// others stay unselected.
				if (items.Contains(((AssignmentDS.AssignmentRow)d.Row).PrincipalID))
			        ReviewerListView.SelectedItems.Add(d);
			}
		}

		#endregion

        private void ReviewerListView_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Items are cast to DataRowView because the list is bound to rows of an AssignmentDS
            // table.
            if (e.AddedItems.Count > 0)
            {
                foreach (DataRowView selectedItem in e.AddedItems)
                {
                    DataModel.SelectedReviewers.Add((AssignmentDS.AssignmentRow)selectedItem.Row);
                }
            }
            if (e.RemovedItems.Count > 0)
            {
                foreach (DataRowView assignment in e.RemovedItems)
                {
                    DataModel.SelectedReviewers.Remove((AssignmentDS.AssignmentRow)assignment.Row);
                }
            }
        }

        private void ReviewerListView_Loaded(object sender, RoutedEventArgs e)
        {
            System.Diagnostics.Debug.WriteLine("ReviewerListView_Loaded");
        }

        private void ReviewerListView_SourceUpdated(object sender, DataTransferEventArgs e)
        {
            System.Diagnostics.Debug.WriteLine("ReviewerListView_SourceUpdated");
        }

	}
}
