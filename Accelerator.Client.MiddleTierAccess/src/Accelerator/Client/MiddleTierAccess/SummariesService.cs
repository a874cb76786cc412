using System;
using System.Collections.Generic;
using System.Runtime.Remoting;
using System.Collections.ObjectModel;
using System.Data;

using ALRIDEX.Accelerator.Common;
using ALRIDEX.Accelerator.Configuration;
using ALRIDEX.Accelerator.Interfaces;
using ALRIDEX.Accelerator.Security;
using ALRIDEX.Accelerator.Interfaces.ClientEntities;
using ALRIDEX.Accelerator.Interfaces.TypedDatasets;


namespace Accelerator.Client.MiddleTierAccess
{
    /// <summary>
    /// Wrapper service class responsible for item summaries related activities
    /// </summary>
    public class SummariesService : MiddleTierAccessBase
    {
        /// <summary>
        /// Each access asks RBOClientInstance for the proxy again, so no proxy is cached in a field
        /// of this class.
        /// </summary>
        private static IRBO_ItemSummary itemRbo { get { return RBOClientInstance.GetRBO<IRBO_ItemSummary>("summaries"); } }
        private static IRBO_Cases caseRbo { get { return RBOClientInstance.GetRBO<IRBO_Cases>("cases"); } }
        /// <summary>
        /// Gets the review summaries found under a DEPARTMENT
        /// </summary>
        public static SummariesDS GetDepartmentReviewSummariesDS(CaseRole role, string filter, int maxcases, int numdays, string caseslist)
        {

            // Stays null if the remote call throws, so a caller gets null once HandleException
            // returns without throwing.
            SummariesDS items = null;
            try
            {
                items = itemRbo.GetSummariesForDepartment(role, filter, maxcases,numdays,caseslist);
                return items;
            }
            catch (Exception x)
            {
                HandleException(x);
            }
            return items;
        }

        /// <summary>
        /// Determines if a case has any items.
        /// </summary>
        /// <param name="role">Case role</param>
        /// <param name="CaseID">Case ID</param>
        public static bool HasItems(CaseRole role, Int32 CaseID)
        {
            // If HandleException does not rethrow, a failed call reads as "no items" rather than
            // as an error.
            try
            {
                return itemRbo.HasItems(role, CaseID);
            }
            catch (Exception x)
            {
                HandleException(x);
            }
            return false;
        }

       
        /// <summary>
        /// Gets search task summaries for the cases in CaseList from the last NumDays days, with
        /// each Status replaced by display text.
        /// </summary>
        public static TaskSummaryDS GetSearchSummariesDS(CaseRole role, int NumDays, string CaseList)
        {
            TaskSummaryDS dataTable = null;
            try
            {
                dataTable = itemRbo.GetSearchSummaries(role, NumDays, CaseList);
                // The rows are only rewritten when the server returned a dataset; a null result is
                // passed straight back.
                if (dataTable!=null)
                {
                    foreach (TaskSummaryDS.TaskSummariesRow row in dataTable.TaskSummaries.Rows)
                    {
                        //get the Friendly name for status
                        row.Status = SearchService.GetSearchStatusText((SearchStatus)row.StatusID, 
                            (SearchExtendedStatus)row.ExtendedStatus, row.Status);
                    }
                }
                    
                return dataTable;
            }
            catch (Exception x)
            {
                HandleException(x);
            }
            return dataTable;
        }

        /// <summary>
        /// Gets the DataSet for the export summaries found under a DEPARTMENT
        /// </summary>
        public static TaskSummaryDS GetExportSummariesDS(CaseRole role, int Type, int NumDays, string CaseList)
        {

            // Left null on failure, so callers must handle a null dataset when HandleException
            // swallows the error.
            TaskSummaryDS dataTable = null;
            try
            {
                dataTable = itemRbo.GetExportSummaries(role, Type, NumDays, CaseList);
                return dataTable;
            }
            catch (Exception x)
            {
                HandleException(x);
            }
            return dataTable;
        }
        /// <summary>
        /// For the reviewers page for the case, get the escalated summaries found under the case(Department reviewers page)
        /// for escalations summary grid
        /// </summary>
        /// <param name="CaseList">Case list</param>
        public static ObservableCollection<EscalationEntity> GetEscalations(string CaseList, int numDays)
        {
            // The server returns a single escalation entity; it is wrapped in a collection so the
            // grid can bind to it.
            EscalationEntity opds = null;
            // Created before the try so a failed call still returns an empty collection instead of
            // null.
            ObservableCollection<EscalationEntity> escalations = new ObservableCollection<EscalationEntity>();
            try
            {
                // The role is fixed to Review here, whatever the caller's own role is.
                opds = itemRbo.GetEscalations(CaseRole.Review, numDays, CaseList);
                // A null result from the server is still added, so the collection can hold one
                // null element.
                escalations.Add(opds);
                return escalations;
            }
            catch (Exception ex)
            {
                HandleException(ex);
            }
            return escalations;
        }

        /// <summary>
        /// Get the users with review permission in this case
        /// </summary>
        public static Principals GetDepartmentReviewers(int caseID)
        {
            //get the permission
            int permission = ProductMapping.GetFrom(Privileges.ReviewMessages, false);
            // Passes -1 as the second argument; unlike most methods here, this call has no
            // try/catch, so remote errors reach the caller unchanged.
            return caseRbo.GetUsersWithPermissionsInCase(caseID, -1,  permission);
        }

        /// <summary>
        /// Populates the "department reviewer" grid on the Department/Case Reviewers Page
        /// You can view the reviewers that have assigned, what they have marked or not, what are the percentage of items that  are escalated and questioned
        /// and the 
        /// last time they have done some action in the case.
        /// </summary>
        public static List<DepartmentReviewSummaryEntity> GetReviewersForCase(int CaseID)
        {
            // Read before the remote call so rows for the current principal can be skipped when
            // the exception filter applies.
            int currentID = PermissionsBase.PrincipalID;
            CustomerType CustType = MiddleTierAccessBase.CustomerType;

            bool exceptionFilter = false;
            // The exception filter is only considered for Compliance customers with the home page
            // exception menu switched on; for everyone else every reviewer row is kept.
            bool applyExceptionFilter = (CustType == CustomerType.Compliance)
                && AppConfig.ShowExceptionMenuOnHomePage;
            if (applyExceptionFilter)
            {
                //get case type
                CaseEntity entity = CaseService.GetCaseSummary(CaseID);

                // For an exception case the current user's own row is left out of the grid.
                exceptionFilter = entity.IsException;
            }

            //store the department review's summary.
            List<DepartmentReviewSummaryEntity> reviewers = new List<DepartmentReviewSummaryEntity>();
            // The case summary lookup above is outside this try, so a failure there is not routed
            // through HandleException.
            try
            {
                // The true and false flags are passed as they stand; ds is used without a null
                // check.
                ReviewersSummaryDS ds = itemRbo.GetReviewersSummariesForCase(CaseRole.Review, true, false, CaseID);
                foreach (ReviewersSummaryDS.ReviewersSummariesRow row in ds.ReviewersSummaries.Rows)
                {
                    // Equivalent to: keep the row unless filtering is on and the row belongs to
                    // the current user.
                    if (!exceptionFilter || (exceptionFilter && (currentID != row.ReviewerID)))
                    {
                        DepartmentReviewSummaryEntity entity = new DepartmentReviewSummaryEntity();
                        // UnReviewed, ItemsGreaterThanXDays and PercentComplete are always zero
                        // here; the row does not supply them.
                        entity.UnReviewed = 0;
                        entity.Pending = Convert.ToInt32(row.Pending);
                        entity.Reviewed = Convert.ToInt32(row.Reviewed);
                        entity.Questioned = Convert.ToInt32(row.Questioned);
                        // The escalated count comes from the row's NumItems column.
                        entity.Escalated = Convert.ToInt32(row.NumItems);
                        entity.LastActivity = row.LastActivity;
                        entity.ID = Convert.ToInt32(row.CaseID);
                        entity.Name = row.Name;
                        entity.ObjectType = ObjectType.Department;
                        entity.ReviewerID = Convert.ToInt32(row.ReviewerID);
                        entity.ItemsGreaterThanXDays = 0;
                        entity.CanReviewInDepartment = PermissionsBase.CanReviewMessages(entity.ID, -1);
                        entity.CanReviewEscalationsInDepartment = PermissionsBase.CanReviewEscalations(entity.ID, -1);
                        // Escalated items are not part of the total; e.g. Reviewed 5, Questioned 2
                        // and Pending 3 give TotalItems 10.
                        entity.TotalItems = entity.Reviewed + entity.Questioned + entity.Pending;
                        entity.PercentComplete = 0 * 100;
                        reviewers.Add(entity);
                    }
                }
            }
            catch (Exception ex)
            {
                HandleException(ex);
            }
            return reviewers;
        }

        /// <summary>
        /// Forwards the timeout to the remote call with no error handling, so remote failures reach
        /// the caller.
        /// </summary>
        public static CaseStatusCounts GetMarkStatusCounts(IList<int> caseIDs, TimeSpan timeout)
        {
            return itemRbo.GetMarkStatusCounts(caseIDs, timeout);
        }

        public static CaseStatusCounts GetEscalationStatusCounts(IList<int> caseIDs, TimeSpan timeout)
        {
            return itemRbo.GetEscalationStatusCounts(caseIDs, timeout);
        }

        public static SummaryMarksEntity GetReviewingStatuses()
        {
            return itemRbo.GetReviewingStatuses();
        }
    }
}
