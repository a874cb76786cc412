namespace Accelerator.Client.Common
{
    /// <summary>
    /// The enumerated type to represent the supported mark-as values in the application.
    /// </summary>
    public enum MarkStatusEnum
    {
        /// <summary>
        /// Value 4 is skipped here, so values are not consecutive; do not treat them as a range.
        /// </summary>
        None = 0,
        Unreviewed = 1,
        /// <summary>
        /// Document is marked as pending
        /// </summary>
        Pending = 2,
        Reviewed = 3,
        /// <summary>
        /// Document is marked as produced
        /// </summary>
        Produced = 5,
        /// <summary>
        /// Document is marked as questionable  
        /// </summary>
        Questioned = 6,
    }

    /// <summary>
    /// The enumerated type to represent the supported customer administrator mark-as values in the application.
    /// </summary>
    public enum CAMarkingEnum
    {
        /// <summary>
        /// These numbers differ from MarkStatusEnum (Questioned 3 here, 6 there); convert by name,
        /// never by casting the value.
        /// </summary>
        None = 0,
        Unreviewed = 1,
        /// <summary>
        /// Document is marked as pending
        /// </summary>
        Pending = 2,
        /// <summary>
        /// Document is marked as questionable  
        /// </summary>
        Questioned = 3,
        Reviewed = 4
    }
}
