namespace Accelerator.Client.Entities
{
    /// <summary>
    /// Enum representing archive types filters.
    /// </summary>
    public enum ArchiveTypeSelectionEnum
    {
        All = 0,
        /// <summary>
        /// Each non-zero value is a power of two plus 1, e.g. Journal 17 = 16 + 1.
        /// </summary>
        FileSystem = 129,
        Journal = 17,
        MailBox = 9,
        PublicFolder = 33,
        Shared = 5,
        SharePoint = 257,
        SPS = 65,

        // Lotus Journal Archive.
        LotusJournal = 513
    }
}
