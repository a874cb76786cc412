namespace Accelerator.Client.Entities
{
    /// <summary>
    /// Enum representing selection in archive filter search.
    /// </summary>
    public enum ArchiveFilterSelection
    {
        /// <summary>
        /// Values are explicit; Both is its own value 2, not a bitwise combination.
        /// </summary>
        Unselected = 0,
        Selected = 1,
        Both = 2
    }
}
