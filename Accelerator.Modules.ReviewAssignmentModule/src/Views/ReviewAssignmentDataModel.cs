/*
 * Holds the state behind the review-assignment screen: the reviewer grid, the case summary,
 * filters and the item counts for assigning and moving. Reviewers is a collection view over a
 * DataView. The owning AssignmentDS and the current reviewer row are both read through it, so
 * Reviewers must be set before those members are used. Changing either mark filter recomputes how
 * many items are available and resets the requested amount to that maximum. Most setters raise
 * property-changed notifications for binding.
 */
using System.Collections.Generic;
using System.Data;
using System.Windows.Data;
using Accelerator.Client.Common;
using Accelerator.Client.Common.Application;
using ALRIDEX.Accelerator.Case;
using ALRIDEX.Accelerator.Interfaces;
using ALRIDEX.Accelerator.Security;

namespace Accelerator.Modules.ReviewAssignmentModule.Views
{
	public class ReviewAssignmentDataModel : AccViewDataModel
	{
		private BindingListCollectionView _reviewers;
		private AssignmentDS.AssignmentDataTable _reviewersAvailableToMoveItemsTo;
		private int _numItemsToAssignFromCase;
		private int _numItemsAvailableToAssignFromCase;
		private int _numItemsToMoveFromReviewer;
		private int _numItemsAvailableToMoveFromReviewer;
		private Facet _dateRanges;
		private Facet _tags;
		private AssignMarkFilter _moveItemsMarkFilter;
		private AssignMarkFilter _assignItemsMarkFilter;
		private AssignmentDS.CaseDataTable _caseSummary;

		public ReviewAssignmentDataModel()
		{
			// Starts empty; 10 is only the initial capacity, not a limit.
			SelectedReviewers = new List<AssignmentDS.AssignmentRow>(10);
			_reviewersAvailableToMoveItemsTo = new AssignmentDS.AssignmentDataTable();
			SelectedAssignmentOption = AssignmentOption.AssignByNumber;
			// Attribute-based assignment starts filtered to unmarked items.
			AttributeMarkFilter = new AccDataField<AssignMarkFilter>(AssignMarkFilter.Unmarked);
		}

		public ReviewAssignmentCommands ViewCommands { get; set; }

		public BindingListCollectionView Reviewers
		{
			get { return _reviewers; }
			set { _reviewers = value; SendPropertyChanged("Reviewers"); }
		}

		public AssignmentDS AssignmentDS
		{
			get
			{
				// The dataset is reached through the grid's view, DataView, then table, then
				// DataSet, so it is whichever AssignmentDS backs Reviewers.
				var view = (DataView)Reviewers.SourceCollection;
				return (AssignmentDS)view.Table.DataSet;
			}
		}

		public AssignmentDS.CaseDataTable CaseSummary
		{
			get
			{
				return _caseSummary;
			}
			set
			{
				_caseSummary = value;
				SendPropertyChanged("CaseSummary");
			}
		}

		public List<AssignmentDS.AssignmentRow> SelectedReviewers { get; set; }
		public AssignmentDS.AssignmentDataTable ReviewersAvailableToMoveItemsTo
		{
			get
			{
				return _reviewersAvailableToMoveItemsTo;
			}
			set
			{
				_reviewersAvailableToMoveItemsTo = value;
				SendPropertyChanged("ReviewersAvailableToMoveItemsTo");
			}
		}

		private int _selectedMoveReviewer = -1;
		public int SelectedMoveReviewer
		{
			get { return _selectedMoveReviewer; }
			set
			{
				_selectedMoveReviewer = value;
				SendPropertyChanged("SelectedMoveReviewer");
			}
		}
		private bool m_bEditMode;
		public bool EditMode
		{
			get { return m_bEditMode; }
			set { m_bEditMode = value; SendPropertyChanged("EditMode"); }
		}

		public AssignmentDS.AssignmentRow SelectedReviewer
		{
			get
			{
				AssignmentDS.AssignmentRow selectedReviewer = null;

				// CurrentItem is null when the view has no current position, such as an empty
				// grid, and the result is then null.
				var currentReviewer = (DataRowView)Reviewers.CurrentItem;
				if (currentReviewer != null)
					selectedReviewer = (AssignmentDS.AssignmentRow)currentReviewer.Row;

				return selectedReviewer;
			}
		}

		public Dictionary<AssignMarkFilter, string> MarkFilters { get; set; }

		public int NumItemsToAssignFromCase
		{
			get { return _numItemsToAssignFromCase; }
			set
			{
				_numItemsToAssignFromCase = value;
				SendPropertyChanged("NumItemsToAssignFromCase");
			}
		}

		public int NumItemsAvailableToAssignFromCase
		{
			get { return _numItemsAvailableToAssignFromCase; }
			set
			{
				_numItemsAvailableToAssignFromCase = value;
				SendPropertyChanged("NumItemsAvailableToAssignFromCase");
			}
		}

		public AssignMarkFilter AssignItemsMarkFilter
		{
			get { return _assignItemsMarkFilter; }
			set
			{
				// The field is stored first because the switch below reads it.
				_assignItemsMarkFilter = value;

				var numAvailableItems = 0;

				//when no reviewers exists in grid, SelectedReviewer is null;
				if (SelectedReviewer != null)
				{
					switch (_assignItemsMarkFilter)
					{
						case AssignMarkFilter.All:
							// CaseSummary rows are indexed by FileSummaryType, so the UnAssigned
							// row's column for the filter gives the count; for example, Marked
							// with 12 marked unassigned items yields 12. CaseSummary must be set
							// whenever a reviewer is selected.
							numAvailableItems = CaseSummary[(int)FileSummaryType.UnAssigned].Total;
							break;
						case AssignMarkFilter.Unmarked:
							numAvailableItems = CaseSummary[(int)FileSummaryType.UnAssigned].Unmarked;
							break;
						case AssignMarkFilter.Marked:
							numAvailableItems = CaseSummary[(int)FileSummaryType.UnAssigned].Marked;
							break;
					}
				}

				// The maximum and the requested amount both become the available count, so
				// changing the filter resets the amount to everything; with no selected reviewer
				// both become 0.
				NumItemsAvailableToAssignFromCase = numAvailableItems;
				NumItemsToAssignFromCase = numAvailableItems;
				SendPropertyChanged("AssignItemsMarkFilter");
			}
		}

		public int NumItemsToMoveFromReviewer
		{
			get { return _numItemsToMoveFromReviewer; }
			set
			{
				_numItemsToMoveFromReviewer = value;
				SendPropertyChanged("NumItemsToMoveFromReviewer");
			}
		}

		public int NumItemsAvailableToMoveFromReviewer
		{
			get { return _numItemsAvailableToMoveFromReviewer; }
			set
			{
				_numItemsAvailableToMoveFromReviewer = value;
				SendPropertyChanged("NumItemsAvailableToMoveFromReviewer");
			}
		}

		public AssignMarkFilter MoveItemsMarkFilter
		{
			get { return _moveItemsMarkFilter; }
			set
			{
				_moveItemsMarkFilter = value;

				var numItemsAvailable = 0;

				//when no reviewers exists in grid, SelectedReviewer is null;
				if (SelectedReviewer != null)
				{
					switch (_moveItemsMarkFilter)
					{
						case AssignMarkFilter.All:
							// Counts come from the selected reviewer's row: Assigned for All,
							// otherwise its Unmarked or Marked column.
							numItemsAvailable = SelectedReviewer.Assigned;
							break;
						case AssignMarkFilter.Unmarked:
							numItemsAvailable = SelectedReviewer.Unmarked;
							break;
						case AssignMarkFilter.Marked:
							numItemsAvailable = SelectedReviewer.Marked;
							break;
					}
				}

				// For example, a reviewer with 7 marked items under the Marked filter gets 7 to
				// move out of 7 available.
				NumItemsToMoveFromReviewer = numItemsAvailable;
				NumItemsAvailableToMoveFromReviewer = numItemsAvailable;

				SendPropertyChanged("MoveItemsMarkFilter");
			}
		}

		public AccDataField<AssignMarkFilter> AttributeMarkFilter { get; set; }
		/// <summary>
		/// A plain auto property, so setting it raises no property-changed notification.
		/// </summary>
		public AssignmentOption SelectedAssignmentOption { get; set; }

		public Facet DateRanges
		{
			get { return _dateRanges; }
			set
			{
				_dateRanges = value;
				SendPropertyChanged("DateRanges");
			}
		}

		public Facet Tags
		{
			get { return _tags; }
			set
			{
				_tags = value;
				SendPropertyChanged("Tags");
			}
		}
	}
}
