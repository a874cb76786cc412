/*
 * Declares the service contract for export productions of a case. It lists productions and their
 * items, starts new ones, and retries or stops existing ones. It also counts the items that a set
 * of review filters would select and checks whether a single item can be produced. Listing is
 * driven by sequence numbers that the operation returns as out values.
 */
using System.Collections.Generic;
using System.ServiceModel;

using ALRIDEX.Accelerator.Common;
using ALRIDEX.Accelerator.Production;


namespace ALRIDEX.Accelerator.Interfaces
{
    /// <summary>
    /// No Namespace is given here, so WCF uses its default contract namespace; clients must match
    /// that rather than the namespace the other contracts share.
    /// </summary>
    [ServiceContract]
    public interface IRBO_ExportProduction
    {
        /// <summary>
        /// Takes the caller's current sequence numbers for live and deleted productions and hands
        /// back new ones through the out parameters in the same reply.
        /// </summary>
        [OperationContract]
        ProductionDS Get(int CaseID, long usn, long usnDeleted, out long newUsn, out long newUsnDeleted);

        [OperationContract]
        ProductionItemDS GetItems(int CaseID, int ProductionID);

        [OperationContract]
        ProductionDS RetryAll(int CaseID, int ProductionID, string Location);

        [OperationContract]
        ProductionDS RetryErrors(int CaseID, int ProductionID);

        [OperationContract]
        ProductionDS Stop(int CaseID, int ProductionID);

        [OperationContract]
        ProductionDS Add(ProductionDS NewOne);

        [OperationContract]
        ExportProductionCreationData GetExportProductionCreationData(int CaseID);


        /// <summary>
        /// Each argument narrows the item count by one filter, with the capture dates passed as
        /// strings. The out dictionary returns a count per MessageType in addition to the total
        /// int.
        /// </summary>
        [OperationContract]
        int GetItemCount(int CaseID, string PrincipalXML, 
            int MarkID, int StatusID, int SearchID, List<MessageType> MessageTypes, 
            MessageDirection MessageDirection, CaptureType CaptureType, int ReviewerID, 
            string CaptureFromDate, string CaptureToDate, bool LockItem,
            bool ExcludeProductionStatus, 
            int AppraisalID, int AppraiserID, int EscalationID, int EscalationOwnerID, int EscalatedByID, int SearchIDInReviewMode,
            List<PolicyAction> PolicyActions, int PolicyID,                
            out Dictionary<MessageType, int> ItemCountByType
        );


        /// <summary>
        /// Returns whether the item can be produced, and separately reports through Produced the
        /// value for that item.
        /// </summary>
        [OperationContract]
        bool CanExportProduceItem(int CaseID, ProductionType Type, int DiscoveredItemID, out bool Produced);
    }
}
