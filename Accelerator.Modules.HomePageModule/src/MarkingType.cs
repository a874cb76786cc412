namespace Accelerator.Modules.HomePageModule
{
    /// <summary>
    /// The marks whose IDs the home page's review counts stand for, as the review use case filters
    /// on them: compliance cases by marking ID, discovery cases by mark status ID. The numbers are
    /// the MarkIDs of the review summary (1 unreviewed, 2 pending, 3 reviewed in discovery and
    /// questioned in compliance, 4 reviewed, 5 escalated or produced, 6 questioned). NoFlag (-1)
    /// sets no marking filter.
    /// </summary>
    public enum MarkingType
    {
        NoFlag = -1,
        Exception = 1,
        Review = 2,
        Inappropriate = 3,
        Net = 4,
        NonRelevant = 1,
        ActionRequired = 2,
        Relevant = 3,
        Ignored = 5,
        Privileged = 6
    }
}
