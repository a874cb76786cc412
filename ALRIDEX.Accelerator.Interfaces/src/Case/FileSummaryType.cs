namespace ALRIDEX.Accelerator.Case
{
    /// <summary>
    /// The rows of AssignmentDS.Case, in order: every item in the case, the assigned ones and the
    /// unassigned ones; a value is the index of its row.
    /// </summary>
    public enum FileSummaryType
    {
        InCase = 0,
        Assigned = 1,
        UnAssigned = 2
    }
}
