/*
 * Gathers review settings into one serializable, bindable object: case and delegation IDs,
 * columns, layout, sorting, grouping, assignment, comments, recent cases, searches, and print and
 * filter options. Field initializers create the nested setting objects, so a new instance has them
 * ready, while GroupBy, AssignmentOptions and SavedQuickSearches start null. Every setter except
 * Version stores the value and calls SendPropertyChanged with the property name; replacing a
 * nested object reports a change here, but edits inside it are reported, if at all, by that
 * object.
 */
using System;
using System.Collections.Generic;

using ALRIDEX.Accelerator.Interfaces.UserPreferences;

namespace ALRIDEX.Accelerator.Interfaces.Review
{
	[Serializable]
	public class ReviewPreferences : NotifyPropertyChanged
	{
		#region fields
		/// <summary>
		/// Version starts at 1, and its setter calls no SendPropertyChanged, unlike every other
		/// property here.
		/// </summary>
		private int m_version = 1;

		/// <summary>
		/// Both IDs start at -1 until assigned; the setters accept any int.
		/// </summary>
		private int m_caseID = -1;
		private int m_onBehalfOfID = -1;

		/// <summary>
		/// Keyed by each column's ID through GetKeyForItem, so adding two definitions with the same
		/// ID throws ArgumentException.
		/// </summary>
		private ReviewGridColumnDefinitionCollection m_reviewColumns = new ReviewGridColumnDefinitionCollection();

		/// <summary>
		/// A fresh ReviewLayout brings its own TagInterfaceOptions; assigning a layout made by
		/// ReviewLayout.Clone avoids sharing that object with another preferences instance.
		/// </summary>
		private ReviewLayout m_layout = new ReviewLayout();
		private ReviewEscalationMode m_escalationMode;
		/// <summary>
		/// Two separate sort orders are kept, one for the item list and one for fetching, and
		/// neither is derived from the other here.
		/// </summary>
		private SortOrder m_itemListSortOrder;
		private SortOrder m_fetchSortOrder;
		private GroupBy m_groupBy;
		private bool m_bGroupsExpanded;
		private AssignmentOptions m_assignmentOptions;
		private List<string> m_comments = new List<string>();

		private CaseAccessCollection m_lastAccessedCases = new CaseAccessCollection( 10 );

		private List<RuleEntity> m_advancedSearches = new List<RuleEntity>();

		/// <summary>
		/// Both objects start with their own defaults, such as four print sections turned on and
		/// SaveCurrentFilterPresetOnExit set to true.
		/// </summary>
		private PrintableViewOptionSelection m_printableViewOptionsSelection = new PrintableViewOptionSelection();
		private ReviewFilterOptions m_filterOptions = new ReviewFilterOptions();
		/// <summary>
		/// Unlike Comments and AdvancedSearches, this list has no initializer, so
		/// SavedQuickSearches returns null until a list is assigned.
		/// </summary>
		private List<string> m_savedQuickSearches;
		private bool m_bMoveToNextItemAfterMarking = true;
		private bool m_bReviewOnAppStart = false;
		/// <summary>
		/// Starts at 50000, and the setter takes any int without checking its range.
		/// </summary>
		private int m_itemSetCap = 50000;

		private bool m_bHighlightSearchTermsInReadingPane = true;
		private bool m_bShowOriginalLocationInReadingPane;
		#endregion

		#region properties
		public int Version
		{
			get { return m_version; }
			set { m_version = value; }
		}

		// the case ID of the user session that was being used to configure Review preferences 
		// if comments are included
		public int CaseID
		{
			get { return m_caseID; }
			set { m_caseID = value; SendPropertyChanged( "CaseID" ); }
		}

		public int OnBehalfOfID
		{
			get { return m_onBehalfOfID; }
			set { m_onBehalfOfID = value; SendPropertyChanged( "OnBehalfOfID" ); }
		}

		public ReviewEscalationMode EscalationMode
		{
			get { return m_escalationMode; }
			set { m_escalationMode = value; SendPropertyChanged( "EscalationMode" ); }
		}

		public SortOrder ItemListSortOrder
		{
			get { return m_itemListSortOrder; }
			set { m_itemListSortOrder = value; SendPropertyChanged( "ItemListSortOrder" ); }
		}

		public SortOrder FetchSortOrder
		{
			get { return m_fetchSortOrder; }
			set { m_fetchSortOrder = value; SendPropertyChanged( "FetchSortOrder" ); }
		}

		public GroupBy GroupBy
		{
			get { return m_groupBy; }
			set { m_groupBy = value; SendPropertyChanged( "GroupBy" ); }
		}

		public bool GroupsExpanded
		{
			get { return m_bGroupsExpanded; }
			set { m_bGroupsExpanded = value; SendPropertyChanged( "GroupsExpanded" ); }
		}

		public AssignmentOptions AssignmentOptions
		{
			get { return m_assignmentOptions; }
			set { m_assignmentOptions = value; SendPropertyChanged( "AssignmentOptions" ); }
		}

		public ReviewGridColumnDefinitionCollection ReviewColumns
		{
			get { return m_reviewColumns; }
			set { m_reviewColumns = value; SendPropertyChanged( "ReviewColumns" ); }
		}

		public ReviewLayout ReviewLayout
		{
			get { return m_layout; }
			set { m_layout = value; SendPropertyChanged( "ReviewLayout" ); }
		}

		public List<string> Comments
		{
			get { return m_comments; }
			set { m_comments = value; SendPropertyChanged( "Comments" ); }
		}

		public CaseAccessCollection LastAccessedCases
		{
			get { return m_lastAccessedCases; }
			set { m_lastAccessedCases = value; SendPropertyChanged( "LastAccessedCases" ); }
		}

		public List<RuleEntity> AdvancedSearches
		{
			get { return m_advancedSearches; }
			set { m_advancedSearches = value; SendPropertyChanged( "AdvancedSearches" ); }
		}

		public PrintableViewOptionSelection PrintableViewOptionSelection
		{
			get { return m_printableViewOptionsSelection; }
			set { m_printableViewOptionsSelection = value; SendPropertyChanged( "PrintableViewOptionSelection" ); }
		}

		public ReviewFilterOptions FilterOptions
		{
			get { return m_filterOptions; }
			set { m_filterOptions = value; SendPropertyChanged( "FilterOptions" ); }
		}

		public List<string> SavedQuickSearches
		{
			get { return m_savedQuickSearches; }
			set { m_savedQuickSearches = value; SendPropertyChanged( "SavedQuickSearches" ); }
		}

		public bool MoveToNextItemAfterMarking
		{
			get { return m_bMoveToNextItemAfterMarking; }
			set { m_bMoveToNextItemAfterMarking = value; SendPropertyChanged( "MoveToNextItemAfterMarking" ); }
		}

		public bool ReviewOnAppStart
		{
			get { return m_bReviewOnAppStart; }
			set { m_bReviewOnAppStart = value; SendPropertyChanged( "ReviewOnAppStart" ); }
		}

		public int ItemSetCap
		{
			get { return m_itemSetCap; }
			set { m_itemSetCap = value; SendPropertyChanged( "ItemSetCap" ); }
		}

		public bool HighlightSearchTermsInReadingPane
		{
			get { return m_bHighlightSearchTermsInReadingPane; }
			set { m_bHighlightSearchTermsInReadingPane = value; SendPropertyChanged( "HighlightSearchTermsInReadingPane" ); }
		}

		public bool ShowOriginalLocationInReadingPane
		{
			get { return m_bShowOriginalLocationInReadingPane; }
			set { m_bShowOriginalLocationInReadingPane = value; SendPropertyChanged( "ShowOriginalLocationInReadingPane" ); }
		}
		#endregion
	}
}
