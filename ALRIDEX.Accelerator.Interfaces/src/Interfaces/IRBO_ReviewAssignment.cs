/*
 * Declares the service contract for assigning a case's review items to principals. It shows
 * current assignments, auto-assigns, balances and clears workloads for a list of principals, and
 * assigns or moves a number of items filtered by mark. It can also assign a whole item set.
 */
using System.Collections.Generic;
using System.ServiceModel;
using ALRIDEX.Accelerator.Case;

namespace ALRIDEX.Accelerator.Interfaces
{
    [ServiceContract(Namespace = "http://alvovio.com/enterprisevault/accelerators")]
    public interface IRBO_ReviewAssignment
    {
        [OperationContract]
        AssignmentDS GetAssignmentDetails(int caseID);

        /// <summary>
        /// Takes a list of principal IDs, so one call covers every reviewer in the list;
        /// BalanceWorkload and RemoveAllAssignedItems share this shape.
        /// </summary>
        [OperationContract]
        void AutoAssignItems(int caseID, List<int> principalIDs);

        [OperationContract]
        void BalanceWorkload(int caseID, List<int> principalIDs);

        [OperationContract]
        void RemoveAllAssignedItems(int caseID, List<int> principalIDs);

        [OperationContract]
        void AssignItemsByMark(int caseID, int principalID, AssignMarkFilter markType, int numItems);

        /// <summary>
        /// Moves up to numItems items of the given mark filter from one principal to another within
        /// the case.
        /// </summary>
        [OperationContract]
        void MoveAssignedItems(int caseID, int sourcePrincipalID, int targetPrincipalID, AssignMarkFilter markType, int numItems);

        [OperationContract]
        void AssignItemsByItemSet(int caseID, int itemSetID, int targetPrincipalID);
    }
}
