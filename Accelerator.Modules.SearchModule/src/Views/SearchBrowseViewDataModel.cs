/*
 * Holds the bindable state for a search browse view: flags for whether buttons, panes and tabs are
 * shown or enabled, column widths, the current case or folder, the list of searches and the chosen
 * search, schedules, and marking and reviewer data. Most public properties store the value in a
 * private field and then call SendPropertyChanged with their own name, so bound controls refresh.
 * A few do more: the CurrentCase and CurrentFolder setters also announce the derived
 * CurrentCaseOrFolder, hiding the preview tab moves the tab index off it, WSTabContentTabIndex
 * rejects values other than 0 or 1, and SelectedSearch announces only real changes.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Accelerator.Client.Common;
using Accelerator.Client.Common.Application;
using Accelerator.Client.Entities;
using Accelerator.Modules.SearchModule.Model;
using ALRIDEX.Accelerator.Interfaces;
using static ALRIDEX.Accelerator.Search.VaultSearchDS;
using ALRIDEX.Accelerator.Security;

namespace Accelerator.Modules.SearchModule.Views
{
	/// <summary>
	/// View data model for browsing searches; SendPropertyChanged, which every notifying setter
	/// calls, is not defined in this class.
	/// </summary>
	public class SearchBrowseViewDataModel : AccViewDataModel
	{
		/// <summary>
		/// A public field rather than a property, so assigning a new controller raises no change
		/// notification; the constructor creates it once from the given SearchModel.
		/// </summary>
		public ActivityMachine ActivityController;

		/// <summary>
		/// Fields are set directly here, so construction raises no notifications. CurrentCase
		/// starts as a blank CaseEntity rather than null, and CurrentFolder starts null, so
		/// CurrentCaseOrFolder returns that blank case until a case or folder is assigned.
		/// </summary>
		public SearchBrowseViewDataModel(SearchModel model)
		{
			ActivityController = new ActivityMachine(model);
			myCase = new CaseEntity();
			myScheduleToBeExpanded = 0;
		}
		#region Public Properties

		/// <summary>
		/// Backs ServerFilterCriteria and starts as a new instance, so that property is not null
		/// until a caller assigns null.
		/// </summary>
		SearchServerFilterCriteria mySelectedServerFilterCriteria = new SearchServerFilterCriteria();

		/// <summary>
		/// Search Cap
		/// </summary>
		public List<NameIDEntity<Int32>> CapResults
		{
			get { return myCapResults; }
			set
			{
				myCapResults = value;
				SendPropertyChanged("CapResults");
			}
		}

		/// <summary>
		/// Stores whatever entry is assigned; nothing checks that it is one of the entries in
		/// CapResults.
		/// </summary>
		public NameIDEntity<Int32> CapSize
		{
			get { return myCapSize; }
			set
			{
				myCapSize = value;
				SendPropertyChanged("CapSize");
			}
		}

		public bool IsCapLimitVisible
		{
			get { return myIsCapLimitVisible; }
			set
			{
				myIsCapLimitVisible = value;
				SendPropertyChanged("IsCapLimitVisible");
			}
		}

		public SearchContext Search_Context
		{
			get { return mySearch_Context; }
			set
			{
				mySearch_Context = value;
				SendPropertyChanged("Search_Context");
			}
		}

		public List<NameIDEntity<Int32>> FoldersListForDestination
		{
			get { return myFoldersListForDestination; }
			set
			{
				myFoldersListForDestination = value;
				SendPropertyChanged("FoldersListForDestination");
			}
		}
		/// <summary>
		/// Gets/Sets the CreateData.
		/// </summary>
		public SearchCreateViewDataModel CreateData
		{
			get { return myCreateData; }
			set
			{
				myCreateData = value;
				SendPropertyChanged("CreateData");
			}
		}

		public bool IsScheduleExpanded
		{
			get { return myIsScheduleExpanded; }
			set
			{
				myIsScheduleExpanded = value;
				SendPropertyChanged("IsScheduleExpanded");
			}
		}

		public bool IsSortEnabled
		{
			get { return myIsSortEnabled; }
			set
			{
				myIsSortEnabled = value;
				SendPropertyChanged("IsSortEnabled");
			}
		}

		/// <summary>
		/// Unlike WSTabContentTabIndex, no range check is made, so any Int32, including a negative
		/// one, is stored and announced.
		/// </summary>
		public Int32 SelectedItemIndex
		{
			get { return mySelectedItemIndex; }
			set
			{
				mySelectedItemIndex = value;
				SendPropertyChanged("SelectedItemIndex");
			}
		}

		/// <summary>
		/// Widths are stored as given, with no lower or upper bound; the same holds for every Int32
		/// width property below.
		/// </summary>
		public Int32 ExpandScheduleColumnWidth
		{
			get { return myExpandScheduleColumnWidth; }
			set
			{
				myExpandScheduleColumnWidth = value;
				SendPropertyChanged("ExpandScheduleColumnWidth");
			}
		}

		public bool IsPauseSearchButtonVisible
		{
			get { return myIsPauseSearchButtonVisible; }
			set
			{
				myIsPauseSearchButtonVisible = value;
				SendPropertyChanged("IsPauseSearchButtonVisible");
			}
		}

		public bool IsResubmitSearchButtonVisible
		{
			get { return myIsResubmitSearchButtonVisible; }
			set
			{
				myIsResubmitSearchButtonVisible = value;
				SendPropertyChanged("IsResubmitSearchButtonVisible");
			}
		}

		public bool IsNewSearchButtonVisible
		{
			get { return myIsNewSearchButtonVisible; }
			set
			{
				myIsNewSearchButtonVisible = value;
				SendPropertyChanged("IsNewSearchButtonVisible");
			}
		}

		public bool IsAbandonSearchButtonVisible
		{
			get { return myIsAbandonSearchButtonVisible; }
			set
			{
				myIsAbandonSearchButtonVisible = value;
				SendPropertyChanged("IsAbandonSearchButtonVisible");
			}
		}

		public bool IsRejectSearchButtonVisible
		{
			get { return myIsRejectSearchButtonVisible; }
			set
			{
				myIsRejectSearchButtonVisible = value;
				SendPropertyChanged("IsRejectSearchButtonVisible");
			}
		}

		public bool IsAcceptSearchButtonVisible
		{
			get { return myIsAcceptSearchButtonVisible; }
			set
			{
				myIsAcceptSearchButtonVisible = value;
				SendPropertyChanged("IsAcceptSearchButtonVisible");
			}
		}

		public bool IsRefreshButtonVisible
		{
			get { return myIsRefreshButtonVisible; }
			set
			{
				myIsRefreshButtonVisible = value;
				SendPropertyChanged("IsRefreshButtonVisible");
			}
		}

		public bool IsArchiveRefreshVisible
		{
			get { return myIsArchiveRefreshVisible; }
			set
			{
				myIsArchiveRefreshVisible = value;
				SendPropertyChanged("IsArchiveRefreshVisible");
			}
		}

		public bool IsSearchRefreshVisible
		{
			get { return myIsSearchRefreshVisible; }
			set
			{
				myIsSearchRefreshVisible = value;
				SendPropertyChanged("IsSearchRefreshVisible");
			}
		}

		public bool IsResultsPaneVisible
		{
			get { return myIsResultsPaneVisible; }
			set
			{
				myIsResultsPaneVisible = value;
				SendPropertyChanged("IsResultsPaneVisible");
			}
		}

		/// <summary>
		/// Setting this can also change WSTabContentTabIndex, so two notifications may be raised
		/// for one assignment.
		/// </summary>
		public bool IsPreviewTabVisible
		{
			get { return myIsPreviewTabVisible; }
			set
			{
				myIsPreviewTabVisible = value;
				// The tab at index 1 is the one this flag hides, so hiding it while it is selected
				// moves the selection to 0. For example, with the index at 1 and the value false,
				// the index becomes 0 and WSTabContentTabIndex is announced before
				// IsPreviewTabVisible. Showing the tab, or hiding it while index 0 is selected,
				// leaves the index alone.
				if (!myIsPreviewTabVisible && WSTabContentTabIndex == 1)
				{
					WSTabContentTabIndex = 0;
				}
				SendPropertyChanged("IsPreviewTabVisible");
			}
		}

		public bool IsSearchDetailsEnabled
		{
			get { return myIsSearchDetailsEnabled; }
			set
			{
				myIsSearchDetailsEnabled = value;
				SendPropertyChanged("IsSearchDetailsEnabled");
			}
		}

		public string CaseDeptFolderHeading
		{
			get { return myCaseDeptFolderHeading; }
			set
			{
				myCaseDeptFolderHeading = value;
				SendPropertyChanged("CaseDeptFolderHeading");
			}
		}

		/// <summary>
		/// A plain string; any formatting of the statistics happens in whoever sets it.
		/// </summary>
		public String SearchDetailsStatistics
		{
			get
			{
				return mySearchDetailsStatistics;
			}
			set
			{
				mySearchDetailsStatistics = value;
				SendPropertyChanged("SearchDetailsStatistics");
			}
		}

		public SearchArchivesListFilter VaultSearchFilterIndex
		{
			get { return myVaultSearchFilterIndex; }
			set
			{
				myVaultSearchFilterIndex = value;
				SendPropertyChanged("VaultSearchFilterIndex");
			}
		}

		public bool IsCaseSearch
		{
			get { return myIsCaseSearch; }
			set
			{
				myIsCaseSearch = value;
				SendPropertyChanged("IsCaseSearch");
			}
		}

		public Int32 CriteriaWidth
		{
			get { return myCriteriaWidth; }
			set
			{
				myCriteriaWidth = value;
				SendPropertyChanged("CriteriaWidth");
			}
		}

		public Int32 CaseColumnWidth
		{
			get { return myCaseColumnWidth; }
			set
			{
				myCaseColumnWidth = value;
				SendPropertyChanged("CaseColumnWidth");
			}
		}

		public Int32 SampledColumnWidth
		{
			get { return mySampledColumnWidth; }
			set
			{
				mySampledColumnWidth = value;
				SendPropertyChanged("SampledColumnWidth");
			}
		}

		public Int32 EnabledColumnWidth
		{
			get { return myEnabledColumnWidth; }
			set
			{
				myEnabledColumnWidth = value;
				SendPropertyChanged("EnabledColumnWidth");
			}
		}

		public bool IsAppSearch
		{
			get { return myIsAppSearch; }
			set
			{
				myIsAppSearch = value;
				SendPropertyChanged("IsAppSearch");
			}
		}

		public bool IsMonitorSearch
		{
			get { return myIsMonitorSearch; }
			set
			{
				myIsMonitorSearch = value;
				SendPropertyChanged("IsMonitorSearch");
			}
		}

		public bool IsResearch
		{
			get { return myIsResearch; }
			set
			{
				myIsResearch = value;
				SendPropertyChanged("IsResearch");
			}
		}
		
		/// <summary>
		/// Replacing the collection is announced; changes made inside the existing collection are
		/// not announced by this setter.
		/// </summary>
		public CaseCollection Cases
		{
			get { return myCases; }
			set
			{
				myCases = value;
				SendPropertyChanged("Cases");
			}
		}

		public CaseEntity CurrentCase
		{
			get { return myCase; }
			set
			{
				myCase = value;
				SendPropertyChanged("CurrentCase");
				// CurrentCaseOrFolder has no setter or field of its own, so its binding refreshes
				// only because this setter announces it too.
				SendPropertyChanged("CurrentCaseOrFolder");
			}
		}

		/// <summary>
		/// Read-only and derived: a non-null CurrentFolder takes priority over CurrentCase. With
		/// CurrentFolder null it returns CurrentCase, which the constructor made a blank entity.
		/// Once a folder F is assigned it returns F, whatever CurrentCase holds, and assigning null
		/// to CurrentFolder brings CurrentCase back.
		/// </summary>
		public CaseEntity CurrentCaseOrFolder
		{
			get
			{
				if (CurrentFolder == null)
					return CurrentCase;
				else
					return CurrentFolder;
			}
		}

		public CaseEntity CurrentFolder
		{
			get
			{
				return myCurrentFolder;
			}
			set
			{
				myCurrentFolder = value;
				SendPropertyChanged("CurrentFolder");
				// Announces the derived property as well, since a change of folder can change
				// which entity CurrentCaseOrFolder returns.
				SendPropertyChanged("CurrentCaseOrFolder");
			}
		}


		/// <summary>
		/// A List&lt;T&gt; raises no collection-change events, so adding or removing items in place
		/// does not refresh a bound view; assigning a new list through this setter does.
		/// </summary>
		public List<BrowseableSearchEntity> Searches
		{
			get { return mySearches; }
			set
			{
				mySearches = value;
				SendPropertyChanged("Searches");
			}
		}

		public Int32 MarkingID
		{
			get
			{
				return myMarkingID;
			}
			set
			{
				myMarkingID = value;
				SendPropertyChanged("MarkingID");
			}
		}

		/// <summary>
		/// Replacing the AccDataField wrapper is announced here; changes to the
		/// ObservableCollection inside it reach bindings through that collection's own change
		/// events instead.
		/// </summary>
		public AccDataField<ObservableCollection<MarkingBaseEntity>> MarkingList
		{
			get { return myMarkingList; }
			set
			{
				myMarkingList = value;
				SendPropertyChanged("MarkingList");
			}
		}

		public Int32 AssignToUserID
		{
			get
			{
				return myAssignToUserID;
			}
			set
			{
				myAssignToUserID = value;
				SendPropertyChanged("AssignToUserID");
			}
		}

		public Principals Reviewers
		{
			get { return myReviewers; }
			set
			{
				myReviewers = value;
				SendPropertyChanged("Reviewers");
			}
		}

		public bool IsAcceptGlobalMarks
		{
			get { return myIsAcceptGlobalMarks; }
			set
			{
				myIsAcceptGlobalMarks = value;
				SendPropertyChanged("IsAcceptGlobalMarks");
			}
		}

		/// <summary>
		/// MinimalSearchVaultDataTable is a type nested in VaultSearchDS, usable without
		/// qualification because of the using static directive at the top.
		/// </summary>
		public MinimalSearchVaultDataTable VaultSearchesDS
		{
			get { return myVaultSearchesDS; }
			set
			{
				myVaultSearchesDS = value;
				SendPropertyChanged("VaultSearchesDS");
			}
		}

		/// <summary>
		/// An auto-property with no notification, and not linked to SelectedSearch: setting one
		/// does not update the other.
		/// </summary>
		public int SelectedSearchID { get; set; }

		public BrowseableSearchEntity SelectedSearch
		{
			get
			{
				return mySelectedSearch;
			}
			set
			{
				// Skips both the store and the notification when the same value is assigned again,
				// unlike the other setters, which announce every assignment. The comparison uses
				// the type's != operator, which is reference equality unless
				// BrowseableSearchEntity defines its own.
				if (mySelectedSearch != value)
				{
					mySelectedSearch = value;
					SendPropertyChanged("SelectedSearch");
				}
			}
		}

		/// <summary>
		/// Kept separately from SelectedSearch; nothing here keeps the single choice and this list
		/// consistent.
		/// </summary>
		public List<BrowseableSearchEntity> SelectedSearches
		{
			get { return mySelectedSearches; }
			set
			{
				mySelectedSearches = value;
				SendPropertyChanged("SelectedSearches");
			}
		}

		/// <summary>
		/// Stores the sequence reference as given; if it is a deferred query, each enumeration by a
		/// reader runs it again.
		/// </summary>
		public IEnumerable<ScheduleEntity> Schedules
		{
			get { return mySchedules; }
			set
			{
				mySchedules = value;
				SendPropertyChanged("Schedules");
			}
		}

		/// <summary>
		/// Starts at 0, set explicitly in the constructor, and accepts any Int32 without a check.
		/// </summary>
		public Int32 ScheduleToBeExpanded
		{
			get { return myScheduleToBeExpanded; }
			set
			{
				myScheduleToBeExpanded = value;
				SendPropertyChanged("ScheduleToBeExpanded");
			}
		}


		public bool IsStopButtonEnabled
		{
			get
			{
				return myIsStopButtonEnabled;
			}
			set
			{
				myIsStopButtonEnabled = value;
				SendPropertyChanged("IsStopButtonEnabled");
			}
		}

		public bool IsPauseButtonEnabled
		{
			get
			{
				return myIsPauseButtonEnabled;
			}
			set
			{
				myIsPauseButtonEnabled = value;
				SendPropertyChanged("IsPauseButtonEnabled");
			}
		}

		public bool IsResubmitButtonEnabled
		{
			get
			{
				return myIsResubmitButtonEnabled;
			}
			set
			{
				myIsResubmitButtonEnabled = value;
				SendPropertyChanged("IsResubmitButtonEnabled");
			}
		}

		public bool IsAcceptButtonEnabled
		{
			get
			{
				return myIsAcceptButtonEnabled;
			}
			set
			{
				myIsAcceptButtonEnabled = value;
				SendPropertyChanged("IsAcceptButtonEnabled");
			}
		}

		public bool IsRejectButtonEnabled
		{
			get
			{
				return myIsRejectButtonEnabled;
			}
			set
			{
				myIsRejectButtonEnabled = value;
				SendPropertyChanged("IsRejectButtonEnabled");
			}
		}

		public bool IsNewButtonEnabled
		{
			get
			{
				return myIsNewButtonEnabled;
			}
			set
			{
				myIsNewButtonEnabled = value;
				SendPropertyChanged("IsNewButtonEnabled");
			}
		}

		public bool IsRefreshEnabled
		{
			get
			{
				return myIsRefreshEnabled;
			}
			set
			{
				myIsRefreshEnabled = value;
				SendPropertyChanged("IsRefreshEnabled");
			}
		}

		public bool IsNewSearchVisible
		{
			get
			{
				return myIsNewSearchVisible;
			}
			set
			{
				myIsNewSearchVisible = value;
				SendPropertyChanged("IsNewSearchVisible");
			}
		}

		public bool IsVaultSearchTabVisible
		{
			get { return myIsVaultSearchTabVisible; }
			set
			{
				myIsVaultSearchTabVisible = value;
				SendPropertyChanged("IsVaultSearchTabVisible");
			}
		}

		public bool IsNoCaseContextWatermarkVisible
		{
			get { return myIsNoCaseContextWatermarkVisible; }
			set
			{
				myIsNoCaseContextWatermarkVisible = value;
				SendPropertyChanged("IsNoCaseContextWatermarkVisible");
			}
		}

		public bool IsSearchMenuVisible
		{
			get { return myIsSearchMenuVisible; }
			set
			{
				myIsSearchMenuVisible = value;
				SendPropertyChanged("IsSearchMenuVisible");
			}
		}

		public bool IsSearchListVisible
		{
			get { return myIsSearchListVisible; }
			set
			{
				myIsSearchListVisible = value;
				SendPropertyChanged("IsSearchListVisible");
			}
		}

		public bool IsSearchFilterControlVisible
		{
			get { return myIsSearchFilterControlVisible; }
			set
			{
				myIsSearchFilterControlVisible = value;
				SendPropertyChanged("IsSearchFilterControlVisible");
			}
		}

		public bool IsSearchBrowseBorderVisible
		{
			get { return myIsSearchBrowseBorderVisible; }
			set
			{
				myIsSearchBrowseBorderVisible = value;
				SendPropertyChanged("IsSearchBrowseBorderVisible");
			}
		}

		public bool IsAppSearchBrowseBorderVisible
		{
			get { return myIsAppSearchBrowseBorderVisible; }
			set
			{
				myIsAppSearchBrowseBorderVisible = value;
				SendPropertyChanged("IsAppSearchBrowseBorderVisible");
			}
		}

		public bool IsSearchCreateControlVisible
		{
			get { return myIsSearchCreateControlVisible; }
			set
			{
				myIsSearchCreateControlVisible = value;
				SendPropertyChanged("IsSearchCreateControlVisible");
			}
		}

		public bool IsSearchViewControlVisible
		{
			get { return myIsSearchViewControlVisible; }
			set
			{
				myIsSearchViewControlVisible = value;
				SendPropertyChanged("IsSearchViewControlVisible");
			}
		}

		/// <summary>
		/// Valid values are 0 and 1, and IsPreviewTabVisible treats 1 as the preview tab.
		/// </summary>
		public Int32 WSTabContentTabIndex
		{
			get { return myWSTabContentTabIndex; }
			set
			{
				// The check runs before the store, so a rejected value such as 2 or -1 throws
				// ArgumentOutOfRangeException, leaves the previous index in place and raises no
				// notification.
				if (value < 0 || value > 1)
					throw new ArgumentOutOfRangeException("value", "WSTabContentTabIndex");

				myWSTabContentTabIndex = value;
				SendPropertyChanged("WSTabContentTabIndex");
			}
		}

		public SearchServerFilterCriteria ServerFilterCriteria
		{
			get { return mySelectedServerFilterCriteria; }
			// Same store-then-notify pattern as the other properties, written on one line; it
			// returns the field initialised above, not a new instance per read.
			set { mySelectedServerFilterCriteria = value; SendPropertyChanged("ServerFilterCriteria"); }
		}

		#endregion

		#region Private properties
		/// <summary>
		/// Backing fields start at their type defaults (false, 0 or null) until a setter runs, so
		/// every visibility and enabled flag starts false. Apart from myCase and
		/// myScheduleToBeExpanded, the constructor does not set any of them.
		/// </summary>
		Int32 mySampledColumnWidth;
		Int32 myEnabledColumnWidth;
		bool myIsResultsPaneVisible;
		bool myIsPreviewTabVisible;
		Int32 mySelectedItemIndex;
		bool myIsSortEnabled;
		List<NameIDEntity<Int32>> myCapResults;
		NameIDEntity<Int32> myCapSize;
		bool myIsCapLimitVisible;
		SearchContext mySearch_Context;
		List<NameIDEntity<Int32>> myFoldersListForDestination;
		SearchCreateViewDataModel myCreateData;
		bool myIsScheduleExpanded;
		Int32 myExpandScheduleColumnWidth;
		bool myIsArchiveRefreshVisible;
		bool myIsSearchRefreshVisible;
		String myCaseDeptFolderHeading;
		String mySearchDetailsStatistics;
		SearchArchivesListFilter myVaultSearchFilterIndex;
		Int32 myCriteriaWidth;
		CaseEntity myCurrentFolder;
		Int32 myMarkingID;
		AccDataField<ObservableCollection<MarkingBaseEntity>> myMarkingList;
		Int32 myAssignToUserID;
		Principals myReviewers;
		bool myIsAcceptGlobalMarks;
		Int32 myScheduleToBeExpanded;
		bool myIsNoCaseContextWatermarkVisible;
		bool myIsSearchMenuVisible;
		bool myIsSearchFilterControlVisible;
		bool myIsSearchBrowseBorderVisible;
		bool myIsAppSearchBrowseBorderVisible;
		bool myIsSearchCreateControlVisible;
		bool myIsSearchViewControlVisible;
		Int32 myWSTabContentTabIndex;
		bool myIsSearchListVisible;
		#region SearchBrowse member variables
		/// <summary>
		/// Backing fields for the button enabled and visibility flags; each is read and written
		/// only through its matching public property.
		/// </summary>
		bool myIsStopButtonEnabled;
		bool myIsPauseButtonEnabled;
		bool myIsResubmitButtonEnabled;
		bool myIsAcceptButtonEnabled;
		bool myIsRejectButtonEnabled;
		bool myIsNewButtonEnabled;
		bool myIsRefreshEnabled;
		bool myIsNewSearchVisible;
		bool myIsNewSearchButtonVisible;
		bool myIsAbandonSearchButtonVisible;
		bool myIsRejectSearchButtonVisible;
		bool myIsAcceptSearchButtonVisible;
		bool myIsPauseSearchButtonVisible;
		bool myIsResubmitSearchButtonVisible;
		bool myIsRefreshButtonVisible;
		bool myIsSearchDetailsEnabled;
		bool myIsVaultSearchTabVisible;

		bool myIsCaseSearch;
		bool myIsAppSearch;
		bool myIsMonitorSearch;
		bool myIsResearch;
		Int32 myCaseColumnWidth;
		#endregion
		CaseCollection myCases;
		/// <summary>
		/// Backs CurrentCase, despite the shorter name, and is the only field here that the
		/// constructor gives a non-null object.
		/// </summary>
		CaseEntity myCase;
		List<BrowseableSearchEntity> mySearches;
		BrowseableSearchEntity mySelectedSearch;
		List<BrowseableSearchEntity> mySelectedSearches;
		/// <summary>
		/// Backs VaultSearchesDS; null until a caller assigns a table.
		/// </summary>
		MinimalSearchVaultDataTable myVaultSearchesDS;
		IEnumerable<ScheduleEntity> mySchedules;
		#endregion
	}
}
