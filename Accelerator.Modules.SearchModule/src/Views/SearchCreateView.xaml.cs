/*
 * Code-behind for the search-creation view, which passes user actions to a SearchCreatePresenter
 * and reads its state from a SearchCreateViewDataModel held in DataContext. Checkbox and tree
 * events take the DepartmentRow or EmployeeRow behind the control and call the presenter inside
 * BusyFeedback. The second argument of those calls says whether the control sits inside
 * thisDepartmentTree. The view also opens modal target and hotword pickers owned by the main
 * window. It reports unsaved edits and cancels an edit when the active object changes at its own
 * location.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows;
using System.Windows.Controls;
using Accelerator.Client.Common;
using Accelerator.Client.Common.Application;
using Accelerator.Client.Common.Controls;
using Accelerator.Modules.CommonControlsModule;
using ALRIDEX.Accelerator.Interfaces;
using ALRIDEX.Accelerator.Interfaces.TypedDatasets;
using ALRIDEX.Accelerator.Common;
using Accelerator.Modules.SearchModule.UserControls;


namespace Accelerator.Modules.SearchModule.Views
{
	/// <summary>
	/// Sorts entities by Name, ignoring case under the current culture.
	/// </summary>
	class BrowseableSearchEntityNameComparer : IComparer<BrowseableSearchEntity>
	{
		public int Compare(BrowseableSearchEntity search1, BrowseableSearchEntity search2)
		{
			return String.Compare(search1.Name, search2.Name, StringComparison.CurrentCultureIgnoreCase);
		}
	}


	public partial class SearchCreateView : AccView, ISearchCreateView
	{
		/// <summary>
		/// Re-entrancy guard for appSearchDeptCheck_Changed: while the presenter handles one
		/// change, any further Changed events are ignored.
		/// </summary>
		private bool isTreeviewInheriting = false;

		#region Properties

		/// <summary>
		/// Throws InvalidCastException if DataContext holds another type.
		/// </summary>
		private SearchCreateViewDataModel CreateViewdata
		{
			get
			{
				return (SearchCreateViewDataModel)DataContext;
			}
		}

		#endregion

		#region Events

		/// <summary>
		/// An active-object change elsewhere leaves the edit alone; one at this view's location
		/// discards the edit in progress.
		/// </summary>
		protected override void OnActiveObjectChanged(
			object sender,
			ActiveObjectChangedEventArgs args)
		{
			// If the parentView is where the change is happening..
			if (base.MyLocation == args.Location)
			{
				// ...and we are edititng, then revert to readonly
				if (TypedPresenter.CreateViewData.IsEdited)
					TypedPresenter.CancelEdit();
			}

		}

		#endregion

		private SearchCreatePresenter TypedPresenter
		{
			get
			{
				return (SearchCreatePresenter)(object)Presenter;
			}
		}

		#region Initialization

		public SearchCreateView()
		{
			try
			{
				this.InitializeComponent();
			}
			catch (Exception e)
			{
				// Logs the message and then rethrows, so a XAML load failure still reaches the
				// caller with its original stack.
				ATrace.WriteLine(this, ATraceLevel.Error, "Error in InitializeComponent({0}", e.Message);
				throw;
			}
		}


		protected override void View_Loaded(object sender, RoutedEventArgs e)
		{
			Presenter = TypedPresenter;
			// Both are set before base.View_Loaded runs.
			Presenter.CommandBindingElement = this;
			Presenter.CommonDialogView = this;

			base.View_Loaded(sender, e);
		}

		#endregion		// Initialization

		#region ISearchCreateView Members

		/// <summary>
		/// Default dates are passed only for a discovery search with the custodian manager
		/// available, no relative date and historical dates enabled. In that case the stored dates
		/// are converted to local time and through ToValidSQLDate; otherwise both stay null.
		/// Returns the dialog's result, so true means the user confirmed.
		/// </summary>
		public bool RaiseTargetPickerDialog(int CaseID, List<string> terms)
		{
			var viewData = (SearchCreateViewDataModel)this.DataContext;
			DateTime? defaultFrom = null;
			DateTime? defaultTo = null;

			// Only select dates when we have a custom date selected
			if (viewData.IsDiscovery &&
				viewData.IsCustodianManagerAvailable &&
				viewData.Criteria.DateRelativeType == SearchDateRelativeType.NotSpecified &&
				viewData.Criteria.UseHistoricalDatesForCM)
			{
				defaultFrom = CurrentTimeZoneConversion.ToValidSQLDate(CurrentTimeZoneConversion.ToLocalTime(viewData.Criteria.FromDate));
				defaultTo = CurrentTimeZoneConversion.ToValidSQLDate(CurrentTimeZoneConversion.ToLocalTime(viewData.Criteria.ToDate));
			}

			TargetPickerDialog tpickdlg = new TargetPickerDialog((Int32)CaseID, terms, defaultFrom, defaultTo);

			tpickdlg.Owner = AccApplication.Current.MainWindow;
			return tpickdlg.ShowDialog().Value;
		}

        /// <summary>
        /// Returns true only when the hotword dialog closes with a true result.
        /// </summary>
        public bool RaiseHotwordPickerDialog(SearchCreateViewDataModel viewData, List<string> terms)
        {
            HotwordPickerDialog hotPickerDlg = new HotwordPickerDialog(viewData, terms);

			hotPickerDlg.Owner = AccApplication.Current.MainWindow;
			return hotPickerDlg.ShowDialog().Value;
        }

		#endregion

		/// <summary>
		/// Flags the unsaved search and marks it as lost if the active object changes.
		/// </summary>
		protected override bool HasUnsavedChanges(UnsavedChangesArgs args)
		{
			if (CreateViewdata.IsEdited)
			{
				args.UnsavedItemDisplayName = MyRes.Get("CreatingSearch_Text");
				args.IsLostIfActiveObjectChanges = true;
				return true;
			}
			else
				return false;
		}

		private void selectAllEmployeesCheckbox_Checked(object sender, RoutedEventArgs e)
		{
			var cbox = sender as CheckBox;
			if (cbox != null && cbox.DataContext != null)
			{
				// A row that is not a DepartmentRow gives null and the event is ignored.
				var dept = ((DataRowView)cbox.DataContext).Row as AuthRecipDS.DepartmentRow;
				if (dept != null)
				{
					using (new BusyFeedback())
					{
						TypedPresenter.NotifyAllEmployeeCheckboxChanged(dept, cbox.IsDescendantOf(thisDepartmentTree));
					}
				}
			}
		}

		/// <summary>
		/// Takes the same path as the Checked handler and calls the same presenter method.
		/// </summary>
		private void selectAllEmployeesCheckbox_Unchecked(object sender, RoutedEventArgs e)
		{
			var cbox = sender as CheckBox;
			if (cbox != null && cbox.DataContext != null)
			{
				var dept = ((DataRowView)cbox.DataContext).Row as AuthRecipDS.DepartmentRow;
				if (dept != null)
				{
					using (new BusyFeedback())
					{
						TypedPresenter.NotifyAllEmployeeCheckboxChanged(dept, cbox.IsDescendantOf(thisDepartmentTree));
					}
				}
			}
		}

		private void DepartmentTree_Expanded(object sender, RoutedEventArgs e)
		{
			using (var bf = new BusyFeedback())
			{
				// The original source must be a TreeViewItem whose DataContext is a DataRowView.
				var treeViewItem = e.OriginalSource as TreeViewItem;
				var dept = ((DataRowView)treeViewItem.DataContext).Row as AuthRecipDS.DepartmentRow;
				if (dept != null)
				{
					using (new BusyFeedback())
					{
						// Employees of a department are loaded when its node is expanded.
						TypedPresenter.PopulateDepartmentEmployees(dept, treeViewItem.IsDescendantOf(thisDepartmentTree));
					}
				}
			}
		}

		/// <summary>
		/// Checking an employee calls nothing; only unchecking reaches the presenter.
		/// </summary>
		private void selectEmployeeCheckbox_Checked(object sender, RoutedEventArgs e)
		{
		}

		private void selectEmployeeCheckbox_Unchecked(object sender, RoutedEventArgs e)
		{
			var cbox = sender as CheckBox;
			if (cbox != null && cbox.DataContext != null)
			{
				var emp = ((DataRowView)cbox.DataContext).Row as AuthRecipDS.EmployeeRow;
				if (emp != null)
				{
					using (new BusyFeedback())
					{
						TypedPresenter.NotifyDeptEmployeeCheckboxUnchecked(emp, cbox.IsDescendantOf(thisDepartmentTree));
					}
				}
			}
		}

		private void appSearchDeptCheck_Changed(object sender, RoutedEventArgs e)
		{
			if (!this.isTreeviewInheriting)
			{
				// Set before the presenter call and cleared after it.
				this.isTreeviewInheriting = true;
				var checkBox = e.Source as CheckBox;
				if (checkBox != null)
				{
					var dept = ((DataRowView)checkBox.DataContext).Row as AuthRecipDS.DepartmentRow;
					if (dept != null)
					{
						using (var bf = new BusyFeedback())
						{
							TypedPresenter.NotifyAppSearchDeptCheck_Changed(dept);
						}
					}
				}
				this.isTreeviewInheriting = false;
			}
		}

		#region Button events

		private void Debug_Click(object sender, RoutedEventArgs e)
		{
			// Writes a test entry and the Policies data to an HTML dump file.
			using (DumpManager d = new DumpManager(@"C:\temp", "test.html"))
			{
				d.Write("Test", "SomeData");
                
                // This is useful to see the structure of the PoliciesDS for debugging
                // purposes when maily the Effect is necessary to develope in javascript
                d.Write("policies", this.CreateViewdata.Policies, "Policies");
            }
		}

		private void Save_Click(object sender, RoutedEventArgs e)
		{
			// Forwards to the presenter handler with null event args.
			TypedPresenter.OnSaveSearch(sender, null);
		}

		private void Cancel_Click(object sender, RoutedEventArgs e)
		{
			TypedPresenter.OnCancelEdit(sender, null);
		}

		#endregion
	}
}
