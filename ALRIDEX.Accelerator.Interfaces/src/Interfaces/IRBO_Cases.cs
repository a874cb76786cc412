/*
 * WCF service contract for cases and folders, their vaults and vault stores, legal holds, status
 * and permissions. Cases are addressed by int IDs, and several list calls take a CaseRole and
 * FolderType to narrow what comes back. Unlike the other contracts here, its ServiceContract sets
 * no Namespace, so WCF's default namespace applies; adding one would change the contract's wire
 * names.
 */
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.ServiceModel;
using ALRIDEX.Accelerator.Application;
using ALRIDEX.Accelerator.Case;
using ALRIDEX.Accelerator.Security;
using ALRIDEX.Accelerator.Interfaces.Review;

namespace ALRIDEX.Accelerator.Interfaces
{
    [ServiceContract]
    public interface IRBO_Cases
    {
        [OperationContract]
        int GetSystemCase();

        [OperationContract]
        CaseEntity GetCase(CaseRole role, int caseID);

        [OperationContract]
        CaseEntity[] GetFolders();

        /// <summary>
        /// WCF can't expose overloads under one name, so each GetCases overload that syncs by USN
        /// gets its own operation Name. This one adds a CaseTypeFilter to the USN version below.
        /// </summary>
        [OperationContract(Name = "GetCasesOfTypeSinceUsn")]
        CaseEntity[] GetCases(CaseRole role, FolderType folderType, bool includeClosed, bool includeDeleted, CaseTypeFilter TypeFilter, long usn, long usnDeleted, out long newUsn, out long newUsnDeleted);

        /// <summary>
        /// Takes the caller's usn and usnDeleted and hands back newUsn and newUsnDeleted as out
        /// values, along with the case list.
        /// </summary>
        [OperationContract(Name = "GetCasesSinceUsn")]
        CaseEntity[] GetCases(CaseRole role, FolderType folderType, bool includeClosed, bool includeDeleted, long usn, long usnDeleted, out long newUsn, out long newUsnDeleted);

        [OperationContract]
        CaseEntity[] GetCases(CaseRole role, FolderType folderType);

        [OperationContract]
        int UpdateCase(CaseEntity caseObject, Dictionary<int, string> newAttributesList);

        [OperationContract]
        int CreateCase(CaseEntity caseObject);

        [OperationContract]
        int CreateFolder(CaseEntity caseObject);

        [OperationContract]
        ArrayList DeleteCases(int[] caseIDs);

        /// <summary>
        /// This overload takes case IDs mapped to JobStatus and is exposed under its own name for
        /// the same overload reason; both versions return a non-generic ArrayList.
        /// </summary>
        [OperationContract(Name = "DeleteCasesWithJobStatus")]
        ArrayList DeleteCases(Dictionary<int, JobStatus> cases);

        [OperationContract]
        void EnableLegalHolds(int[] caseIDs, string holdReason);

        [OperationContract]
        void DisableLegalHolds(int[] caseIDs);

        [OperationContract]
        CaseVaultStoreDS GetCaseVaultStores(int caseID);

        [OperationContract]
        MinimalVaultsDS GetVaults(int caseID, bool bCustomiseForCase);

        [OperationContract]
        void SynchroniseVaults(int caseID);

        [OperationContract]
        void RefreshVaults(int caseID);

        /// <summary>
        /// Without [OperationContract] this member is not part of the WCF contract, so remote
        /// clients can't call it; only in-process implementations and callers see it.
        /// </summary>
        IList<CaseEntity> GetAllCasesUserHasPermissionsIn();

        [OperationContract]
        AttributeDS GetAttributes();

        [OperationContract]
        void UpdateCaseStatus(int[] caseIDs, CaseStatus status);

        [OperationContract]
        void CloseCaseWithDisableAnalytics(Dictionary<int, JobStatus> cases, CaseStatus status);

        [OperationContract]
        Principals GetPrincipals();

        [OperationContract]
        DataSet GetTotalCounts(string CasesList);

        [OperationContract]
        void PromoteFolderToCase(int CaseID);

        [OperationContract]
        CaseUserPermissionsDS GetCaseUserPermissions();

        [OperationContract]
        VaultStoreDS GetApplicationVaultStores(int CaseID);

        /// <summary>
        /// Takes three USN arguments, one each for cases, application and details, alongside the
        /// matching include flags.
        /// </summary>
        [OperationContract]
        DataSet GetCasePermissionsForClient(bool includeAppPermissions, bool includeDetails, long casesUSN, long appUSN, long detailsUSN);

        [OperationContract]
        Principals GetUsersWithPermissionsInCase(int caseID, int proxyID, int privilege);

        [OperationContract]
        Principals GetDelegates();

        [OperationContract]
        CaseEntity[] GetCasesWhereCallerIsDelegateOf(int principalID, ReviewEscalationMode escalationMode, FolderType folderType);

        [OperationContract]
        void SaveArchives(int caseID, bool bCustomiseForCase, string changesList);

        [OperationContract]
        bool GetVaultsRestriction();

        [OperationContract]
        void UpdateVaultStores(string vaultStoreList, bool areVaultsRestricted);

        [OperationContract]
        EmployeeHistoryEntity[] GetEmployeeHistoryForCase(int caseID);

        [OperationContract]
        IList<CaseEntity> FolderCases(int parentCaseID, CaseStatus status, int excludeCaseID, bool returnHiddenFolder, int priv);

        [OperationContract]
        bool AreSearchableArchivesAvailable(int caseID, bool OnlySelected);
    }
}
