/*
 * WCF contract for building and editing a search. A client creates or updates a search from a
 * SearchTransportEntity, parses single parts of its text for a given field, and turns term lists
 * plus hotword, category and target datasets into search text. It can also read back templates,
 * original criteria, retention categories and custom attributes. Six getters return tag strings
 * from the service, one for each kind of term.
 */
using System.Collections.Generic;
using System.ServiceModel;

namespace ALRIDEX.Accelerator.Interfaces
{
    /// <summary>
    /// The serializer needs these known types to carry concrete search parts and transport entities
    /// through this contract.
    /// </summary>
    [ServiceContract(Namespace = "http://vendor.example/enterprisevault/accelerators")]
    [ServiceKnownType(typeof(EmailAddressSearchPart))]
    [ServiceKnownType(typeof(SubjectContentSearchPart))]

    [ServiceKnownType(typeof(SearchTransportEntity))]
    [ServiceKnownType(typeof(SearchPart))]
    public interface IRBO_SearchTool2
    {
        /// <summary>
        /// CreateSearch returns an int, while UpdateSearch takes the same entity type and returns
        /// nothing.
        /// </summary>
        [OperationContract]       
        int CreateSearch(SearchTransportEntity criteria);
        [OperationContract]
        void UpdateSearch(SearchTransportEntity criteria);
        [OperationContract]
        SearchPart ParseSearchPart(SearchTransportEntity entity, string partText, FieldsToSearch field);
        /// <summary>
        /// The term list and all three datasets travel in one message, so each dataset is
        /// serialized in full on every call.
        /// </summary>
        [OperationContract]
        string GetSearchText(List<string> termList, ALRIDEX.Accelerator.Search.HotWordDS hotWordDS, ALRIDEX.Accelerator.Search.HotWordCategoryDS hotWordCategoryDS, ALRIDEX.Accelerator.AddressManager.TargetsAndTargetGroupsDS targetsDS);
        [OperationContract]
        SearchTransportEntity GetSearchTemplate(int CaseID, int searchID);
        /// <summary>
        /// adjustForCurrentMembership is passed to the service, which decides how current
        /// membership changes the criteria it returns.
        /// </summary>
        [OperationContract]
        ALRIDEX.Accelerator.Search.SearchCriteriaDS GetOriginalSearchCriteria( int searchID, bool adjustForCurrentMembership );
        [OperationContract]
        string GetTargetGroupTag();
        [OperationContract]
        string GetTargetTag();
        [OperationContract]
        string GetCustodianTag();
        [OperationContract]
        string GetCustodianGroupTag();
        [OperationContract]
        string GetHotwordTag();
        [OperationContract]
        string GetHotwordSetTag();
        [OperationContract]
        ALRIDEX.Accelerator.Search.RetentionCategoryOnOffDS GetRetentionCategories();
        [OperationContract]
        ALRIDEX.Accelerator.Search.CustomAttributeDS GetAllCustomAttributes();
    }
}
