/*
 * Declares the remote service contract for looking up custodians and custodian groups for a case,
 * along with the attribute definitions and values used to filter them. Most queries take an
 * optional start and end date as nullable DateTime, so a caller can pass null to leave either side
 * of the range open. Custodian lists come back as TargetsAndTargetGroupsDS and attribute data as
 * CustodianAndCustodianGroupsDS.
 */
using System.ServiceModel;

using ALRIDEX.Accelerator.AddressManager;

namespace ALRIDEX.Accelerator.Interfaces
{
    /// <summary>
    /// The contract namespace is part of every operation's wire identity, so changing it breaks
    /// clients built against the current value.
    /// </summary>
    [ServiceContract(Namespace = "http://alvovio.com/enterprisevault/accelerators")]
    public interface IRBO_CustodianManager
    {
        [OperationContract]
        bool IsCustodianManagerAvailable();
        [OperationContract]
        TargetsAndTargetGroupsDS CustodianGroups(int CaseID, System.Nullable<System.DateTime> StartDate, System.Nullable<System.DateTime> EndDate, string nameFilter);
        /// <summary>
        /// The two out parameters are serialized into the reply and returned to the client
        /// alongside the dataset.
        /// </summary>
        [OperationContract]
        TargetsAndTargetGroupsDS Custodians(int CaseID, System.Nullable<System.DateTime> StartDate, System.Nullable<System.DateTime> EndDate, string nameFilter, int maxResults, out bool resultsTruncated, out int matchedResultsCount);
        [OperationContract]
        CustodianAndCustodianGroupsDS AttributeDefinitions(int CaseID,  System.Nullable<System.DateTime> StartDate, System.Nullable<System.DateTime> EndDate);
        [OperationContract]
        CustodianAndCustodianGroupsDS AttributeValues(int CaseID, int AttributeDefinitionID,  System.Nullable<System.DateTime> StartDate, System.Nullable<System.DateTime> EndDate);
        [OperationContract]
        TargetsAndTargetGroupsDS CustodiansByAttribute(int CaseID, int AttributeDefinitionID, System.Nullable<System.DateTime> StartDate, System.Nullable<System.DateTime> EndDate, string nameFilter, string attributeValueFilter, int maxResults, out bool resultsTruncated, out int matchedResultsCount);
        /// <summary>
        /// Custodians and groups arrive as a single XML string rather than a typed list, so the
        /// caller must produce the XML shape the service parses.
        /// </summary>
        [OperationContract]
        TargetsAndTargetGroupsDS FindUsingDisplayNames(int CaseID, System.Nullable<System.DateTime> StartDate, System.Nullable<System.DateTime> EndDate, string custodiansAndGroupsXML);
        [OperationContract]
        string CustodianManagerURL();
        [OperationContract]
        bool IsCustodianManagerAdmin();
    }
}
