/*
 * WCF contract for a server-side item set: BuildItemSet creates it from filter criteria and
 * returns its int ID, and the sort, position, paging, facet, update and count calls then address
 * the set by that ID. Dispose takes the ID under the name reviewSetID.
 */
using System;
using System.ServiceModel;
using ALRIDEX.Accelerator.Items;
using ALRIDEX.Accelerator.Interfaces.TypedDatasets;

namespace ALRIDEX.Accelerator.Interfaces
{
    [ServiceContract(Namespace = "http://alvovio.com/enterprisevault/accelerators")]
    public interface IItemSet
    {
        /// <summary>
        /// Returns the new set ID, with totalItemCount and bNoiseWordsInFTSQuery coming back as out
        /// values; count and sortOrders shape the set.
        /// </summary>
        [OperationContract]
        int BuildItemSet(ItemFilterCriteria filterCriteria, bool bLockItems, int count, SortOrder[] sortOrders, out int totalItemCount, out bool bNoiseWordsInFTSQuery);

        [OperationContract]
        void SortItemSet(int itemSetID, SortOrder[] sortOrders);

        [OperationContract]
        int GetItemPositionInSet(int itemSetID, long itemID);

        /// <summary>
        /// Pages through the set with offset and count.
        /// </summary>
        [OperationContract]
        DiscoveryItemDS GetItems(int proxyID, int itemSetID, int offset, int count, out ItemTagsDS itemTagsDS);

        [OperationContract]
        FacetValueCountsDS GetFacetValuesForSet(int itemSetID, string facetName, int count, SortOrder orderBy, string displayNameColumn, string displayNameFilter, bool bGetCounts, TimeSpan timeout);

        [OperationContract]
        FacetValueCountsDS GetFacetRangeCountsForSet(int itemSetID, string facetName, string xmlFacetValueRanges, string facetValueType, TimeSpan timeout);

        /// <summary>
        /// WCF needs unique operation names, so this UpdateItems overload, which takes offset and
        /// count, is exposed as UpdateItemsInRange.
        /// </summary>
        [OperationContract(Name = "UpdateItemsInRange")]
        void UpdateItems(int proxyID, int itemSetID, MultiDiscoveredItemDS mdiDS_OperationsOnly, TagOperationCollection tagOps, int offset, int count);

        [OperationContract]
        void UpdateItems(int proxyID, int itemSetID, MultiDiscoveredItemDS mdiDS, ItemTagOperationCollection tagOps);

        [OperationContract]
        DiscoveryItemDS UpdateItem(int proxyID, int itemSetID, DiscoveryItemDS itemDS, ItemTagOperationCollection tagOps, out ItemTagsDS itemTagsDS);

        [OperationContract]
        int GetStatusCount(int itemSetID, int markStatusID);

        [OperationContract]
        void Dispose(int reviewSetID);
    }
}
