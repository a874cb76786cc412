namespace Accelerator.Client.Entities
{
    /// <summary>
    /// Enum representing archive status filters.
    /// </summary>
    public enum ArchiveStatusSelectionEnum
    {
        /// <summary>
        /// No member has value 1, so the numbering is not consecutive.
        /// </summary>
        All = 0,
        Deleted = 2,
        Copied = 3,
        Moved = 4
    }
}
