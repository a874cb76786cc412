using System;
using System.Data;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows.Media;
using Accelerator.Client.Common;
using Accelerator.Client.Common.Application;
using ALRIDEX.Accelerator.Interfaces;
using ALRIDEX.Accelerator.Client;
using ALRIDEX.Accelerator.Interfaces.Review;
using ALRIDEX.Accelerator.Security;
using static ALRIDEX.Accelerator.Security.Principals;
using ALRIDEX.Accelerator.Case;
using ALRIDEX.Accelerator.Marking;
using Accelerator.Client.Entities;
using ALRIDEX.Accelerator.Items;

namespace Accelerator.Client.Review
{
    public class ReviewViewModel : AccViewDataModel
    {
        // The names this model sends in its change notifications, for the presenter's switch.
        public const string CaseIDPropertyName = "CaseID";
        public const string CasePropertyName = "Case";
        public const string ItemNumberPropertyName = "ItemNumber";
        public const string PageNumberPropertyName = "PageNumber";
        public const string SearchPreviewDataPropertyName = "SearchPreviewData";
        public const string TagsPropertyName = "Tags";
        public const string ReviewPreferencesPropertyName = "ReviewPreferences";
        public const string InitialisationDataPropertyName = "InitialisationData";

        #region Fields

        ReviewModel m_model;
        /// <summary>
        /// -1 means no item is selected yet.
        /// </summary>
        long m_itemID = -1;
        /// <summary>
        /// -1 means the count is not yet known, before the first search fills it in.
        /// </summary>
        int m_itemSetCount = -1;
        ReviewInitialisationData m_initialisationData;
        /// <summary>
        /// This starts at Int32.MinValue, not -1, so before it is first set it matches neither My
        /// Items nor any real case.
        /// </summary>
        int m_caseID = Int32.MinValue;
        ReviewMode m_mode;
        ItemActions m_allowedActions;
        CasePermissions m_casePermissions;
        bool m_bCanApplyBulkReviewActionInAllSelectedCases = false;
        bool m_bCanAppraiseInAllSelectedCases = false;
        bool m_bIsEscalationReviewerInAnyCases = false;
        bool m_bIsReviewerInAnyCases = false;
        /// <summary>
        /// -1 means the count is not yet known.
        /// </summary>
        int m_unreviewedCount = -1;
        ItemSortingAndGrouping m_itemSortingAndGrouping;
        SortOrder m_itemSetSortOrder = ItemSortUtils.DefaultSortOrder;
        SortOrder m_fetchSortOrder = ItemSortUtils.DefaultSortOrder;
        ViewItemContent m_itemContent;
        ItemsPageData m_itemsPageData;
        int m_pageCount;
        /// <summary>
        /// -1 means no page has been loaded yet.
        /// </summary>
        int m_pageNumber = -1;
        DiscoveryItemCollection m_selectedItems = new DiscoveryItemCollection();
        DataRowView m_selectedItem;
        AppraisalStatusDS m_appraisalStatuses;
        EscalationStatusDS m_escalationStatuses;
        FacetValuesPickerData m_facetValuesPickerData;
        tblPrincipalDataTable m_delegates;
        ObservableCollection<CaseEntity> m_cases = new ObservableCollection<CaseEntity>();
        IList<MarkingEntity> m_marks = new List<MarkingEntity>();
        IList<ItemHistory> m_itemHistoryCollection;
        IList<ItemLegalHoldDetails> m_itemLegalHoldDetailsCollection;
        string m_printableViewHTML;
        int m_itemNumber = 0;
        ReviewPreferences m_reviewPreferences;
        FacetCollection m_facets;
        FilterViewObservableCollection m_filterViews;
        FilterView m_selectedFilterView;
        string m_comment;
        /// <summary>
        /// -1 means no comment is selected.
        /// </summary>
        int m_commentID = -1;
        IList<Comment> m_standardReviewComments;
        IList<Comment> m_userComments;
        ObservableCollection<Comment> m_comments;
        Stack<AttachmentInfo> m_attachmentStack = new Stack<AttachmentInfo>();
        bool m_bFilterPaneVisible = true;
        bool m_bItemDeleted = false;
        InlineAlertData m_cappedSetAlertData = new InlineAlertData();
        InlineAlertData m_partialIngestionAlertData = new InlineAlertData();
        InlineAlertData m_partialConversationViewAlertData = new InlineAlertData();
        InlineAlertData m_maximumRootConversationItemsAlertData = new InlineAlertData();
        bool m_bDetachedReadingPaneActive = false;
        Dictionary<int, int> m_caseCounts = new Dictionary<int, int>();
        ALRIDEX.Accelerator.Interfaces.TypedDatasets.CaseStatusCounts m_caseStatusCounts = new ALRIDEX.Accelerator.Interfaces.TypedDatasets.CaseStatusCounts();
        Brush m_folderDeptItemForegroundBrush;
        ReadingPaneError m_readingPaneError;
        ToolTips m_toolTips;
        bool m_bIsRefreshEnabled = true;
        bool m_bHasAssignedItems = false;
        SearchPreviewData m_searchPreviewData;
        ReviewFontSizes m_fontSizes = new ReviewFontSizes();
        ObservableCollection<ConversationItemsEntity> m_conversations;
        ConversationItemsEntity m_selectedConversationItem;
        string m_normalisedSubject;
        int m_conversationRootItemsCount = 0;
        bool m_isConversationAnalysisComplete = false;
        QueryFieldCollection m_quickSearchQueryFields = QueryField.NewQueryFieldCollection();
        string m_quickSearchText;
        QueryField m_quickSearchQueryField;
        IList<QuickSearchType> m_quickSearchTypes = QuickSearchType.NewSearchTypeCollection();
        QuickSearchType m_quickSearchType;
        string m_quickSearchError;
        ObservableCollection<string> m_savedQuickSearches;
        AdvancedSearchCollection m_advancedSearches;
        AdvancedSearch m_selectedAdvancedSearch;
        bool m_bAnalyticsEnabledForCase = false;
        bool m_bWasFolderWhenLoaded = false;
        bool m_bExpandedView = false;
        bool m_bHasPermissionsInAnyFolder = false;
        bool m_bCanResearch = false;
        DebugOptions m_debugOptions = new DebugOptions();
        ReviewHomePageData m_homePageData;
        IList<KeyWithModifier> m_itemActionShortcutKeys;
        bool m_bNoItemsAvailable = false;
        bool m_bInitialLoadComplete = false;
        IList<ALRIDEX.Accelerator.Interfaces.RuleEntity> m_rules;
        bool m_isGetConversationSuccessful;
        ItemTagsData m_itemTagsData;
        IList<TagWithGroup> m_tags;
        DisplayTagCollection m_displayTags;
        IList<ItemTagsDS.ItemTagsRow> m_tagsForSelectedItem;

        #endregion // Fields

        #region Constructors

        public ReviewViewModel( ReviewModel model )
        {
            m_model = model;
            // Index 2 picks the default quick search type, so the collection built at field
            // initialisation must hold at least three entries or construction throws.
            m_quickSearchType = m_quickSearchTypes[2];
            // The first query field is the default, so the field collection must not be empty.
            m_quickSearchQueryField = m_quickSearchQueryFields[0];
            // IsDiscovery is read here, at construction, so the home page data keeps the value it
            // had at that moment.
            m_homePageData = new ReviewHomePageData(IsDiscovery);
        }

        #endregion // Constructors

        #region Properties (public)

        /// <summary>
        /// Initialisation data for when Review is first created
        /// </summary>
        public ReviewInitialisationData InitialisationData
        {
            get { return m_initialisationData; }
            set 
            {
                m_initialisationData = value;
                SendPropertyChanged( "InitialisationData" );
            }
        }

        public ReviewMode Mode
        {
            get { return m_mode; }
            set
            {
                m_mode = value;
                SendPropertyChanged( "Mode" );
            }
        }

        /// <summary>
        /// Items that user can apply to one or more selected items in the items list
        /// </summary>
        public ItemActions AllowedActions
        {
            get { return m_allowedActions; }
            set
            {
                m_allowedActions = value;
                SendPropertyChanged( "AllowedActions" );
            }
        }

        /// <summary>
        /// Permissions that user has in case. This property will have 
        /// a value after the page is loaded if the items set was categorised
        /// by a single case, else it will be null
        /// </summary>
        public CasePermissions CasePermissions
        {
            get { return m_casePermissions; }
            set
            {
                m_casePermissions = value;
                SendPropertyChanged( "CasePermissions" );
            }
        }

        public bool CanApplyBulkReviewActionInAllSelectedCases
        {
            get { return m_bCanApplyBulkReviewActionInAllSelectedCases; }
            set
            {
                m_bCanApplyBulkReviewActionInAllSelectedCases = value;
                SendPropertyChanged( "CanApplyBulkReviewActionInAllSelectedCases" );
            }
        }

        public bool CanAppraiseInAllSelectedCases
        {
            get { return m_bCanAppraiseInAllSelectedCases; }
            set
            {
                m_bCanAppraiseInAllSelectedCases = value;
                SendPropertyChanged( "CanAppraiseInAllSelectedCases" );
            }
        }

        /// <summary>
        /// True if user is designated as an escalation reviewer and 
        /// is allowed to review in escalation mode in one or more of the user's
        /// cases.
        /// </summary>
        public bool IsEscalationReviewerInAnyCases
        {
            get { return m_bIsEscalationReviewerInAnyCases; }
            set
            {
                m_bIsEscalationReviewerInAnyCases = value;
                SendPropertyChanged( "IsEscalationReviewerInAnyCases" );
            }
        }

        /// <summary>
        /// True if user is designated as an reviewer and 
        /// is allowed to review in one or more of the user's
        /// cases.
        /// </summary>
        public bool IsReviewerInAnyCases
        {
            get { return m_bIsReviewerInAnyCases; }
            set
            {
                m_bIsReviewerInAnyCases = value;
                SendPropertyChanged( "IsReviewerInAnyCases" );
            }
        }

        /// <summary>
        /// Sets/gets case by ID. To get the case object itself,
        /// use the Case property.
        /// </summary>
        public int CaseID
        {
            get { return m_caseID; }
            set
            {
                // Case, IsFolder and CaseOrSearchName are all worked out from CaseID on each read,
                // so bindings to them are refreshed here with it.
                m_caseID = value;
                SendPropertyChanged( "CaseID" );
                SendPropertyChanged( "Case" );
                SendPropertyChanged( "IsFolder" );
                SendPropertyChanged( "CaseOrSearchName" );
            }
        }

        /// <summary>
        /// Get IDs of the single selected item or all available cases.
        /// Returning all available cases is for when the user first 
        /// arrives in review and has no item yet selected.
        /// </summary>
        public int[] CaseIDs
        {
            get
            {
                // Only exactly -1 falls back to the full list. Any other value, including the
                // Int32.MinValue the field starts with, is returned as a one-element array.
                if ( CaseID != -1 )
                    return new int[] { CaseID };

                return AllCaseIDs;
            }
        }

        /// <summary>
        /// Get all non-folder case IDs
        /// </summary>
        public int[] AllCaseIDs
        {
            get
            {
                List<int> ids = new List<int>();

                // Cases is read on each call and a new array is built each time. If Cases holds
                // only My Items or folders, the result is an empty array.
                foreach ( CaseEntity c in Cases )
                {
                    // Make sure excludes My Items folder and case 
                    // is not a folder.
                    if ( c.ID != -1 && c.FolderType == ALRIDEX.Accelerator.Case.FolderType.NotFolder  )
                        ids.Add( c.ID );
                }

                return ids.ToArray();
            }
        }


        /// <summary>
        /// Get all cases including those that represent folders,
        /// excluding the My Items folder (case ID of -1).
        /// This method is for when the user first arrives in review 
        /// and have not yet selected an item.
        /// </summary>
        public int[] AllCaseAndFolderIDs
        {
            get
            {
                List<int> ids = new List<int>();

                // This keeps private and department folders as well as cases. Only the -1 entry is
                // dropped.
                foreach ( CaseEntity c in Cases )
                {
                    // Exclude My Items folder (id == -1)
                    if ( c.ID != -1 )
                        ids.Add( c.ID  );
                }

                return ids.ToArray();
            }
        }

        public ObservableCollection<CaseEntity> Cases
        {
            get { return m_cases; }

            set
            {
                m_cases = value;
                SendPropertyChanged( "Cases" );
                // HasCase is worked out from the Count of the collection that is current at the
                // time. When a whole new collection is assigned, its bindings must be refreshed
                // here. Adding to or removing from the existing collection does not raise HasCase
                // from this class.
                SendPropertyChanged( "HasCase" );
            }
        }


        public ALRIDEX.Accelerator.Interfaces.TypedDatasets.CaseStatusCounts CaseStatusCounts
        {
            get { return m_caseStatusCounts; }

            set
            {
                m_caseStatusCounts = value;
                SendPropertyChanged( "CaseStatusCounts" );
            }
        }

        public Dictionary<int,int> CaseCounts
        {
            get { return m_caseCounts; }
            set
            {
                m_caseCounts = value;
                SendPropertyChanged( "CaseCounts" );
            }
        }


        /// <summary>
        /// Get the user that the review user is working on behalf of.
        /// </summary>
        public int OnBehalfOfID
        {
            // This reads through to ReviewPreferences, which must be set before this is used or a
            // NullReferenceException follows. Assigning a new ReviewPreferences does not raise a
            // change for this property.
            get { return ReviewPreferences.OnBehalfOfID; }
        }

        /// <summary>
        /// Get the mode that the user is currently reviewing in.
        /// </summary>
        public ReviewEscalationMode EscalationMode
        {
            // The same rule as OnBehalfOfID applies: ReviewPreferences must be set first, and
            // replacing it raises no change for this property.
            get { return ReviewPreferences.EscalationMode; }
        }

        public FacetCollection Facets
        {
            get { return m_facets; }
            set
            {
                m_facets = value;
                SendPropertyChanged( "Facets" );
            }
        }

        public ItemsPageData ItemsPage
        {
            get { return m_itemsPageData; }

            set
            {
                m_itemsPageData = value;
                SendPropertyChanged( "ItemsPage" );
            }
        }

        /// <summary>
        /// The sort order for the item set. This is mainly updated in 
        /// the PerformSearchCommand.OnSuccess.
        /// </summary>
        public SortOrder ItemSetSortOrder
        {
            get { return m_itemSetSortOrder; }

            set
            {
                m_itemSetSortOrder = value;
                SendPropertyChanged( "ItemSetSortOrder" );
            }
        }

        /// <summary>
        /// The sort order that will be used when fetching the next set of 
        /// the page. It is the sort order of the item set with the indent sort 
        /// applied if required.
        /// </summary>
        public SortOrder FetchSortOrder
        {
            get { return m_fetchSortOrder; }

            set
            {
                m_fetchSortOrder = value;
                SendPropertyChanged( "FetchSortOrder" );
            }
        }

        public ViewItemContent ItemContent
        {
            get { return m_itemContent; }

            set
            {
                m_itemContent = value;
                SendPropertyChanged( "ItemContent" );
            }
        }

        public bool ItemDeleted
        {
            get { return m_bItemDeleted; }

            set
            {
                m_bItemDeleted = value;
                SendPropertyChanged( "ItemDeleted" );
            }
        }

        public ItemSortingAndGrouping ItemSortingAndGrouping
        {
            get { return m_itemSortingAndGrouping; }

            set
            {
                m_itemSortingAndGrouping = value;
                SendPropertyChanged( "ItemSortingAndGrouping" );
            }
        }

        public long ItemID
        {
            get { return m_itemID; }

            set
            {
                m_itemID = value;
                SendPropertyChanged( "ItemID" );
            }
        }

        /// <summary>
        /// Set prior to performing any search, this is filled in during the 
        /// initial search
        /// </summary>
        public int ItemSetCount
        {
            get { return m_itemSetCount; }

            set
            {
                m_itemSetCount = value;
                SendPropertyChanged( "ItemSetCount" );
            }
        }

        public int UnreviewedCount
        {
            get { return m_unreviewedCount; }

            set
            {
                m_unreviewedCount = value;
                SendPropertyChanged( "UnreviewedCount" );
            }
        }

        public int PageNumber
        {
            get { return m_pageNumber; }

            set
            {
                m_pageNumber = value;
                SendPropertyChanged( "PageNumber" );
            }
        }

        public int ItemNumber
        {
            get { return m_itemNumber; }

            set
            {
                m_itemNumber = value;
                SendPropertyChanged( "ItemNumber" );
            }
        }

        public int PageCount
        {
            get { return m_pageCount; }

            set
            {
                m_pageCount = value;
                SendPropertyChanged( "PageCount" );
            }
        }

        public DiscoveryItemCollection SelectedItems
        {
            get { return m_selectedItems; }
            set 
            {
                m_selectedItems = value;
                SendPropertyChanged( "SelectedItems" );
            }
        }

        /// <summary>
        /// Get/set the select item in the review grid.
        /// </summary>
        public DataRowView SelectedItem
        {
            get { return m_selectedItem; }

            set
            {
                m_selectedItem = value;
                SendPropertyChanged( "SelectedItem" );
                // SelectedDiscoveryItem is derived from SelectedItem when not in conversation
                // view, so it is refreshed along with it.
                SendPropertyChanged( "SelectedDiscoveryItem" );
            }
        }

        /// <summary>
        /// _Convenience_ property for getting select item's row data. Note
        /// that this method should avoid performing any slow/expensive operations.
        /// </summary>
        public DiscoveryItemDS.DiscoveryItemRow SelectedDiscoveryItem
        {
            get
            {
                // In conversation view the grid selection is ignored, and the row comes only from
                // the selected conversation item. This can be null even while a grid row is
                // selected.
                if (Mode == ReviewMode.ConversationView)
                {
                    if (SelectedConversationItem == null || SelectedConversationItem.Message == null)
                    {
                        return null;
                    }
                    return SelectedConversationItem.Message;
                }

                if (this.SelectedItem == null)
                    return null;

                // A row of any other type gives null rather than an invalid cast.
                if (!(this.SelectedItem.Row is DiscoveryItemDS.DiscoveryItemRow))
                    return null;

                // Oh boy, having to cast untyped rows.
                return (DiscoveryItemDS.DiscoveryItemRow)SelectedItem.Row;
            }
        }

        public ObservableCollection<ConversationItemsEntity> Conversations
        {
            get { return m_conversations; }
            set
            {
                m_conversations = value;
                SendPropertyChanged("Conversations");
            }
        }

        public ConversationItemsEntity SelectedConversationItem
        {
            get { return m_selectedConversationItem; }
            set
            {
                m_selectedConversationItem = value;
                SendPropertyChanged("SelectedConversationItem");
                // In conversation view SelectedDiscoveryItem comes from this item, so it is
                // refreshed with it.
                SendPropertyChanged("SelectedDiscoveryItem");
            }
        }

        public string NormalisedSubject
        {
            get { return m_normalisedSubject; }
            set
            { 
                m_normalisedSubject = value;
                SendPropertyChanged("NormalisedSubject");
            }
        }

        /// <summary>
        /// Enables us to keep track of how many items are displayed in the conversations panel.
        /// </summary>
        public int ConversationRootItemsCount
        {
            get { return m_conversationRootItemsCount; }
            set
            {
                m_conversationRootItemsCount = value;
                SendPropertyChanged("ConversationRootItemsCount");
            }
        }

        public bool IsConversationAnalysisComplete
        {
            get { return m_isConversationAnalysisComplete; }
            set
            {
                m_isConversationAnalysisComplete = value;
                SendPropertyChanged("IngestionStatus");
            }
        }

        public string QuickSearchText
        {
            get { return m_quickSearchText; }

            set
            {
                m_quickSearchText = value;
                SendPropertyChanged( "QuickSearchText" );
            }
        }

        public ObservableCollection<string> SavedQuickSearches {
            get { return m_savedQuickSearches; }
            set { m_savedQuickSearches = value; SendPropertyChanged("SavedQuickSearches"); }
        }

        public QuickSearchQuery QuickSearchQuery
        {
            get
            {
                // An empty or null text gives no query. The SearchCriteria getter then leaves
                // SimpleSearch unset.
                if ( String.IsNullOrEmpty( QuickSearchText ) )
                    return null;

                // A new query object is built on every read. QuickSearchQueryField and
                // QuickSearchType must both be non-null here.
                return new QuickSearchQuery( QuickSearchText,
                    QuickSearchQueryField.Columns, QuickSearchType.Type );
            }
        }

        public IList<CaseEntity> FoldersCanCopyTo
        {
            // This is recomputed on every read from the current CaseID and OnBehalfOfID. Nothing
            // raises a change for it, so bindings see new values only when they read again.
            get { return CaseUtils.GetFoldersCanCopyTo(CaseID, OnBehalfOfID); }
        }

        /// <summary>
        /// Get all the cases that the user can commit to.
        /// The user can commit if they're reviewing in a non-case
        /// (ie. a search capture folder) and they have the permission to
        /// search capture to one or more cases.
        /// </summary>
        public IList<CaseEntity> CasesCanCommitTo
        {
            get
            {
                // Each read builds a new list. When the current case is not an unlinked folder, or
                // cannot be found, the list comes back empty.
                List<CaseEntity> cases = new List<CaseEntity>();

                // Only return cases if this is an unlinked folder
                if (this.Case != null && this.Case.IsUnLinkedFolder)
                {
                    // This asks the model for every case on each read of the property, so callers
                    // should read it once and keep the result.
                    CaseCollection allCases = m_model.GetCasesSummary(
                        CaseRole.Any, ALRIDEX.Accelerator.Case.FolderType.NotFolder, false, false, CaseTypeFilter.All );

                    // User must have the search capture permission in the case
                    foreach ( CaseEntity c in allCases )
                    {
                        // Cases where the user, or the person they act on behalf of, lacks search
                        // capture permission are left out.
                        if ( PermissionsBase.CanSearchCapture( c.ID, OnBehalfOfID ) )
                            cases.Add(c);
                    }

                    // The list is sorted by name, so the order is the same whatever order the
                    // model returns.
                    cases.Sort(new CaseNameComparer());
                }

                return cases;
            }
        }

        public bool HasCase
        {
            // This reads the field directly. It is true even when the only entry is the My Items
            // folder.
            get { return m_cases.Count > 0; }
        }

        /// <summary>
        /// Convenience way of getting the currently selected case. Returns null if the selected 
        /// case does not exist any more, for example, if the user deleted it.
        /// </summary>
        public CaseEntity Case
        {
            get
            {
                // -1 is the My Items folder. It is looked up only in the local Cases list and
                // never asked of the model, so it gives null until Cases contains it.
                if ( CaseID == -1 )
                {
                    foreach ( CaseEntity c in this.Cases )
                    {
                        if ( c.ID == -1 )
                            return c;
                    }
                    // it's possible that My Items is not found
                    return null;
                }

                // For production case, get from M/T (this is cached and the user
                // should really have permission to see folder or else they wouldn't
                // be using this method).
                return m_model.GetCaseSummary(CaseID);
            }
        }

        /// <summary>
        /// Returns true if this is folder (My Items, Private or Department folder).
        /// If returns false, the we're in a case and the case must be a filter search or production type.
        /// </summary>
        public bool IsFolder
        {
            get 
            {
                CaseEntity c = this.Case;
                // Only private and department folder types count. A null case counts as not a
                // folder.
                return c != null && (
                    c.FolderType == ALRIDEX.Accelerator.Case.FolderType.Folder ||
                    c.FolderType == ALRIDEX.Accelerator.Case.FolderType.HiddenFolder);
            }
        }

        /// <summary>
        /// Delegates that have been granted on behalf of permission
        /// </summary>
        public tblPrincipalDataTable Delegates
        {
            set
            {
                m_delegates = value;
                SendPropertyChanged( "Delegates" );
            }

            get { return m_delegates; }
        }

        public IList<MarkingEntity> Marks
        {
            get { return m_marks; }
            set
            {
                m_marks = value;
                SendPropertyChanged( "Marks" );
            }
        }


        /// <summary>
        /// Assignment preferences to allow user to modify the who/how default assignment is handled.
        /// </summary>
        public AssignmentOptions AssignmentOptions
        {
            // This reads and writes through to ReviewPreferences, which must be non-null. The
            // value is stored on the preferences object, not in this class.
            get { return m_reviewPreferences.AssignmentOptions; }
            set
            {
                m_reviewPreferences.AssignmentOptions = value;
                SendPropertyChanged( "AssignmentOptions" );
            }
        }

        public FacetValuesPickerData FacetValuesPickerData
        {
            get { return m_facetValuesPickerData; }

            set
            {
                m_facetValuesPickerData = value;
                SendPropertyChanged( "FacetValuesPickerData" );
            }
        }

        public IList<ItemHistory> ItemHistoryCollection
        {
            get { return m_itemHistoryCollection; }

            set
            {
                m_itemHistoryCollection = value;
                SendPropertyChanged( "ItemHistoryCollection" );
            }
        }

        public IList<ItemLegalHoldDetails> ItemLegalHoldDetailsCollection
        {
            get { return m_itemLegalHoldDetailsCollection; }

            set
            {
                m_itemLegalHoldDetailsCollection = value;
                SendPropertyChanged( "ItemLegalHoldDetailsCollection" );
            }
        }

        public string Comment
        {
            get { return m_comment; }

            set
            {
                m_comment = value;
                SendPropertyChanged( "Comment" );
            }
        }

        /// <summary>
        /// Get/set the option settings chosen by the review user.
        /// </summary>
        public ReviewPreferences ReviewPreferences
        {
            get { return m_reviewPreferences; }
            set
            {
                m_reviewPreferences = value;
                SendPropertyChanged( "ReviewPreferences" );
            }
        }

        /// <summary>
        /// Get/set the list of filter views available to the user to use
        /// </summary>
        public FilterViewObservableCollection FilterViews
        {
            get { return m_filterViews; }
            set
            {
                m_filterViews = value;
                SendPropertyChanged( "FilterViews" );
            }
        }

        public FilterView SelectedFilterView
        {
            get { return m_selectedFilterView; }
            set
            {
                m_selectedFilterView = value;
                SendPropertyChanged( "SelectedFilterView" );
            }
        }

        /// <summary>
        /// Gets/sets whether analytics are fully enabled for the current case.
        /// This property is required to allow us to disable review features destructively
        /// if the feature is not available (such as conversation panel).
        /// </summary>
        /// <remarks>
        /// "Fully enabled" means that analytics are switched on and a job has successfully been
        /// completed for the case.
        /// </remarks>
        public bool IsAnalyticsEnabledForCase
        {
            get { return m_bAnalyticsEnabledForCase; }
            set
            {
                m_bAnalyticsEnabledForCase = value;
                SendPropertyChanged("IsAnalyticsEnabledForCase");
            }
        }

        /// <summary>
        /// Whether the selected card is a folder or case at the time the selected
        /// case was loaded.
        /// </summary>
        public bool WasFolderWhenLoaded
        {
            get { return m_bWasFolderWhenLoaded; }
            set 
            {
                m_bWasFolderWhenLoaded = value;
                SendPropertyChanged( "WasFolderWhenLoaded" );
            }
        }

        public ObservableCollection<Comment> Comments
        {
            get { return m_comments; }
            set
            {
                m_comments = value;
                SendPropertyChanged( "Comments" );
            }
        }

        public IList<Comment> StandardReviewComments
        {
            get { return m_standardReviewComments; }
            set
            {
                m_standardReviewComments = value;
                SendPropertyChanged( "StandardReviewComments" );
            }
        }

        public IList<Comment> UserComments
        {
            get { return m_userComments; }
            set
            {
                m_userComments = value;
                SendPropertyChanged( "UserComments" );
            }
        }

        public int CommentID
        {
            get { return m_commentID; }
            set
            {
                m_commentID = value;
                SendPropertyChanged( "CommentID" );
            }
        }

        public bool IsDetachedReadingPaneActive
        {
            get { return m_bDetachedReadingPaneActive; }
            set
            {
                m_bDetachedReadingPaneActive = value;
            }
        }

        public AppraisalStatusDS AppraisalStatuses
        {
            get { return m_appraisalStatuses; }
            set
            {
                m_appraisalStatuses = value;
            }
        }

        public EscalationStatusDS EscalationStatuses
        {
            get { return m_escalationStatuses; }
            set
            {
                m_escalationStatuses = value;
            }
        }

        public Brush FolderDeptItemForegroundBrush
        {
            get { return m_folderDeptItemForegroundBrush; }
            set
            {
                m_folderDeptItemForegroundBrush = value;
            }
        }

        /// <summary>
        /// HTML to display printable view of selected item in. Is set to 
        /// null after printing is complete.
        /// </summary>
        public string PrintableViewHTML
        {
            get { return m_printableViewHTML; }

            set
            {
                m_printableViewHTML = value;
                SendPropertyChanged( "PrintableViewHTML" );
            }
        }

        /// <summary>
        /// Stack of attachment info objects that are used to navigate between 
        /// the item set and attachments in an item. When the next item is being
        /// navigated to then use this stack to determine whether it's an attachment and
        /// what the next attachment is. This approach is used because the attachment
        /// list already exists in the parent item.
        /// </summary>
        public Stack<AttachmentInfo> AttachmentStack
        {
            get { return m_attachmentStack; }
            set
            {
                m_attachmentStack = value;
            }
        }

        public ReadingPaneError ReadingPaneError
        {
            get { return m_readingPaneError; }
            set
            {
                m_readingPaneError = value;
                SendPropertyChanged("ReadingPaneError");
            }
        }

        /// <summary>
        /// The number of items that are displayed in the Reading Pane.
        /// </summary>
        public int MaxItemsToShowInReadingPane
        {
            // This is a fixed limit, so changing it changes how many items every reading pane
            // shows.
            get { return 10; }
        }

        /// <summary>
        /// Get/set the tooltips that are shown for a given case/search.
        /// </summary>
        public ToolTips ToolTips
        {
            get { return m_toolTips; }
            set
            {
                m_toolTips = value;
                SendPropertyChanged( "ToolTips" );
            }
        }

        /// <summary>
        /// Gets/sets whether the current item set, case or search has any items assigned
        /// to this user.
        /// </summary>
        public bool HasAssignedItems
        {
            get { return m_bHasAssignedItems; }
            set
            {
                m_bHasAssignedItems = value;
                SendPropertyChanged( "HasAssignedItems" );
            }
        }

        public bool FilterPaneVisible
        {
            get { return m_bFilterPaneVisible; }
            set
            {
                m_bFilterPaneVisible = value;
                SendPropertyChanged( "FilterPaneVisible" );
            }
        }

        public SearchPreviewData SearchPreviewData
        {
            get { return m_searchPreviewData; }
            set
            {
                m_searchPreviewData = value;
                SendPropertyChanged( "SearchPreviewData" );
                // In SearchPreview mode the displayed name comes from this data, so the name
                // binding is refreshed with it.
                SendPropertyChanged( "CaseOrSearchName" );
            }
        }

        public ItemTagsData ItemTagsData
        {
            get { return m_itemTagsData; }
            set
            {
                m_itemTagsData = value;
                SendPropertyChanged("ItemTagsData");
            }
        }

        public IList<TagWithGroup> Tags
        {
            get { return m_tags; }
            set
            {
                m_tags = value;
                SendPropertyChanged("Tags");
            }
        }

        public DisplayTagCollection DisplayTags
        {
            get { return m_displayTags; }
            set
            {
                m_displayTags = value;
                SendPropertyChanged("DisplayTags");
            }
        }

        public IList<ItemTagsDS.ItemTagsRow> TagsForSelectedItem
        {
            get { return m_tagsForSelectedItem; }
            set
            {
                m_tagsForSelectedItem = value;
                SendPropertyChanged("TagsForSelectedItem");
            }
        }

        public QueryFieldCollection QuickSearchQueryFields
        {
            get { return m_quickSearchQueryFields; }
        }

        /// <summary>
        /// User-selected quick search query field (eg. "text" vs "error"
        /// )
        /// </summary>
        public QueryField QuickSearchQueryField
        {
            get { return m_quickSearchQueryField; }

            set
            {
                m_quickSearchQueryField = value;
                SendPropertyChanged( "QuickSearchQueryField" );
            }
        }

        /// <summary>
        /// All quick search "types", which are currently exact,
        /// exact_ignore_case, wildcard and synonymns.
        /// </summary>
        public IList<QuickSearchType> QuickSearchTypes
        {
            get { return m_quickSearchTypes; }
        }

        /// <summary>
        /// Currently selected quick search type
        /// </summary>
        public QuickSearchType QuickSearchType
        {
            get { return m_quickSearchType; }

            set
            {
                m_quickSearchType = value;
                SendPropertyChanged( "QuickSearchType" );
            }
        }

        public string QuickSearchError
        {
            get { return m_quickSearchError; }

            set
            {
                m_quickSearchError = value;
                SendPropertyChanged( "QuickSearchError" );
            }
        }

        public AdvancedSearchCollection AdvancedSearches
        {
            get { return m_advancedSearches;  }

            set
            {
                m_advancedSearches = value;
                SendPropertyChanged( "AdvancedSearches" );
            }
        }

        public AdvancedSearch SelectedAdvancedSearch
        {
            get { return m_selectedAdvancedSearch; }
            set
            {
                m_selectedAdvancedSearch = value;
                SendPropertyChanged( "SelectedAdvancedSearch" );
            }
        }

        /// <summary>
        /// Get the user search criteria built from various preferences, including the
        /// "search in review" option (which dictates which search type (ie. quick, advanced) is
        /// used.
        /// </summary>
        public ReviewSearchCriteria SearchCriteria
        {
            get
            {
                ReviewSearchCriteria rsc = new ReviewSearchCriteria();
                // ReviewPreferences and its ReviewLayout must be set before this is read. The
                // layout setting decides which of the two searches is used; the other is ignored
                // even if it is filled in.
                ReviewSearchType type = ReviewPreferences.ReviewLayout.SearchType;

                // If the chosen type has no usable query, the criteria are returned with nothing
                // set rather than falling back to the other search type.
                if ( type == ReviewSearchType.Simple && this.QuickSearchQuery != null )
                    rsc.SimpleSearch = this.QuickSearchQuery;

                else if ( type == ReviewSearchType.Advanced && this.SelectedAdvancedSearch != null )
                    rsc.AdvancedSearchRule = this.SelectedAdvancedSearch.Rule;

                // A new criteria object is built on every read, so changing it does not change the
                // view model.
                return rsc;
            }
        }

        public DebugOptions DebugOptions
        {
            get { return m_debugOptions; }
            set
            {
                m_debugOptions = value;
                SendPropertyChanged("DebugOptions");
            }
        }

        public bool ExpandedView
        {
            get { return m_bExpandedView; }
            set
            {
                m_bExpandedView = value;
                SendPropertyChanged("ExpandedView");
            }
        }

        public bool HasPermissionsInAnyFolder
        {
            get { return m_bHasPermissionsInAnyFolder; }
            set
            {
                m_bHasPermissionsInAnyFolder = value;
                SendPropertyChanged("HasPermissionsInAnyFolder");
            }
        }

        public bool CanResearch
        {
            get { return m_bCanResearch; }
            set
            {
                m_bCanResearch = value;
                SendPropertyChanged("CanResearch");
            }
        }

        public InlineAlertData CappedSetAlertData
        {
            get { return m_cappedSetAlertData; }
            set
            {
                m_cappedSetAlertData = value;
                SendPropertyChanged("CappedSetAlertData");
            }
        }

        public InlineAlertData PartialIngestionAlertData
        {
            get { return m_partialIngestionAlertData; }
            set
            {
                m_partialIngestionAlertData = value;
                SendPropertyChanged("PartialIngestionAlertData");
            }
        }

        public InlineAlertData PartialConversationViewAlertData
        {
            get { return m_partialConversationViewAlertData; }
            set
            {
                m_partialConversationViewAlertData = value;
                SendPropertyChanged("PartialConversationViewAlertData");
            }
        }

        public InlineAlertData MaximumRootConversationItemsAlertData
        {
            get { return m_maximumRootConversationItemsAlertData; }
            set
            {
                m_maximumRootConversationItemsAlertData = value;
                SendPropertyChanged("MaximumRootConversationItemsAlertData");
            }
        }

        public ReviewHomePageData HomePageData
        {
            get { return m_homePageData; }
            set
            {
                m_homePageData = value;
                SendPropertyChanged("HomePageData");
            }
        }

        public IList<KeyWithModifier> ItemActionShortcutKeys
        {
            get { return m_itemActionShortcutKeys; }
            set
            {
                m_itemActionShortcutKeys = value;
                SendPropertyChanged("ItemActionShortcutKeys");
            }
        }

        /// <summary>
        /// Control whether refresh is enabled or not.
        /// </summary>
        public bool IsRefreshEnabled
        {
            get { return m_bIsRefreshEnabled; }
            set
            {
                m_bIsRefreshEnabled = value;
                SendPropertyChanged( "IsRefreshEnabled" );
            }
        }

        /// <summary>
        /// Get/set whether no item exists in the current page. This happens if some items
        /// have been deleted. The value is checked after every item set fetch.
        /// </summary>
        public bool NoItemsAvailable
        {
            get { return m_bNoItemsAvailable; }
            set
            {
                m_bNoItemsAvailable = value;
                // ItemsAvailable is the negation of the same field, so both names are raised
                // whichever setter is used.
                SendPropertyChanged("NoItemsAvailable");
                SendPropertyChanged("ItemsAvailable");
            }
        }

        /// <summary>
        /// Get/set whether there are any items available in the item set.
        /// </summary>
        public bool ItemsAvailable
        {
            get { return !m_bNoItemsAvailable; }
            set
            {
                // This shares its field with NoItemsAvailable, which is why the two can never
                // disagree.
                m_bNoItemsAvailable = !value;
                SendPropertyChanged("ItemsAvailable");
                SendPropertyChanged("NoItemsAvailable");
            }
        }

        public ReviewFontSizes FontSizes
        {
            get { return m_fontSizes; }
            set
            {
                m_fontSizes = value;
                SendPropertyChanged("FontSizes");
            }
        }

        public string CaseOrSearchName
        {
            get
            {
                // In SearchPreview mode the case name is never used, even when a case is selected.
                // Without a search, the result is an empty string.
                if (this.Mode == ReviewMode.SearchPreview)
                {
                    if (this.SearchPreviewData != null && this.SearchPreviewData.Search != null)
                    {
                        return this.SearchPreviewData.Search.Name;
                    }
                }
                else if (this.Case != null)
                {
                    return this.Case.Name;
                }

                // An empty string rather than null, so a bound text shows blank when neither a
                // search nor a case is available.
                return "";
            }
        }

        public bool InitialLoadComplete
        {
            get { return m_bInitialLoadComplete; }
            set
            {
                m_bInitialLoadComplete = value;
                SendPropertyChanged("InitialLoadComplete");
            }
        }

        /// <summary>
        /// Gets/sets the rules for the current case or search. These rules are transmitted
        /// to the server in search requests. If the analytics are not fully enabled
        /// for the case, then this property will always presented an empty
        /// collection.
        /// </summary>
        public IList<ALRIDEX.Accelerator.Interfaces.RuleEntity> Rules
        {
            get
            {
                // Caller doesn't care about List<T>.
                if (IsDiscovery && IsAnalyticsEnabledForCase && m_rules == null)
                {
                    // The service is called with the CaseID current at the first read after the
                    // cache was cleared.
                    m_rules = Accelerator.Client.MiddleTierAccess.RulesService.GetRules(CaseID, RuleType.Unspecified);
                }

                // A loaded list is returned as is. When nothing is loaded, for example because
                // analytics are off, a new empty list is returned each time. That empty list is
                // not cached, so anything added to it is lost.
                if (m_rules != null)
                {
                    return m_rules;
                }

                return new List<ALRIDEX.Accelerator.Interfaces.RuleEntity>();
            }

            set
            {
                // Assigning null clears the cache and forces a reload on the next read. No change
                // is raised.
                m_rules = value;
            }
        }

        /// <summary>
        /// This is the same as Rules getter, but has an extra exception handler
        /// to ignore permissions exception in the case of analytics manager.
        /// </summary>
        public IList<ALRIDEX.Accelerator.Interfaces.RuleEntity> RulesForConversationView
        {
            get
            {
                // Caller doesn't care about List<T>.
                if (IsDiscovery && IsAnalyticsEnabledForCase && m_rules == null)
                {
                    // The service is told to treat this exception type as expected rather than as
                    // a failure, so a user without permission still gets a result.
                    List<string> exceptions = new List<string>();
                    exceptions.Add(typeof(ALRIDEX.Accelerator.Common.AccUserNotPermittedException).FullName);

                    bool isSuccess;
                    // isSuccess is not examined. On an ignored failure m_rules takes whatever the
                    // service returns, and a null result falls through to the empty list below.
                    m_rules = Accelerator.Client.MiddleTierAccess.RulesService.GetRules(CaseID, RuleType.Unspecified, out isSuccess, exceptions);
                }

                if (m_rules != null)
                {
                    return m_rules;
                }

                return new List<ALRIDEX.Accelerator.Interfaces.RuleEntity>();
            }

            set
            {
                // This writes the same field as the Rules setter, so setting either one clears or
                // replaces the cache for both.
                m_rules = value;
            }
        }

        /// <summary>
        /// Gets/sets whether the last call to the Get Conversation service was successful.
        /// This is useful for determining whether we have a valid conversation view or
        /// just an explanation of what the issue was.
        /// </summary>
        public bool IsGetConversationSuccessful
        {
            get { return m_isGetConversationSuccessful; }
            set
            {
                m_isGetConversationSuccessful = value;
                SendPropertyChanged("IsGetConversationSuccessful");
            }
        }


#endregion // Properties (public)

#region Methods (public)

        /// <summary>
        /// This lets code outside the class raise change notifications, for example after changing
        /// an object held by one of these properties, where the setter would not run.
        /// </summary>
        public virtual void NotifyPropertyChanged(String propertyName)
        {
            SendPropertyChanged(propertyName);
        }

        #endregion // Methods (public)
    }
}
