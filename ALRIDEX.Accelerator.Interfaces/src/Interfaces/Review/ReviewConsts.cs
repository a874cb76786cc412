namespace ALRIDEX.Accelerator.Interfaces.Review
{
    /// <summary>
    /// These enums have no explicit values, so reordering members changes their stored and
    /// serialized numbers.
    /// </summary>
    public enum EReadingPaneLayout { Right, Bottom, Hide, HideList, Detached, Classic, TreeAndTagAndReadingPaneAndPager, TreeAndTagAndReadingPagerAndPane };
    /// <summary>
    ///   Enumerates the tabs the reading pane can display.
    /// </summary>
    public enum EReadingPaneTab { Preview, History, Printable, LegalHolds, Comments };

    /// <summary>
    /// Explicit numbers keep persisted filter view kinds stable.
    /// </summary>
    public enum FilterViewType
    {
        Predefined = 0,
        UserDefined = 1,
        Implicit = 2
    }

    /// <summary>
    /// None (0) means results are not grouped by date.
    /// </summary>
    public enum
        DateGroupType
    {
        None                    = 0,
        Day                     = 1,
        Month                   = 2
    };

    /// <summary>
    /// Review escalation mode
    /// </summary>
    public enum ReviewEscalationMode
    {
        /// <summary>
        /// Standard review interface
        /// </summary>
        StandardReview,
        /// <summary>
        /// Escalation review interface
        /// </summary>
        EscalationReview
    }

    /// <summary>
    /// Indicates the search display type for the Review UI.
    /// </summary>
    public enum ReviewSearchType
    {
        /// <summary>
        /// No search type is defined.
        /// </summary>
        None,

        /// <summary>
        /// Simple search type.
        /// </summary>
        Simple,

        /// <summary>
        /// Advanced search type.
        /// </summary>
        Advanced,
    }

    /// <summary>
    /// Unspecified (0) is the default before a display type is chosen.
    /// </summary>
    public enum ReviewItemListDisplayType
    {
        Unspecified = 0,
        Auto = 1,
        OneLine = 2,
        TwoLine = 3
    }

    /// <summary>
    /// How searches are automatically assigned to reviewers.
    /// </summary>
    public enum ReviewAssignmentModel
    {
        /// <summary>
        /// Unspecified.
        /// </summary>
        Undefined = 0,
        /// <summary>
        /// Bypass.
        /// </summary>
        Bypass = 1,
        /// <summary>
        /// Assigned to principal.
        /// </summary>
        AssignedToPrincipal = 2,
        /// <summary>
        /// Self assignement.
        /// </summary>
        SelfAssignment = 3
    }
}
