using ALRIDEX.Accelerator.Items;

namespace Accelerator.Client.Review
{
    /// <summary>
    /// The IDs of the review facets, as the server's facet queries name them.
    /// </summary>
    public static class FacetNames
    {
        public const string AppraisalID = "appraisalid";
        public const string AppraisalStatusID = "appraisalid";
        public const string AppraiserID = "appraiserid";
        public const string Author = "author";
        public const string AuthorName = "authorname";
        public const string CaptureDate = "capturedate";
        public const string DiscoveredItemID = "DiscoveredItemID";
        public const string EscalationID = "escalationid";
        public const string EscalationStatusID = "escalationid";
        public const string EscalationOwnerID = "escalationownerid";
        public const string MailDate = "maildate";
        public const string MarkStatusID = "markstatusid";
        public const string MarkingID = "markingid";
        public const string PrincipalID = "principalid";
        public const string ReviewerID = "reviewerid";
        public const string SearchID = "searchid";
        public const string TagID = "tagid";
    }

    /// <summary>
    /// How the ID of a user-chosen date range value is built: "DateRangeID~min~max".
    /// </summary>
    public static class FacetConstants
    {
        public const string DateRange = "DateRangeID";
        public const char FieldDelim = '~';
    }

    /// <summary>
    /// The IDs of the filter views the program itself defines.
    /// </summary>
    public static class FilterViewList
    {
        public const string CustomSearchName = "custom";
        public const string AllSearchName = "all";
    }

    public static class Consts
    {
        /// <summary>
        /// An ID that is not set.
        /// </summary>
        public const int NoValue = -1;
    }

    public static class CaseConstants
    {
        /// <summary>
        /// The explorer's node of all departments, which stands for no single case.
        /// </summary>
        public const int DepartmentsCaseID = -2;
    }

    /// <summary>
    /// The option codes of the bulk item operations sent in MultiDiscoveredItemDS.Items.OptionID.
    /// </summary>
    public static class BulkOperationOption
    {
        public const OptionType ASYNC_MARK = OptionType.MarkCommentAppraise;
        public const OptionType ASYNC_MARK_COMMENT = OptionType.MarkCommentAppraise;
        public const OptionType ASYNC_UPDATE_ESCALATION = OptionType.Escalate;
        public const OptionType ASYNC_ESCALATE = OptionType.Escalate;
        public const OptionType ASYNC_COPY = OptionType.Copy;
        public const OptionType ASYNC_COMMIT = OptionType.CommitReviewed | OptionType.CommitAppraised | OptionType.CommitCommented;
        public const OptionType ASYNC_DELETE = OptionType.Remove;
        public const OptionType ASYNC_USE_SELECTION_ONLY = OptionType.SelectedItems;
    }

    /// <summary>
    /// The appraisal status that accepting an item gives it.
    /// </summary>
    public enum ItemAppraisalStatusID
    {
        reviewed = 1
    }
}

namespace Accelerator.Client.Review
{
    /// <summary>
    /// The values the "items" remote object uses for an item set or item that is not set.
    /// </summary>
    public static class RBOItems
    {
        public const int ItemSetNotSet = -1;
        public const long DiscoveredItemIDNotSet = -1;
    }
}

namespace Accelerator.Client.Review
{
    /// <summary>
    /// The property names that ReviewPreferences sends in its change notifications.
    /// </summary>
    public static class ReviewPreferencesPropertyNames
    {
        public const string OnBehalfOfID = "OnBehalfOfID";
        public const string EscalationMode = "EscalationMode";
        public const string HighlightSearchTermsInReadingPane = "HighlightSearchTermsInReadingPane";
    }

    /// <summary>
    /// The property names that ReviewLayout sends in its change notifications.
    /// </summary>
    public static class ReviewLayoutPropertyNames
    {
        public const string PageSize = "PageSize";
        public const string ReadingPaneFontFamily = "ReadingPaneFontFamily";
        public const string FontSize = "FontSize";
    }

    /// <summary>
    /// The property names that DebugOptions sends in its change notifications.
    /// </summary>
    public static class DebugOptionPropertyNames
    {
        public const string UseTestRBOs = "UseTestRBOs";
        public const string ShowContentAsXML = "ShowContentAsXML";
        public const string DebugShowAnalyticsContent = "DebugShowAnalyticsContent";
    }
}

namespace Accelerator.Client.Review
{
    /// <summary>
    /// The kinds of attachment link that the reading pane's item HTML carries in its
    /// "AttachmentType" argument.
    /// </summary>
    public static class AttachmentTypes
    {
        public const string Message = "Message";
    }
}
