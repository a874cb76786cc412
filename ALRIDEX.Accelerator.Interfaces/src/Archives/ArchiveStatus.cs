/*
 * Archive states: Unknown is -1, the rest run 0 to 9, and Deleted stands apart at 228.
 */
namespace ALRIDEX.Accelerator.Archives
{
    public enum ArchiveStatus
    {
        Unknown = -1,
        BeingCreated = 0,
        Available = 1,
        Unavailable = 2,
        Closed = 3,
        BeingDeleted = 4,
        StorageQueuesBusy = 5,
        StorageQueuesFull = 6,
        StoreUnavailable = 7,
        IndexBusy = 8,
        Full = 9,
        Deleted = 228,
    }
}
