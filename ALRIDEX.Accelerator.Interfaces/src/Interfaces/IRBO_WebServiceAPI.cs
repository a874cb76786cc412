/*
 * Interface for a web service API over cases, folders, searches, productions, marks, comments and
 * items. Most list reads take usnGreaterThan and return highUsn, so a caller can ask only for
 * records after the last number it saw and keep the returned number for the next call. Item
 * content is read in byte ranges, with a hash chosen by HashType.
 */
namespace ALRIDEX.Accelerator.Interfaces
{
    using ALRIDEX.Accelerator.WebService;

    /// <summary>
    /// Unlike the other contracts in this namespace, this interface has no ServiceContract
    /// attribute, so it is a plain .NET interface.
    /// </summary>
    public interface IRBO_WebServiceAPI
    {
        Case     [] GetCases(bool includeClosed, bool includeDeleted, long usnGreaterThan, out long highUsn);
        Folder   [] GetFolders(int caseID, bool includeDeleted, long usnGreaterThan, out long highUsn);
        Search   [] GetSearches(int caseID, long usnGreaterThan, out long highUsn);
        Production[] GetProductions(int caseID, long usnGreaterThan, out long highUsn);
        int CreateProductionRecord(NewProduction productionDetails);
        void MarkItemsAsProduced( int productionID, ProducedItemInfo[] itemsInfo );
        Mark     [] GetMarkList(int caseID);
        void MarkItems        ( MarkItemInfo    [] ItemMarks    );
        void AddComments      (CommentItemInfo  [] ItemComments );
        /// <summary>
        /// maxItems caps the list, while totalItemsMatchingFilter reports how many items the filter
        /// matched through an out parameter.
        /// </summary>
        Item     [] GetItemList(ALRIDEX.Accelerator.WebService.ItemFilter filter, int maxItems, long usnGreaterThan, out long highUsn, out long totalItemsMatchingFilter);
        ItemMark [] GetItemMarkHistory(long itemID);
        ItemComment[] GetItemCommentHistory(long itemID);
        /// <summary>
        /// offset and count select a byte range of one item; contentInfo and itemHash come back
        /// through out parameters.
        /// </summary>
        byte[] GetItem(long itemID, long offset, int count, HashType hashType, out ItemContentInfo contentInfo, out byte[] itemHash);
        byte[] GetItems(ItemContainerType containerType, long[] itemIDs, long offset, int count, HashType hashType, out ItemContentInfo[] contentInfos, out string[] nativeIDs, out byte[] containerHash);

        ConfigurationData GetConfigurationData();
        
    }
}
