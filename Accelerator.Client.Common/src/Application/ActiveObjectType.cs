namespace Accelerator.Client.Common.Application
{
    /// <summary>
    /// Kinds of object that can be the active object of the application.
    /// </summary>
    public enum ActiveObjectType
    {
        /// <summary>
        /// Values are explicit, so stored or compared numbers stay stable; add new kinds at the end
        /// rather than renumbering.
        /// </summary>
        DeptCase = 0,
        User = 1,
        UserGroup = 2,
        Folder = 3,
        DeptException = 4,
        ExceptionsContainer = 5,
        FoldersContainer = 6,
        UnreviewedDeptsContainer = 7,
        UnsupervisedDeptsContainer = 8,
        ReviewersContainer = 9,
        ExceptionReviewersContainer = 10,
        UnlinkedFoldersContainer = 11
    }
}
