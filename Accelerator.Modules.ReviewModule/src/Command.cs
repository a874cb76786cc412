/*
 * Holds the review event names as string constants, each equal to its own identifier, which views
 * pass to ReviewUserControlBase.RaiseReviewEvent. Because an event travels as a plain string,
 * changing a value here changes the name that every raiser using that constant sends. Some events
 * carry an argument and some none: the facet tree sends a Facet, a FacetValue or null, while the
 * value picker's filter button and the progress dialog's Cancel send nothing.
 */
namespace Accelerator.Client.Review
{
    /// <summary>
    /// Names of the review events that the views raise and the presenter acts on.
    /// </summary>
    public static class Command
    {
        public const string AcceptSelectedItems = "AcceptSelectedItems";
        public const string AddComment = "AddComment";
        public const string AddFacetValueSelectionAndApply = "AddFacetValueSelectionAndApply";
        public const string ApplyFilter = "ApplyFilter";
        public const string AppraiseSelectedItems = "AppraiseSelectedItems";
        public const string AssignSelectedItems = "AssignSelectedItems";
        public const string AssignmentOptionsChanged = "AssignmentOptionsChanged";
        public const string CheckAnalyticsStatus = "CheckAnalyticsStatus";
        /// <summary>
        /// Raised by the date range link under a facet, with that facet's Facet as its argument.
        /// </summary>
        public const string ChooseDateRange = "ChooseDateRange";
        public const string ClearFilter = "ClearFilter";
        public const string CloseSelectedItems = "CloseSelectedItems";
        public const string CommitSelectedItems = "CommitSelectedItems";
        public const string ConversationViewItemSelectionChanged = "ConversationViewItemSelectionChanged";
        public const string CopySelectedItems = "CopySelectedItems";
        public const string DeleteFilterView = "DeleteFilterView";
        public const string DeleteSelectedItems = "DeleteSelectedItems";
        public const string EscalateSelectedItems = "EscalateSelectedItems";
        public const string FacetExpanded = "FacetExpanded";
        /// <summary>
        /// Raised by a facet value node only when that node itself opens, not when the Expanded
        /// event bubbles up from a child value node; the argument is the node's FacetValue.
        /// </summary>
        public const string FacetValueExpanded = "FacetValueExpanded";
        /// <summary>
        /// Raised with no argument by the value picker's filter button, so the filter text does not
        /// travel with the event.
        /// </summary>
        public const string FacetValuePickerFilterChanged = "FacetValuePickerFilterChanged";
        public const string FacetValuePickerValuesSelected = "FacetValuePickerValuesSelected";
        public const string FilterByFacetValue = "FilterByFacetValue";
        public const string FilterViewChanged = "FilterViewChanged";
        public const string Folders = "Folders";
        /// <summary>
        /// Raised by the link node for hiding extra facets, with a null argument, as is
        /// ShowExtraFacets.
        /// </summary>
        public const string HideExtraFacets = "HideExtraFacets";
        public const string ItemListGroupByChanged = "ItemListGroupByChanged";
        public const string ItemListSortOrderChanged = "ItemListSortOrderChanged";
        public const string ItemSelectionChanged = "ItemSelectionChanged";
        public const string KeyPress = "KeyPress";
        public const string LoadEscalatedItemsForEscalationReview = "LoadEscalatedItemsForEscalationReview";
        public const string MarkByFacetValue = "MarkByFacetValue";
        public const string MarkEntireConversation = "MarkEntireConversation";
        public const string MarkSelectedItems = "MarkSelectedItems";
        public const string MoveToFirstItem = "MoveToFirstItem";
        public const string MoveToLastItem = "MoveToLastItem";
        public const string PreviousAttachment = "PreviousAttachment";
        /// <summary>
        /// Raised with no argument by the progress dialog's Cancel button.
        /// </summary>
        public const string ProgressCancelled = "ProgressCancelled";
        public const string ReadingPaneHyperlinkClicked = "ReadingPaneHyperlinkClicked";
        public const string RefreshCases = "RefreshCases";
        public const string ReplaceFacetValueSelectionAndApply = "ReplaceFacetValueSelectionAndApply";
        public const string ResetItemListColumns = "ResetItemListColumns";
        public const string SaveFilterView = "SaveFilterView";
        public const string Search = "Search";
        public const string SetItemID = "SetItemID";
        public const string ShowExtraFacets = "ShowExtraFacets";
        /// <summary>
        /// Raised by the "more" link under a facet, with that facet's Facet as its argument.
        /// </summary>
        public const string ShowMoreFacetValues = "ShowMoreFacetValues";
        public const string Shutdown = "Shutdown";
        public const string SoftRefresh = "SoftRefresh";
        public const string TagItems = "TagItems";
        public const string ViewLoaded = "ViewLoaded";
        public const string ViewOriginalItem = "ViewOriginalItem";
        public const string ViewUnloaded = "ViewUnloaded";
    }
}
