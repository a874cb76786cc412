/*
 * Wraps the analytics controller and case messaging for one case at a time. Each method takes a
 * CaseEntity and either passes its ID to the remote analytics controller or hands the case to
 * CaseService. Results come back unchanged, except in GetAnalyticsStatus, which patches the status
 * when the counts query reports failure. Actions that change state go out as CaseService messages,
 * while reads go through ControllerRbo, which is looked up again on every use.
 */
using Accelerator.Client.Entities;
using ALRIDEX.Accelerator.Interfaces;
using ALRIDEX.Accelerator.Common;
using ALRIDEX.Accelerator.Configuration;
using System.Data.OleDb;
using Accelerator.Client.MiddleTierAccess;


namespace Accelerator.Client.MiddleTierAccess
{
    public class AnalyticsService : MiddleTierAccessBase
    {
        public static AnalyticsStateEntity GetAnalyticsState(CaseEntity caseEntity)
        {
            return ControllerRbo.GetState(caseEntity.ID);
        }

        /// <summary>
        /// Both flags are set by the controller. getStateSuccess is passed back untouched, while a
        /// false getCountsSuccess triggers the fallback below.
        /// </summary>
        public static AnalyticsStatusEntity GetAnalyticsStatus(CaseEntity caseEntity,out bool getCountsSuccess, out bool getStateSuccess)
        {
            AnalyticsStatusEntity result = null;

            result = ControllerRbo.GetStatus(caseEntity.ID, out getCountsSuccess, out getStateSuccess);
 
            // When the counts query fails, calculate TotalItemsForAnalysis and PercentIngested
            // from what we got.
            if (!getCountsSuccess)
            {
                // The fallback treats every item the ingestion totals know of as the whole set,
                // e.g. 40 succeeded + 3 permanent + 2 temporary failures gives 45. Since the total
                // then equals what was processed, the percentage can only be 100, or 0 when
                // nothing was processed.
                result.TotalItemsForAnalysis = result.TotalSuccessfullyIngested + result.TotalPermanentFailedIngestion + result.TotalTemporaryFailedIngestion;
                
                if (result.TotalItemsForAnalysis > 0)
                {
                    result.PercentIngested = 100;
                }
                else
                {
                    result.PercentIngested = 0;
                }

            }

            return result;
        }

        /// <summary>
        /// Overload for callers that don't need the success flags; the fallback above still
        /// applies.
        /// </summary>
        public static AnalyticsStatusEntity GetAnalyticsStatus(CaseEntity caseEntity)
        {
            bool isGetCountsSuccessful = false;
            bool isGetStateSuccessful = false;
            return GetAnalyticsStatus(caseEntity,out isGetCountsSuccessful,out isGetStateSuccessful);

        }
        
        
        public static AnalyticsStatusEntity GetItemsDetail(CaseEntity caseEntity, long totalItemsForAnalysis, out bool isSuccessful)
        {
            return ControllerRbo.GetItemsDetail(caseEntity.ID, totalItemsForAnalysis, out isSuccessful);
        }
        

        public static AnalyticsStatusEntity GetIngestedAndConversationsItemsCount(CaseEntity caseEntity)
        {
            return ControllerRbo.GetIngestionAndConversationItemsCount(caseEntity.ID);
        }

        /// <summary>
        /// Enable, disable, pause and resume only send a command message for the case through
        /// CaseService; none of them reads back the resulting state.
        /// </summary>
        public static void EnableAnalytics(CaseEntity caseEntity)
        {
            CaseService.SendCommandMessage(caseEntity, Job_Type.EnableAnalytics);
        }

        public static void DisableAnalytics(CaseEntity caseEntity)
        {
            CaseService.SendCommandMessage(caseEntity, Job_Type.DisableAnalytics);
        }

        public static void PauseAnalytics(CaseEntity caseEntity)
        {
            CaseService.SendCommandMessage(caseEntity, Job_Type.PauseAnalytics);
        }

        public static void ResumeAnalytics(CaseEntity caseEntity)
        {
            CaseService.SendCommandMessage(caseEntity, Job_Type.ResumeAnalytics);
        }

        public static long GetIngestionErrorCount(CaseEntity caseEntity)
        {
            return ControllerRbo.GetIngestionErrorCount(caseEntity.ID);
        }

        public static AnalyticItemErrorEntity[] GetIngestionErrors(CaseEntity caseEntity, long pageSize, long startRowId, long totalItemsForAnalysis)
        {
            return ControllerRbo.GetIngestionErrors(caseEntity.ID, pageSize, startRowId, totalItemsForAnalysis);
        }

        /// <summary>
        /// The AddItems operation message is sent only after ResetFailedItems returns; if the reset
        /// throws, no message goes out.
        /// </summary>
        public static void ResetAndRetryFailedItems(CaseEntity caseEntity)
        {
            ControllerRbo.ResetFailedItems(caseEntity.ID);
            CaseService.SendOperationMessage(caseEntity, Job_Type.AddItems,"");
        }

        public static AnalyticsIngestionStatusCountEntity GetIngestionStatusCounts(CaseEntity caseEntity)
        {
            return ControllerRbo.GetIngestionStatusCounts(caseEntity.ID);
        }

        public static void GetTotalItemsAndConversationThreads(CaseEntity caseEntity, out long totalItems, out long totalConversationThreads)
        {
            ControllerRbo.GetTotalItemsAndConversationThreadsCount(caseEntity.ID, out totalItems, out totalConversationThreads);
        }
        public static AnalyticsDiskFullErrorInfoEntity GetDiskFullErrorInfo(CaseEntity caseEntity)
        {
            return ControllerRbo.GetDiskFullErrorInfo(caseEntity.ID);

        }

        /// <summary>
        /// Fetched from RBOClientInstance on each access rather than stored. A change of server or
        /// customer in the base class discards the client, so that change applies to the next call
        /// made here.
        /// </summary>
        private static IRBO_AnalyticsController ControllerRbo {
            get { return RBOClientInstance.GetRBO<IRBO_AnalyticsController>("AnalyticsController"); }
        }
    }
}
