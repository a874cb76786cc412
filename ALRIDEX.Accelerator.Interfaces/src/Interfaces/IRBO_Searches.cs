/*
 * WCF contract for listing and controlling searches. Listing calls take a
 * SearchServerFilterCriteria and return BrowseableSearchEntity lists for a case, for monitoring,
 * for research, for the application, or for the runs under a schedule. Control calls pause,
 * resubmit, reject, abandon or accept searches, either one ID at a time or as arrays of IDs.
 */
using System.Collections.Generic;
using System.ServiceModel;

namespace ALRIDEX.Accelerator.Interfaces
{
    [ServiceContract(Namespace = "http://vendor.example/enterprisevault/accelerators")]
    [ServiceKnownType(typeof(BrowseableSearchEntity))]
    public interface IRBO_Searches
    {
        /// <summary>
        /// The three results come back through out parameters instead of a return value, so a
        /// caller must supply variables for the name, subject pattern and body pattern.
        /// </summary>
        [OperationContract]
        void GetSearchPatterns(int searchID, out string name, out string subjectPattern, out string bodyPattern );

        [OperationContract]
        int GetNumberOfFailedSearches();

        [OperationContract]
        List < BrowseableSearchEntity > GetCaseSearches( int caseID, ALRIDEX.Accelerator.Interfaces.SearchServerFilterCriteria filter );

        [OperationContract]
        List < BrowseableSearchEntity > GetMonitorSearches( ALRIDEX.Accelerator.Interfaces.SearchServerFilterCriteria filter );

        [OperationContract]
        List<BrowseableSearchEntity> GetResearchSearches(SearchServerFilterCriteria filter );

        /// <summary>
        /// scheduleParentID narrows the runs to one schedule parent, alongside caseID and the
        /// filter.
        /// </summary>
        [OperationContract]
        IList<BrowseableSearchEntity> GetSearchRuns(int caseID, int scheduleParentID, ALRIDEX.Accelerator.Interfaces.SearchServerFilterCriteria searchServerFilterCriteria);

        [OperationContract]
        List<BrowseableSearchEntity> GetApplicationSearches(ALRIDEX.Accelerator.Interfaces.SearchServerFilterCriteria filter );

        /// <summary>
        /// MaxResults limits the returned table, and MatchedResultsCount reports the full match
        /// count through an out parameter. WhereClause and OrderBy are sent as raw strings.
        /// </summary>
        [OperationContract]
        ALRIDEX.Accelerator.Search.VaultSearchDS.MinimalSearchVaultDataTable GetMinimalVaultSearchesDS( int CaseID, int SearchID, int MaxResults, string WhereClause, string OrderBy, out int MatchedResultsCount);

        [OperationContract]
        bool DepartmentInPartition( int caseID );

        /// <summary>
        /// Bulk operations take an int array of search IDs; Pause and Resubmit below handle a
        /// single ID.
        /// </summary>
        [OperationContract]
        void BulkPause( int[] searchIDs );

        [OperationContract]
        void BulkResubmit( int[] searchIDs );

        [OperationContract]
        void Pause( int searchID );

        [OperationContract]
        void Resubmit( int searchID );

        /// <summary>
        /// Accept carries the mark, the user name to assign to, whether to accept global marks, and
        /// the case, all in one call.
        /// </summary>
        [OperationContract]
        void Accept(int searchID, int markingID, string assignTOUserName, bool acceptGlobalMarks, int caseID );

        [OperationContract]
        void BulkReject( int[] searchIDs );

        [OperationContract]
        void BulkAbandon(int[] searchIDs);

        [OperationContract]
        ALRIDEX.Accelerator.Application.PolicyDS GetPolicies(int caseID);
    }
}
