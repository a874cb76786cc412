/*
 * WCF contract for facts about the caller and the case: the caller's principal ID, administrator
 * status and customer type, plus a case's canned comments and whether it has assigned items.
 */
using System.ServiceModel;
using ALRIDEX.Accelerator.Configuration;
using ALRIDEX.Accelerator.Marking;

namespace ALRIDEX.Accelerator.Interfaces
{
    /// <summary>
    /// CustomerType is listed as a known type so that GetCustomerType can return it.
    /// </summary>
    [ServiceKnownType(typeof(CustomerType))]
    [ServiceContract(Namespace = "http://vendor.example/enterprisevault/accelerators")]
    public interface IRBO_Temp
    {
        [OperationContract]
        int GetPrincipalID();
        [OperationContract]
        bool IsAdministrator();
        [OperationContract]
        CustomerType GetCustomerType();
        [OperationContract]
        CannedCommentsDS GetCannedComments(int caseID);
        [OperationContract]
        bool HasAssignedItems(int caseID);
    }
}
