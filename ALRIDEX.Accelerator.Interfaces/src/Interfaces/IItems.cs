/*
 * WCF contract for item queries that work straight from ItemFilterCriteria or item IDs rather than
 * a built item set. The two facet calls match IItemSet's set versions but take criteria instead of
 * a set ID and add a bUnlockedOnly flag.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using ALRIDEX.Accelerator.Application;
using ALRIDEX.Accelerator.Items;
using ALRIDEX.Accelerator.LegalHold;
using ALRIDEX.Accelerator.Interfaces.TypedDatasets;

namespace ALRIDEX.Accelerator.Interfaces
{
    [ServiceContract(Namespace = "http://alvovio.com/enterprisevault/accelerators")]
    public interface IItems
    {
        [OperationContract]
        FacetValueCountsDS GetFacetValues(ItemFilterCriteria filterCriteria, string facetName, int count, SortOrder orderBy, string displayNameColumn, string displayNameFilter, bool bGetCounts, bool bUnlockedOnly, TimeSpan timeout);

        [OperationContract]
        FacetValueCountsDS GetFacetRangeCounts(ItemFilterCriteria filterCriteria, string facetName, string xmlFacetValueRanges, string facetValueType, bool bUnlockedOnly, TimeSpan timeout);

        /// <summary>
        /// Returns the item's DataSet and hands back its policies through the out PolicyDS.
        /// </summary>
        [OperationContract]
        DiscoveryItemDS GetItemWithHistory(int proxyID, long itemID, out PolicyDS policyDS);

        /// <summary>
        /// Takes saveset ID strings, not item IDs.
        /// </summary>
        [OperationContract]
        LegalHoldItemDetailDS GetLegalHoldDetails(string[] savesetIDs);

        [OperationContract]
        ItemTagsDS GetItemTags(MultiDiscoveredItemDS mdiDS);

        [OperationContract]
        bool AnalyticsFeaturesAvailable(int caseID);

        [OperationContract]
        int GetItemsLockedInCaseCount(int caseID, TimeSpan timeout);

        /// <summary>
        /// Returns the rule IDs as a plain IList&lt;int&gt;.
        /// </summary>
        [OperationContract]
        IList<int> GetRulesUsedToMarkOrTagItem(long itemID);
    }
}
