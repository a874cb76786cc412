/*
 * WCF contract for conversation data about one item in a case, addressed by caseId and itemId,
 * plus a per-case completion check.
 */
using System.ServiceModel;
using ALRIDEX.Accelerator.Items;

namespace ALRIDEX.Accelerator.Interfaces
{
    [ServiceKnownType(typeof(DiscoveryItemDS))]
    [ServiceContract(Namespace = "http://alvovio.com/enterprisevault/accelerators")]
    public interface IRBO_Conversations
    {
        /// <summary>
        /// Returns a DiscoveryItemDS, which is registered as a known type on the contract.
        /// </summary>
        [OperationContract]
        DiscoveryItemDS GetConversations(int caseId, long itemId, int numberOfTopItems);

        [OperationContract]
        string GetNormalisedSubject(int caseId, long itemId);

        [OperationContract]
        int GetConversationRootItemsCount(int caseId, long itemId);

        [OperationContract]
        bool IsConversationAnalysisComplete(int caseId);
    }
}
