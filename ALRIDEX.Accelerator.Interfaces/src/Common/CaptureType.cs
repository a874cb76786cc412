namespace ALRIDEX.Accelerator.Common
{
    public enum CaptureType
    {
        NotSpecified = 0,
        Search = 1,
        Clean = 2,
        Alert = 3,
        AdHoc = 4,
        ConversationIndexing = 5,
        /// <summary>
        /// Policy sits apart at 99.
        /// </summary>
        GuaranteedSearch = 6,
        Policy = 99,
        /// <summary>
        /// The items an export or production takes: collected data, messages, or all of them.
        /// </summary>
        CollectedData = 100,
        Messages = 101,
        All = 102
    }
}
