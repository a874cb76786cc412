/*
 * WCF contract for polling a case's analytics work: state, status, ingestion counts and errors,
 * thread counts and disk-full details, each addressed by caseId. Only IsAnalyticsProvisioned takes
 * a customer ID instead.
 */
using System.ServiceModel;

namespace ALRIDEX.Accelerator.Interfaces
{
    [ServiceContract(Namespace = "http://alvovio.com/enterprisevault/accelerators")]
    public interface IRBO_AnalyticsController
    {
        [OperationContract]
        bool IsAnalyticsProvisioned(int customerId);

        [OperationContract]
        AnalyticsStateEntity GetState(int caseId);

        /// <summary>
        /// Two out flags report the count and state parts separately, alongside the returned
        /// entity.
        /// </summary>
        [OperationContract]
        AnalyticsStatusEntity GetStatus(int caseId, out bool getCountsSuccess, out bool getStateSuccess);

        [OperationContract]
        AnalyticsStatusEntity GetIngestionAndConversationItemsCount(int caseId);

        [OperationContract]
        long GetIngestionErrorCount(int caseId);

        /// <summary>
        /// Pages the errors by pageSize from startRowId, with totalItemsForAnalysis passed in.
        /// </summary>
        [OperationContract]
        AnalyticItemErrorEntity[] GetIngestionErrors(int caseId, long pageSize, long startRowId, long totalItemsForAnalysis);

        [OperationContract]
        bool ResetFailedItems(int caseId);

        [OperationContract]
        AnalyticsIngestionStatusCountEntity GetIngestionStatusCounts(int caseId);

        /// <summary>
        /// Returns a bool, with both totals as out longs.
        /// </summary>
        [OperationContract]
        bool GetTotalItemsAndConversationThreadsCount(int caseId, out long totalItems, out long totalConversationThreads);

        [OperationContract]
        AnalyticsStatusEntity GetItemsDetail(int caseId, long totalItemsForAnalysis, out bool isSuccessful);

        [OperationContract]
        AnalyticsDiskFullErrorInfoEntity GetDiskFullErrorInfo(int caseId);
    }
}
