/*
 * Drives the review assignment view for one case. It registers four commands with handlers and
 * enablers, gets an items RBO and creates the data model before the view is ready, and then loads
 * the active case's assignment details through ReviewAssignmentService. OnViewReady and
 * OnActiveObjectChanged set _caseID and call PopulateDataModel, which rebuilds the reviewer list,
 * the mark filters and the date and tag counts. Each command handler asks the user to confirm
 * where needed, calls the service for _caseID and then repopulates. Two static helpers delete
 * cases picked from object explorer nodes.
 */
using ALRIDEX.Accelerator.Interfaces;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows;
using System.Windows.Data;
using System.Windows.Input;
using Accelerator.Client.Common;
using Accelerator.Client.Common.Application;
using Accelerator.Client.Common.Controls;
using Accelerator.Client.Common.Interface;
using Accelerator.Client.Common.ObjectExplorerCommon;
using Accelerator.Client.MiddleTierAccess;
using ALRIDEX.Accelerator.Case;
using ALRIDEX.Accelerator.Common;
using ALRIDEX.Accelerator.Interfaces.Review;
using ALRIDEX.Accelerator.Interfaces.TypedDatasets;

namespace Accelerator.Modules.ReviewAssignmentModule.Views
{
	public class ReviewAssignmentPresenter : AccPresenter
	{
		#region Fields

		/// <summary>
		/// PopulateDataModel dereferences this whenever reviewers were selected before a reload, so
		/// it has to be set by then; it restores that selection.
		/// </summary>
		public ISummaryView SummaryView;

		/// <summary>
		/// Both are created in InitialiseViewDataModel. _rboItems serves the facet count queries
		/// and the item sets built for assignment by date or tag.
		/// </summary>
		private RBOClient _rboClient;
		private IRBO_Items _rboItems;

		private ReviewAssignmentDataModel _dataModel;
		public ReviewAssignmentDataModel DataModel
		{
			get { return _dataModel; }
			set { _dataModel = value; }
		}

		/// <summary>
		/// OnViewReady replaces this from the application context before the first load, and each
		/// DeptCase activation replaces it afterwards. Every service and RBO call in this class
		/// uses it.
		/// </summary>
		private int _caseID = 5;

		/// <summary>
		/// Shared by all instances and passed as the timeout of both facet count queries.
		/// </summary>
		private static TimeSpan sm_facetTimeout = TimeSpan.FromMinutes(5);

		#endregion

		#region Ctor

		public ReviewAssignmentPresenter()
			: base()
		{
		}

		#endregion

		/// <summary>
		/// Each command is bound to its execute handler and to its enabler, which WPF queries to
		/// enable the matching control.
		/// </summary>
		protected override void InitialiseCommands()
		{
			//
			// Commands
			//
			CommandDefinitions.AddCommand(ReviewAssignmentCommandNames.ReviewAssignment_AutoAssign.ToString(), MyRes.Get("Command_AutoAssign"), typeof(ReviewAssignmentPresenter), null, OnAutoAssign, AutoAssignEnabler);
			CommandDefinitions.AddCommand(ReviewAssignmentCommandNames.ReviewAssignment_BalanceWork.ToString(), MyRes.Get("Command_BalanceWork"), typeof(ReviewAssignmentPresenter), null, OnBalanceWork, BalanceWorkEnabler);
			CommandDefinitions.AddCommand(ReviewAssignmentCommandNames.ReviewAssignment_RemoveAssignment.ToString(), MyRes.Get("Command_RemoveAssignment"), typeof(ReviewAssignmentPresenter), null, OnRemoveAssignment, RemoveAssignmentEnabler);
			CommandDefinitions.AddCommand(ReviewAssignmentCommandNames.ReviewAssignment_ApplyChanges.ToString(), MyRes.Get("Command_Apply"), typeof(ReviewAssignmentPresenter), null, OnApplyChanges, ApplyChangesEnabler);

			base.InitialiseCommands();
		}

		protected override void InitialiseViewDataModel()
		{
			//
			// Get rbo here as we need it anyway, so do it now we're off the UI thread.
			// We don't want to have it failing on the UI thread.
			//
			_rboClient = new RBOClient(ConnectionUtils.AcceleratorServer, ConnectionUtils.CustomerID);
			_rboItems = _rboClient.GetRBO<IRBO_Items>("items");

			DataModel = new ReviewAssignmentDataModel();
			// The command object is built from the definitions registered in InitialiseCommands,
			// so that method has to have run first.
			DataModel.ViewCommands = new ReviewAssignmentCommands(CommandDefinitions);

			// Changing the mark filter for assignment by attribute recounts both the date ranges
			// and the tags, because both queries filter by it.
			DataModel.AttributeMarkFilter.PropertyChanged += new PropertyChangedEventHandler(AttributeMarkFilter_PropertyChanged);
		}

		public override void OnViewReady(object sender)
		{
			base.OnViewReady(sender);

			//
			// Get the initial active Case
			//
			_caseID = AccApplication.Current.AppContext.ActiveObjectIDs[LocationType.CasesDepartments].CaseID;

			//
			// Get to work
			//
			PopulateDataModel();
		}

		public override void OnViewClosing(object sender)
		{
			base.OnViewClosing(sender);
		}

		protected override void OnActiveObjectChanged(object sender, ActiveObjectChangedEventArgs args)
		{
			// Other locations and object types are ignored, and nothing reloads while the view is
			// inactive.
			if (IsActive && args.Location == LocationType.CasesDepartments && args.ObjectType == ActiveObjectType.DeptCase)
			{
				_caseID = args.ObjectID;

				PopulateDataModel();
			}
		}

		/// <summary>
		/// Runs when the current row of the Reviewers view changes and rebuilds the list of move
		/// targets: an unassign entry with ID -1, then every reviewer except the selected one. With
		/// reviewers A, B and C and B selected, the list becomes -1, A, C.
		/// </summary>
		private void Reviewer_CurrentChanged(object sender, EventArgs e)
		{
			//
			// Get available reviewers
			//
			if (DataModel.SelectedReviewer != null)
			{
				// Holds the move target chosen before the rebuild, so it can be kept if it is
				// still offered.
				int principalIDToRemove = DataModel.SelectedMoveReviewer;

				DataModel.ReviewersAvailableToMoveItemsTo.Clear();

				//
				// Add a blank row as an option to allow reviewers to unassign.
				//
				DataModel.ReviewersAvailableToMoveItemsTo.AddAssignmentRow(-1, MyRes.Get("UnassignToCase"), 0, 0, 0, 0, 0);

				AssignmentDS.AssignmentRow reviewerRow;

				//
				// Add list reviewers for the selected reviewer to move assigments too
				//
				foreach (DataRowView drv in DataModel.Reviewers)
				{
					reviewerRow = (AssignmentDS.AssignmentRow)drv.Row;

					//
					// Don't add the selected reviewer
					//
					if (reviewerRow.PrincipalID != DataModel.SelectedReviewer.PrincipalID)
					{
						// ImportRow copies the row into the target table and leaves the Reviewers
						// table unchanged.
						DataModel.ReviewersAvailableToMoveItemsTo.ImportRow(reviewerRow);
					}
				}

				//
				// If the formerly selected MoveReview is still there, reselect it
				//
				if (DataModel.ReviewersAvailableToMoveItemsTo.FindByPrincipalID(principalIDToRemove) == null)
				{
					// The old target is no longer offered, for instance because it just became the
					// selected reviewer, so fall back to the unassign entry.
					principalIDToRemove = -1;
				}

				DataModel.SelectedMoveReviewer = principalIDToRemove;

				// Assigning the property to itself sends its current value through the setter
				// again now that the move targets have changed.
				DataModel.MoveItemsMarkFilter = DataModel.MoveItemsMarkFilter;
			}
		}

		public void AttributeMarkFilter_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			DataModel.DateRanges = GetDateRangeCountsForReviewAssignment();
			DataModel.Tags = GetTagCountsForReviewAssignment();
		}

		public void OnAutoAssign(object sender, ExecutedRoutedEventArgs e)
		{
			// With nothing to assign, only an information dialog is shown and no service call is
			// made. The third row of CaseSummary supplies both this total and the unassigned count
			// used below.
			if (DataModel.CaseSummary[2].Total == 0)
			{
				CommonDialogView.ShowDialog(MyRes.Get("AutoAssignTitle"), MyRes.Get("NoItemsToAssign"), null, string.Empty, true, AccCustomDialogIcon.Information);
			}
			else
			{
				int unassignedItems = DataModel.CaseSummary[2].Unmarked;
				int selectedReviewerCount = DataModel.SelectedReviewers.Count;

				string message = null;

				if (selectedReviewerCount > 1)
				{
					// Floor division is used only for the message. For example, 25 unassigned
					// items and 3 reviewers show 8 per reviewer. The service call receives just
					// the case and the reviewer IDs.
					int numItemPerReviewer = (int)Math.Floor((double)unassignedItems / (double)selectedReviewerCount);

					message = string.Format(MyRes.Get("AutoAssign_Multiple_Confirm"), unassignedItems, selectedReviewerCount, numItemPerReviewer);
				}
				else
				{
					// With at most one reviewer selected, the message names
					// DataModel.SelectedReviewer.
					message = string.Format(MyRes.Get("AutoAssign_Single_Confirm"), unassignedItems, DataModel.SelectedReviewer.PrincipalName);
				}

				// Abort is passed as the default result, so only an explicit affirmative answer
				// leads to the assignment.
				AccCustomDialogResult result = CommonDialogView.ShowDialog(MyRes.Get("AutoAssignTitle")
																				, message
																				, null
																				, MyRes.Get("AutoAssignItems")
																				, false
																				, MyRes.Get("AssignItems")
																				, null
																				, MyRes.Get("Command_Cancel")
																				, AccCustomDialogButton.AffirmAbort
																				, AccCustomDialogResult.Abort
																				, AccCustomDialogIcon.Question);

				if (result == AccCustomDialogResult.Affirmative)
				{
					// Do it
					using (new BusyFeedback(true))
					{
						// Reloads after the service call so that counts and reviewer rows show the
						// new assignments; PopulateDataModel keeps the reviewer selection.
						ReviewAssignmentService.AutoAssignItems(_caseID, GetCurrentSelectedReviewerIDs());
						PopulateDataModel();
					}
				}
			}
		}

		public void OnBalanceWork(object sender, ExecutedRoutedEventArgs e)
		{
		}

		public void OnRemoveAssignment(object sender, ExecutedRoutedEventArgs e)
		{
			string message = null;

			// The plural message gives the count, and the singular one names the selected
			// reviewer.
			if (DataModel.SelectedReviewers.Count > 1)
			{
				message = string.Format(MyRes.Get("RemoveAssignment_Multiple_Confirm"), DataModel.SelectedReviewers.Count);
			}
			else
			{
				message = string.Format(MyRes.Get("RemoveAssignment_Single_Confirm"), DataModel.SelectedReviewer.PrincipalName);
			}

			AccCustomDialogResult result = CommonDialogView.ShowDialog(MyRes.Get("RemoveAssignmentTitle")
																			, message
																			, null
																			, null
																			, true
																			, MyRes.Get("RemoveItems")
																			, null
																			, MyRes.Get("Command_Cancel")
																			, AccCustomDialogButton.AffirmAbort
																			, AccCustomDialogResult.Abort
																			, AccCustomDialogIcon.Warning);
			if (result == AccCustomDialogResult.Affirmative)
			{
				// Do it
				using (new BusyFeedback(true))
				{
					// Removes every assigned item from each selected reviewer and then reloads.
					ReviewAssignmentService.RemoveAllAssignedItems(_caseID, GetCurrentSelectedReviewerIDs());
					PopulateDataModel();
				}
			}
		}

		/// <summary>
		/// Carries out the assignment chosen by SelectedAssignmentOption for the selected reviewer,
		/// and reloads afterwards even when no case matches the option.
		/// </summary>
		public void OnApplyChanges(object sender, ExecutedRoutedEventArgs e)
		{
			using (new BusyFeedback())
			{
				switch (DataModel.SelectedAssignmentOption)
				{
					case AssignmentOption.AssignByNumber:
					{
						ReviewAssignmentService.AssignItemsByMark( _caseID
																,  DataModel.SelectedReviewer.PrincipalID
																, DataModel.AssignItemsMarkFilter
																, DataModel.NumItemsToAssignFromCase);
					}
					break;

					case AssignmentOption.Move:
					{
						// SelectedMoveReviewer may be -1, the unassign entry added in
						// Reviewer_CurrentChanged.
						ReviewAssignmentService.MoveAssignedItems( _caseID
																, DataModel.SelectedReviewer.PrincipalID
																, DataModel.SelectedMoveReviewer
																, DataModel.MoveItemsMarkFilter
																, DataModel.NumItemsToMoveFromReviewer);
					}
					break;

					case AssignmentOption.AssignByDate:
					{
						// Date and tag assignment share one path and differ only in which facet's
						// selected values form the filter.
						AssignByAttribute(DataModel.DateRanges);
					}
					break;

					case AssignmentOption.AssignByTag:
					{
						AssignByAttribute(DataModel.Tags);
					}
					break;
				}

				PopulateDataModel();
			}
		}

		/// <summary>
		/// Combines the given facet with the current mark status filter and the principal facet
		/// into one filter. It builds an item set of the case's matching items from that filter and
		/// hands the set to the service to assign to the selected reviewer.
		/// </summary>
		private void AssignByAttribute(Facet selectedFacet)
		{
			FacetCollection facets = new FacetCollection();
			facets.Add(selectedFacet);

			Facet markStatusFacet = GetMarkStatusFacet(DataModel.AttributeMarkFilter.Data);
			facets.Add(markStatusFacet);

			Facet principalFacet = GetPrincipalFacet();
			facets.Add(principalFacet);

			FacetFilter filter = new FacetFilter(facets);
			string filterXML = filter.GetFilterXML();

			int ID;

			// The item limit is Int32.MaxValue, so every match is included. The returned ID
			// identifies the set until Dispose releases it below.
			ID = _rboItems.BuildItemSet(new ItemFilterCriteria(-1, ReviewEscalationMode.StandardReview, new int[] { _caseID }, -1, filterXML, null, null)
													, false
													, unchecked(Int32.MaxValue)
													, new SortOrder[1] { new SortOrder("MailDate", true) }
													, out _
													, out _ );

			// The assignment call may throw. The item set is disposed in the finally block either
			// way, and any exception is passed on to the caller.
			try
			{
				ReviewAssignmentService.AssignItemsByItemSet(_caseID, ID, DataModel.SelectedReviewer.PrincipalID);
			}
			finally
			{
				_rboItems.Dispose(ID);
			}
		}

		/// <summary>
		/// Reloads the whole data model for _caseID while busy feedback is shown.
		/// </summary>
		private void PopulateDataModel()
		{
			using (new BusyFeedback())
			{
				// The selection is read before Reviewers is replaced, because the new view would
				// lose it.
				List<int> currentlySelectedReviewersPrincipalIDs = GetCurrentSelectedReviewerIDs();

				AssignmentDS ds = ReviewAssignmentService.GetAssignmentDetails(_caseID);

				// Each reload puts a new view over the dataset's default view in place of the old
				// one, so CurrentChanged has to be attached to each new view.
				DataModel.Reviewers = new BindingListCollectionView(ds.Assignment.DefaultView);
				DataModel.CaseSummary = ds.Case;

				DataModel.Reviewers.CurrentChanged += new EventHandler(Reviewer_CurrentChanged);

				SetMarkFilters();

				//
				// Update the selected mark fitler for the unassigned items
				//
				DataModel.AssignItemsMarkFilter = DataModel.AssignItemsMarkFilter;
				// Assigning both mark filters to themselves runs them through their setters again
				// against the reloaded data.
				DataModel.MoveItemsMarkFilter = DataModel.MoveItemsMarkFilter;

				//
				// Keep selected distiller reviews selected after the view data model has been changed
				//
				if (currentlySelectedReviewersPrincipalIDs.Count > 0)
				{
					SummaryView.SelectItems(currentlySelectedReviewersPrincipalIDs);
				}

				//
				// Do some stuff that depends on the number of items, only if there are any.
				//
				if (DataModel.CaseSummary[0].Total > 0)
				{
					// When the case has no items, the facet queries are skipped and DateRanges and
					// Tags keep whatever they held before.
					DataModel.DateRanges = GetDateRangeCountsForReviewAssignment();
					DataModel.Tags = GetTagCountsForReviewAssignment();
				}
			}
		}

		/// <summary>
		/// Rebuilt on every reload, with localized labels for the three filter values.
		/// </summary>
		private void SetMarkFilters()
		{
			Dictionary<AssignMarkFilter, string> markFilters = new Dictionary<AssignMarkFilter, string>();
			{
				markFilters.Add(AssignMarkFilter.All, MyRes.Get("All"));
				markFilters.Add(AssignMarkFilter.Marked, MyRes.Get("Marked"));
				markFilters.Add(AssignMarkFilter.Unmarked, MyRes.Get("Unmarked"));
			}

			DataModel.MarkFilters = markFilters;
		}

		//
		// Gets the principal (reviewer) IDs currently selected
		//
		private List<int> GetCurrentSelectedReviewerIDs()
		{
			// The order follows SelectedReviewers, and an empty list means nothing is selected.
			// Every selected item must be an AssignmentRow or the cast fails.
			List<int> currentlySelectedReviewersIDs = new List<int>(10);
			foreach (AssignmentDS.AssignmentRow selectedReviewer in DataModel.SelectedReviewers)
			{
				currentlySelectedReviewersIDs.Add(selectedReviewer.PrincipalID);
			}
			return currentlySelectedReviewersIDs;
		}

		/// <summary>
		/// Builds a mark status facet with five fixed values and selects those that match
		/// markFilter. All, and any value the switch does not list, select none.
		/// </summary>
		private Facet GetMarkStatusFacet(AssignMarkFilter markFilter)
		{
			Facet markStatusFacet = new Facet("markstatusid", (string)null, FacetValueType.Integer, FacetPopulation.FixedStatic);
			FacetValue fvUnmarked = new FacetValue(markStatusFacet, "1", (string)null, 1);
			FacetValue fvMarked = new FacetValue(markStatusFacet, "2", (string)null, 2);
			FacetValue fvDistilled = new FacetValue(markStatusFacet, "5", (string)null, 5);
			FacetValue fvReviewed = new FacetValue(markStatusFacet, "6", (string)null, 6);
			FacetValue fvAssigned = new FacetValue(markStatusFacet, "3", (string)null, 3);

			markStatusFacet.FacetValues.Add(fvUnmarked);
			markStatusFacet.FacetValues.Add(fvMarked);
			markStatusFacet.FacetValues.Add(fvDistilled);
			markStatusFacet.FacetValues.Add(fvReviewed);
			markStatusFacet.FacetValues.Add(fvAssigned);

			switch (markFilter)
			{
				case AssignMarkFilter.All:
				// Nothing selected
				break;

				case AssignMarkFilter.Unmarked:
				fvUnmarked.Selected = true;
				break;

				case AssignMarkFilter.Marked:
				// Marked selects three values, and no filter ever selects fvDistilled.
				fvMarked.Selected = true;
				fvReviewed.Selected = true;
				fvAssigned.Selected = true;
				break;
			}

			return markStatusFacet;
		}

		private Facet GetPrincipalFacet()
		{
			// A single selected value of -1 for principalid. Every attribute query and item set in
			// this class carries this facet.
			Facet principalFacet = new Facet("principalid", null, FacetValueType.Integer, FacetPopulation.VariableDynamic);
			FacetValue principalFV = new FacetValue(principalFacet, "-1", null, -1);
			principalFV.Selected = true;

			principalFacet.FacetValues.Add(principalFV);

			return principalFacet;
		}

		/// <summary>
		/// Asks the items RBO for the tag counts of the case's items under the current mark filter
		/// and the principal facet. It returns a tag facet with one value per returned row, in the
		/// order returned, each with its count in Count1.
		/// </summary>
		private Facet GetTagCountsForReviewAssignment()
		{
			Facet facetTags = new Facet("tagid", "Tag", FacetValueType.Integer, FacetPopulation.VariableDynamic);
			facetTags.MaxValuesToDisplay = Int32.MaxValue; // Infinite tags: return every single one

			Facet markStatusFacet = GetMarkStatusFacet(DataModel.AttributeMarkFilter.Data);
			Facet principalFacet = GetPrincipalFacet();

			FacetCollection facets = new FacetCollection();
			facets.Add(markStatusFacet);
			facets.Add(principalFacet);

			FacetFilter filter = new FacetFilter(facets);
			string filterXML = filter.GetFilterXML();

			FacetValueCountsDS.FacetValueCountsDataTable ds = _rboItems.GetFacetValues(new ItemFilterCriteria(-1, ReviewEscalationMode.StandardReview, new int[] { _caseID }, -1, filterXML, null, null)
																			, facetTags.ID
																			, facetTags.MaxValuesToDisplay
																			, new SortOrder("DisplayName", true)
																			, "DisplayName"
																			, null
																			, true
																			, false
																			, sm_facetTimeout).FacetValueCounts;

			foreach (FacetValueCountsDS.FacetValueCountsRow dr in ds)
			{
				FacetValue fv = new FacetValue(facetTags, dr.ID, dr.DisplayName, dr.ID);
				fv.Count1 = dr.Count;

				facetTags.FacetValues.Add(fv);
			}

			return facetTags;
		}

		/// <summary>
		/// Builds mail-date buckets for the current year and the nine years before it, each with
		/// four quarter children, plus one bucket for everything older. It then fills their counts
		/// from the items RBO.
		/// </summary>
		private Facet GetDateRangeCountsForReviewAssignment()
		{
			Facet facetMailDate = new Facet("maildate", "Date", FacetValueType.DateRange, FacetPopulation.VariableStatic);
			facetMailDate.MaxValuesToDisplay = Int32.MaxValue; // Infinite tags: return every single one

			int currentYear = DateTime.Today.Year;
			int startYear = currentYear - 10;
			int year = currentYear;

			//
			// Create our full date ranges up front, so the view can pre-allocate all necessary space.
			// Changing this later would require the view to re-pre-allocate space, which
			// is annoying for both us and the user!
			//
			for (year = currentYear; year > startYear; --year)
			{
				// The loop runs while year > startYear, so for a current year Y it covers Y down
				// to Y-9 and leaves year at Y-10. Each year range ends at the last second of that
				// year.
				FacetValue fv_years = new FacetValue(facetMailDate
																	, year.ToString()
																	, year.ToString()
																	, new FacetValueRange<DateTime>(year
																											, new DateTime(year, 1, 1)
																											, new DateTime(year, 12, 31, 23, 59, 59)));
				// Counts start at zero, so any range the query does not report stays empty and is
				// removed below.
				fv_years.Count1 = 0;

				for (int quarter = 1; quarter <= 4; ++quarter)
				{
					// Quarter 3 gives months 7 to 9, and the range ends at 23:59:59 on the last
					// day of month 9, as DaysInMonth reports it.
					int startMonth = ((quarter * 3) - 2);
					int endMonth = (startMonth + 2);

					// The ID is the year's digits followed by the quarter digit, and it is parsed
					// back as the range key, so year Y and quarter 2 give Y*10+2.
					string fvQuarterID = year.ToString() + quarter.ToString();

					FacetValue fv_quarter = new FacetValue(facetMailDate
																			, fvQuarterID
																			, String.Format(MyRes.Get("Year_Quarter"), quarter)
																			, new FacetValueRange<DateTime>(Convert.ToInt32(fvQuarterID)
																													, new DateTime(year, startMonth, 1)
																													, new DateTime(year, endMonth, DateTime.DaysInMonth(year, endMonth), 23, 59, 59)));
					fv_quarter.Count1 = 0;

					fv_years.ImmediateChildren.Add(fv_quarter);
				}

				facetMailDate.FacetValues.Add(fv_years);
			}

			//
			// Include all dates prior to 10 years ago.
			//
			FacetValue fv_otherYears = new FacetValue(facetMailDate
																	, "0"
																	, String.Format(MyRes.Get("AllOtherDatesName"), year + 1)
																	, new FacetValueRange<DateTime>(0
																											, new DateTime(1754, 1, 1)
																										, new DateTime(year + 1, 1, 1, 0, 0, 0)));
			// The catch-all range ends at midnight at the start of year + 1, which is Y-9, exactly
			// where the oldest yearly range begins. Its label is formatted with that year.
			fv_otherYears.Count1 = 0;
			facetMailDate.FacetValues.Add(fv_otherYears);

			Facet markStatusFacet = GetMarkStatusFacet(DataModel.AttributeMarkFilter.Data);
			Facet principalFacet = GetPrincipalFacet();

			FacetCollection facets = new FacetCollection();
			facets.Add(markStatusFacet);
			facets.Add(principalFacet);

			FacetFilter filter = new FacetFilter(facets);
			string filterXML = filter.GetFilterXML();

			//
			// Don't ask for the dynamic ranges to be returned, because they may not return what
			// we're expecting, and the empty ranges will not be update
			//
			FacetValueRanges<DateTime> ranges = FacetValueRanges<DateTime>.FromFacetValues(facetMailDate.AllFacetValues);
			// The ranges are taken from AllFacetValues and sent as XML, and the counts come back
			// keyed by range ID.
			string rangesXML = ranges.GetXML();

			FacetValueCountsDS.FacetValueCountsDataTable ds = _rboItems.GetFacetRangeCounts(
																						new ItemFilterCriteria(-1, ReviewEscalationMode.StandardReview, new int[] { _caseID }, -1, filterXML, null, null)
																						, facetMailDate.ID
																						, rangesXML
																						, "datetime"
																						, false
																						, sm_facetTimeout).FacetValueCounts;

			foreach (FacetValueCountsDS.FacetValueCountsRow dr in ds)
			{
				// Rows are matched by ID across AllFacetValues, and a row with no matching value
				// is ignored.
				FacetValue fv = FacetValue.GetFacetValue(facetMailDate.AllFacetValues, dr.ID);

				if (fv != null)
				{
					fv.Count1 = dr.Count;
				}
			}

			//
			// Remove empty ranges
			//
			List<FacetValue> itemsToRemove = new List<FacetValue>();
			// Only top-level values, meaning the years and the catch-all, are removed when their
			// count is zero, while quarter children keep their zero counts. Removal waits until
			// the scan ends so the collection is not changed while it is being enumerated.
			foreach (FacetValue fv in facetMailDate.FacetValues)
			{
				if (fv.Count1 == 0)
				{
					itemsToRemove.Add(fv);
				}
			}

			foreach (FacetValue fv in itemsToRemove)
			{
				facetMailDate.FacetValues.Remove(fv);
			}

			return facetMailDate;
		}

		public void AutoAssignEnabler(object sender, CanExecuteRoutedEventArgs e)
		{
			// Auto-assign needs at least one selected reviewer.
			e.CanExecute = (DataModel.SelectedReviewers.Count > 0);
		}

		public void CancelChangesEnabler(object sender, CanExecuteRoutedEventArgs e)
		{
			e.CanExecute = false;
		}

		public void ApplyChangesEnabler(object sender, CanExecuteRoutedEventArgs e)
		{
			//
			// Don't enable the Apply button if there isn't anything left to do
			//
			bool enable = false;

			// Apply needs items in the case (from the first CaseSummary row), a selected reviewer,
			// and something to act on for the chosen option.
			if (DataModel.CaseSummary[0].Total > 0 && DataModel.SelectedReviewer != null)
			{
				switch (DataModel.SelectedAssignmentOption)
				{
					case AssignmentOption.AssignByNumber:
					{
						// Both the available count and the requested count must be positive, so
						// requesting 0 items keeps Apply disabled.
						enable = ((DataModel.NumItemsAvailableToAssignFromCase > 0) && (DataModel.NumItemsToAssignFromCase > 0));
					}
					break;
					case AssignmentOption.Move:
					{
						enable = ((DataModel.NumItemsAvailableToMoveFromReviewer > 0) && (DataModel.NumItemsToMoveFromReviewer > 0));
					}
					break;
					case AssignmentOption.AssignByDate:
					{
						// Apply is enabled only when a selected date range or tag has a nonzero
						// Count1.
						enable = DoFacetValuesHaveItems(DataModel.DateRanges.SelectedFacetValues);
					}
					break;
					case AssignmentOption.AssignByTag:
					{
						enable = DoFacetValuesHaveItems(DataModel.Tags.SelectedFacetValues);
					}
					break;
				}
			}

			e.CanExecute = enable;
		}

		/// <summary>
		/// Returns true as soon as any value has a positive Count1; an empty collection gives
		/// false.
		/// </summary>
		private bool DoFacetValuesHaveItems(FacetValueCollection fValues)
		{
			bool enable = false;
			foreach (FacetValue fv in fValues)
			{
				if (fv.Count1 > 0)
				{
					enable = true;
					break;
				}
			}

			return enable;
		}

		public void BalanceWorkEnabler(object sender, CanExecuteRoutedEventArgs e)
		{
			// Balancing needs at least one reviewer row.
			e.CanExecute = (DataModel.Reviewers.Count > 0);
		}

		public void RemoveAssignmentEnabler(object sender, CanExecuteRoutedEventArgs e)
		{
			// CanExecute is only ever set to true here. When no selected reviewer holds assigned
			// items, it keeps its default of false.
			foreach (AssignmentDS.AssignmentRow reviewer in DataModel.SelectedReviewers)
			{
				if (reviewer.Assigned > 0)
				{
					e.CanExecute = true;
					break;
				}
			}
		}

		#region Object explorer context menu
		// These are called from the client's use case module service for the object explorer's
		// "ExceptionDelete" and "FolderDelete" context menu actions.
		public static void OEContextMenu_DeleteExceptions(Object param)
		{
			DeleteCases(param, true, "DeleteExceptions");
		}

		public static void OEContextMenu_DeleteFolders(Object param)
		{
			DeleteCases(param, false, "DeleteFolders");
		}

		/// <summary>
		/// Deletes the exceptions or folders of the object explorer nodes in param, one node or a
		/// list of them, once the user confirms, and has the object explorer reload.
		/// </summary>
		private static void DeleteCases(Object param, bool exceptions, string resourcePrefix)
		{
			List<int> caseIDs = new List<int>();
			// A single node is wrapped in an array so that one node and a collection take the same
			// path, and items that are not a Node are skipped.
			IEnumerable nodes = param as IEnumerable ?? new Object[] { param };
			foreach (Object item in nodes)
			{
				Node node = item as Node;
				if (node != null)
				{
					// Deleting exceptions uses the node's ExceptionCaseID, while deleting folders
					// uses the node's own NodeID.
					caseIDs.Add(exceptions ? node.ExceptionCaseID : node.NodeID);
				}
			}
			// With nothing to delete, the method returns without showing a dialog.
			if (caseIDs.Count == 0)
			{
				return;
			}

			// Resource keys are the prefix plus Title and _Confirm, for example DeleteFoldersTitle
			// and DeleteFolders_Confirm, and the confirm text is formatted with the number of
			// cases.
			if (AccCustomDialog.ShowDialog(MyRes.Get(resourcePrefix + "Title"),
					string.Format(MyRes.Get(resourcePrefix + "_Confirm"), caseIDs.Count), null, null, false,
					MyRes.Get("Command_Delete"), MyRes.Get("Command_Cancel")) != AccCustomDialogResult.Affirmative)
			{
				return;
			}

			// All IDs go to the service in one call, and then the cases and departments explorer
			// is asked to reload.
			CaseService.DeleteCases(caseIDs);
			AccApplication.Current.AppContext.RequestOERefresh(null, LocationType.CasesDepartments);
			if (!exceptions)
			{
				// Folders are shown in the research explorer too.
				AccApplication.Current.AppContext.RequestOERefresh(null, LocationType.Research);
			}
		}
		#endregion

	}
}
