/*
 * Declares two WCF service contracts and a status enum for search setup. IRBO_Search returns
 * hotwords, hotword categories and department or employee data for a case, and runs a download of
 * an archives list in chunks. IRBO_SearchAttributes reads and saves custom search attributes as a
 * dataset. Both contracts use the same XML namespace, so clients and the service must agree on it
 * for messages to match.
 */
using System.ServiceModel;
using System.Data;
using System.Collections.Generic;

namespace ALRIDEX.Accelerator.Interfaces
{
    /// <summary>
    /// ServiceKnownType registers these search part and transport types with the serializer, so
    /// values of those concrete types can travel where the contract declares a base or wider type.
    /// </summary>
    [ServiceContract(Namespace = "http://vendor.example/enterprisevault/accelerators")]
    [ServiceKnownType(typeof(EmailAddressSearchPart))]
    [ServiceKnownType(typeof(SubjectContentSearchPart))]
    [ServiceKnownType(typeof(SearchTransportEntity))]
    [ServiceKnownType(typeof(SearchPart))]
   
    public interface IRBO_Search
    {
        [OperationContract]
        List<HotwordEntity> GetHotwordsInCase(int caseID);
        /// <summary>
        /// WCF needs a distinct operation name for each method, so this overload and the other
        /// DestCase variants carry an explicit Name; renaming one breaks clients bound to that
        /// name.
        /// </summary>
        [OperationContract(Name = "GetHotwordsInCaseWithDestCase")]
        List<HotwordEntity> GetHotwordsInCase(int caseID, int DestCaseID);
        [OperationContract]
        List<HotwordEntity> GetHotwordsGlobal();
        [OperationContract]
        List<HotwordCategoryEntity> GetHotwordsCategoriesInCase(int caseID);
        [OperationContract(Name = "GetHotwordsCategoriesInCaseWithDestCase")]
        List<HotwordCategoryEntity> GetHotwordsCategoriesInCase(int caseID, int DestCaseID);
        [OperationContract]
        List<HotwordCategoryEntity> GetHotwordsCategoriesGlobal();
        [OperationContract]
        TypedDatasets.AuthRecipDS GetDepartmentsForSearch(int caseID);
        [OperationContract(Name = "GetDepartmentsForSearchWithDestCase")]
        TypedDatasets.AuthRecipDS GetDepartmentsForSearch(int caseID, int DestCaseID);
        [OperationContract]
        TypedDatasets.AuthRecipDS GetDepartmentsForAppSearch();
        [OperationContract]
        TypedDatasets.AuthRecipDS GetEmployeesInDepartmentForSearch(int caseID);
        [OperationContract]
        int GetAddressOwnerIDFromExceptionCaseID(int exceptionCaseID);
        /// <summary>
        /// The three download operations work together. This one takes a search and returns
        /// totalRecords through an out parameter, the next returns one page of rows as a DataTable
        /// for a DownloadID by ChunkSize and ChunkNo, and the last removes the temporary download.
        /// For example, 250 records at a ChunkSize of 100 take three chunk requests.
        /// </summary>
        [OperationContract]
        int InitiateDownloadOfArchivesList(int searchId, string orderBy, out int totalRecords);
        [OperationContract]
        int FetchDownloadChunk(int DownloadID, int ChunkSize, int ChunkNo, out DataTable Values);
        [OperationContract]
        int DeleteTempDownload(int DownloadID);

    }

    [ServiceContract(Namespace = "http://vendor.example/enterprisevault/accelerators")]
    public interface IRBO_SearchAttributes
    {
        [OperationContract]
        ALRIDEX.Accelerator.Search.CustomAttributeDS GetSearchAttributes();

        [OperationContract]
        ALRIDEX.Accelerator.Search.CustomAttributeDS GetSearchAttributeTemplates();

        [OperationContract]
        void SaveSearchAttributes(ALRIDEX.Accelerator.Search.CustomAttributeDS attributes);

    }
    /// <summary>
    /// In-flight and success codes sit at 1000 to 1002 and failure codes start at 1010, which
    /// leaves a gap between the two groups.
    /// </summary>
    public enum IngestionStatus
    {
        ItemYetToBeProcessed = 1000,
        ItemPickedUpForProcessing = 1001,
        ItemProcessedSuccessfully = 1002,
        ItemProcessingFailed = 1010,
        ItemProcessingFailedPermanently = 1011,
        ItemMaxRetriesExceededFailure = 1012
    }
}
