/*
 * Declares the service contract for summary data shown to a user in a given CaseRole. This covers
 * case summaries, per-case reviewer summaries, escalations, and search and export task summaries.
 * It also gives a check for whether a case has items. Several operations take a day count and a
 * case list passed as one string.
 */
using System.ServiceModel;
using ALRIDEX.Accelerator.Case;
using ALRIDEX.Accelerator.Interfaces.ClientEntities;
using ALRIDEX.Accelerator.Interfaces.TypedDatasets;

namespace ALRIDEX.Accelerator.Interfaces
{
    /// <summary>
    /// WCF service contract for retrieving summaries
    /// </summary>
    [ServiceContract(Namespace = "http://alvovio.com/enterprisevault/accelerators")]
    public interface IRBO_ItemSummary
    {
        /// <summary>
        /// caseslist is a single string rather than an int list, so callers must format the case
        /// IDs into the form the service splits.
        /// </summary>
        [OperationContract]
        SummariesDS GetSummariesForDepartment(CaseRole role, string filterCriteria, int MaxNumCases, int NumDays, string caseslist);

        [OperationContract]
        ReviewersSummaryDS GetReviewersSummariesForCase(CaseRole role, bool includeClosed, bool includeDeleted, int CaseID);

        [OperationContract]
        EscalationEntity GetEscalations(CaseRole role, int NumDays, string caseslist);

        [OperationContract]
        TaskSummaryDS GetSearchSummaries(CaseRole role, int NumDays, string caseslist);

        [OperationContract]
        bool HasItems(CaseRole role, int CaseID);

        /// <summary>
        /// Type is a plain int here, so the caller passes the raw export type code.
        /// </summary>
        [OperationContract]
        TaskSummaryDS GetExportSummaries(CaseRole role, int Type, int NumDays, string caseslist);

        /// <summary>
        /// This and GetEscalationStatusCounts carry no OperationContract attribute, so WCF does not
        /// expose them. Only in-process callers use them, passing a TimeSpan timeout that a remote
        /// contract would not carry.
        /// </summary>
        CaseStatusCounts GetMarkStatusCounts(System.Collections.Generic.IList<int> caseIDs, System.TimeSpan timeout);

        CaseStatusCounts GetEscalationStatusCounts(System.Collections.Generic.IList<int> caseIDs, System.TimeSpan timeout);

        [OperationContract]
        SummaryMarksEntity GetReviewingStatuses();
    }
}
