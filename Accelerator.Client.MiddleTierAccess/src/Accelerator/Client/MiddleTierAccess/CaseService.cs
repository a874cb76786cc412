/*
 * Client-side static access to case data: it forwards calls to server objects fetched by name from
 * RBOClientInstance ("cases", "notifications", "ExportProduction") and keeps a process-wide
 * CasesCache of case summaries. Case lookups and GetCasesSummary read that cache, while the
 * GetCasesFromServer and GetFoldersFromServer methods ask the server directly. The methods that
 * create, save, promote, delete, hold, release or change the status of cases call UpdateCache
 * after the server call succeeds, which reloads the cache and then PermissionsBase. Most methods
 * catch exceptions, pass them to HandleException and, if that returns, hand back a default such as
 * an empty collection, null, -1, false or "". The analytics methods build NotificationMessage
 * objects whose job status depends on the Job_Type.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using Accelerator.Client.Common;
using Accelerator.Client.Entities;
using ALRIDEX.Accelerator.Interfaces;
using ALRIDEX.Accelerator.Security;
using ALRIDEX.Accelerator.Case;
using ALRIDEX.Accelerator.Configuration;
using ALRIDEX.Accelerator.Interfaces.Review;
using ALRIDEX.Accelerator.LegalHold;
using ALRIDEX.Accelerator.Common;
using ALRIDEX.Accelerator.Application;
using ALRIDEX.Accelerator.Production;
using System.Text;
using System.Linq;

namespace Accelerator.Client.MiddleTierAccess
{
    /// <summary>
    /// All members are static, so the cache and the system case ID below are shared by every caller
    /// in the process.
    /// </summary>
    public class CaseService : MiddleTierAccessBase
    {
        /// <summary>
        /// Read by GetCaseSummary and GetCasesSummary. UpdateCache refreshes it, and
        /// ClearCacheForTestPurposes replaces it with a new instance.
        /// </summary>
        private static CasesCache sm_casesCache = new CasesCache();
        /// <summary>
        /// -1 means not fetched yet. GetSystemCase stores the server's answer here on its first
        /// successful call and returns the stored value afterwards. A server answer of -1 would
        /// leave it looking unfetched, so the server would be asked on every call.
        /// </summary>
        private static int sm_systemCase = -1;

        /// <summary>
        /// Fetches the cases business object by name on every access. Nothing keeps the reference,
        /// so each use goes through RBOClientInstance.GetRBO again.
        /// </summary>
        private static IRBO_Cases caseRbo
        {
            get
            {
                return RBOClientInstance.GetRBO<IRBO_Cases>("cases");
            }
        }

        public static int GetSystemCase()
        {
            try
            {
                // If the server call throws and HandleException returns, the field stays -1 and
                // the next call tries again.
                if (sm_systemCase == -1)
                {
                    sm_systemCase = caseRbo.GetSystemCase();
                }
            }
            catch (Exception ex)
            {
                HandleException(ex);
            }

            return sm_systemCase;
        }

        public static List<EmployeeHistoryEntity> GetEmployeeHistory(int caseID)
        {
            // The list starts empty, so a failed call yields an empty list rather than null when
            // HandleException returns.
            List<EmployeeHistoryEntity> employeeHistory = new List<EmployeeHistoryEntity>();
            try
            {
                // The server's result is copied into a new list. A null result makes the List
                // constructor throw ArgumentNullException, which is handled like a server failure.
                employeeHistory = new List<EmployeeHistoryEntity>(caseRbo.GetEmployeeHistoryForCase(caseID));
            }
            catch (Exception ex)
            {
                HandleException(ex);
            }

            return employeeHistory;
        }

        /// <summary>
        /// Unlike most methods here it has no try/catch, so any exception from the server reaches
        /// the caller.
        /// </summary>
        public static DataSet GetTotalCounts(string CaseList)
        {
            return caseRbo.GetTotalCounts(CaseList);
        }

        public static void PromoteFolderToCase(int CaseID)
        {
            // The server call comes first. If it throws, the cache is not refreshed and the
            // exception reaches the caller.
            caseRbo.PromoteFolderToCase(CaseID);
            UpdateCache();
        }

        public static Principals GetPrincipals()
        {
            Principals l_principals = new Principals();
            try
            {
                // Fetches the same business object as the caseRbo property, just without going
                // through it.
                IRBO_Cases objCase = RBOClientInstance.GetRBO<IRBO_Cases>("cases");
                l_principals = objCase.GetPrincipals();
            }
            catch (Exception ex)
            {
                HandleException(ex);
            }

            return l_principals;
        }

        /// <summary>
        /// Passes 0 for both usn and usnDeleted and discards the new values the server returns.
        /// </summary>
        public static CaseCollection GetCasesFromServer(
            CaseRole role, 
            FolderType folder, 
            bool includeClosed, 
            bool includeDeleted)
        {
            long newUsn;
            long newUsnDeleted;
            return GetCasesFromServer(role, folder, includeClosed, includeDeleted, 0, out newUsn, 0, out newUsnDeleted);
        }

        /// <summary>
        /// Shortest form: closed and deleted cases are left out, and the call chain ends in the
        /// server call with CaseTypeFilter.All.
        /// </summary>
        public static CaseCollection GetCasesFromServer(
            CaseRole role, FolderType folder)
        {
            return GetCasesFromServer(role, folder, false, false);
        }

        /// <summary>
        /// Adds CaseTypeFilter.All and forwards. Callers pass usn and usnDeleted in and get newUsn
        /// and newUsnDeleted back from the server.
        /// </summary>
        public static CaseCollection GetCasesFromServer(
            CaseRole role, 
            FolderType folder, 
            bool includeClosed,
            bool includeDeleted,
            long usn, 
            out long newUsn,
            long usnDeleted,
            out long newUsnDeleted)
        {
            return GetCasesFromServer(role, folder, includeClosed, includeDeleted, CaseTypeFilter.All, usn, out newUsn, usnDeleted, out newUsnDeleted);
        }

        public static CaseCollection GetCasesFromServer(
            CaseRole role, 
            FolderType folder, 
            bool includeClosed,
            bool includeDeleted,
            CaseTypeFilter TypeFilter,
            long usn,
            out long newUsn,
            long usnDeleted,
            out long newUsnDeleted)
        {
            // The out values start as the inputs. If the server call fails and HandleException
            // returns, the caller gets back the numbers it passed in along with an empty
            // collection.
            newUsn = usn;
            newUsnDeleted = usnDeleted;
            CaseCollection cases = new CaseCollection();
            try
            {
                IRBO_Cases objCase = RBOClientInstance.GetRBO<IRBO_Cases>("cases");

                CaseEntity[] caseList = null;

                // Unlike GetCasesSummary, this reads the server and neither reads nor updates the
                // cache. The server fills the two out parameters.
                caseList = objCase.GetCases(
                    role, folder, includeClosed, includeDeleted, TypeFilter, usn, usnDeleted, out newUsn, out newUsnDeleted);

                // A null array from the server throws here and is handled like a failed call, so
                // cases stays empty.
                foreach (CaseEntity caseRecord in caseList)
                {
                    cases.Add(caseRecord);
                }
            }
            catch (Exception ex)
            {
                HandleException(ex);
            }

            return cases;
        }

        public static CaseCollection GetFoldersFromServer(
            CaseRole role,
            FolderType folder,
            bool includeClosed,
            bool includeDeleted,
            CaseTypeFilter TypeFilter,
            long usn,
            out long newUsn,
            long usnDeleted,
            out long newUsnDeleted)
        {
            newUsn = usn;
            newUsnDeleted = usnDeleted;
            // Reads the folders from the server on each call, not from the cache. For Compliance
            // customers it may make one more server call per folder whose parent is not cached.
            CaseCollection folders = new CaseCollection();
            try
            {
                IRBO_Cases objCase = RBOClientInstance.GetRBO<IRBO_Cases>("cases");

                CaseEntity[] folderList = null;

                folderList = objCase.GetFolders();

                // For Compliance customers, a folder is left out only when its parent is an exception
                // whose status is Active. Other customers get every folder.
                if (CustomerType == CustomerType.Compliance)
                {
                    foreach (CaseEntity caseRecord in folderList)
                    {
                        CaseEntity parentCase;
                        // The parent is looked up in the cache first, and only a cache miss costs
                        // a server call through GetCaseDetails.
                        parentCase = GetCaseSummary(caseRecord.ParentID);
                        if (parentCase == null)
                            //We dont have access to parent case,we try and get parent case seperate
                            parentCase = GetCaseDetails(caseRecord.ParentID, CaseRole.Any);
                        // Example: a folder under an exception case whose ExceptionStatusID is
                        // Active is dropped. A folder under an exception with another status,
                        // under a non-exception case, or whose parent lookup returns null is kept.
                        if (parentCase == null ||
                            !parentCase.IsException ||
                            (parentCase.IsException && parentCase.ExceptionStatusID != ExceptionStatusEnum.Active))
                        {
                            folders.Add(caseRecord);
                        }
                    }
                }
                else
                {
                    // now add each Case into the collection to return
                    foreach (CaseEntity caseRecord in folderList)
                    {
                        folders.Add(caseRecord);
                    }
                }

            }
            catch (Exception ex)
            {
                HandleException(ex);
            }

            return folders;
        }

        /// <summary>
        /// Reads only the cache. Callers here treat a null result as a case that is not in the
        /// cache.
        /// </summary>
        public static CaseEntity GetCaseSummary(int caseID)
        {
            return sm_casesCache.Get(caseID);
        }

        /// <summary>
        /// Used by both DeleteCases overloads with the IDs the server reports as deleted. Those IDs
        /// are removed before the full reload and the permission refresh.
        /// </summary>
        public static void UpdateCache(int[] deletedCasesArray)
        {
            sm_casesCache.RemoveCasesFromCache(deletedCasesArray);
            UpdateCache();
        }

        /// <summary>
        /// The permission refresh follows the cache reload, and GetCasesSummary reads both. There
        /// is no try/catch, so failures reach callers; only PromoteFolderToCase and the
        /// two-argument SendCommandMessage call it outside their own try block.
        /// </summary>
        public static void UpdateCache()
        {
            sm_casesCache.UpdateCacheFromServer();      
            PermissionsBase.Refresh();

        }

        public static CaseCollection GetCasesSummary(
            CaseRole role,
            FolderType folderType,
            bool includeClosed,
            bool includeDeleted,
            CaseTypeFilter typeFilter)
        {
            // Passes -1 as proxyID. In the reviewer check of the overload below, -1 makes the code
            // use PermissionsBase.PrincipalID.
            return GetCasesSummary(-1, role, folderType, includeClosed, includeDeleted, typeFilter);
        }

        public static CaseCollection GetCasesSummary(
            int proxyID,
            CaseRole role,
            FolderType folderType,
            bool includeClosed,
            bool includeDeleted,
            CaseTypeFilter typeFilter)
        {

            // Only the cached summaries are filtered, and no server call is made for the cases
            // themselves, so results stay stale until UpdateCache runs. Server calls still happen
            // for Compliance folder parents missing from the cache.
            IList<CaseEntity> caseList = sm_casesCache.GetAll();
            CaseCollection cases = new CaseCollection();
            // The using block disposes the timer when the filtering loop ends.
            using (TraceTimer timer = new TraceTimer("GetCasesBasic - retrieving cached cases that match filter"))
            {
               
                foreach (CaseEntity candidateCase in caseList)
                {
                    // Each filter below runs only while addCase is still true, so a case is kept
                    // only if it passes every step. The initial true is overwritten at once by the
                    // role test.
                    bool addCase = true;
                    // If the user has reviewer rights for the case, or is a normal case (if role is end user) then check the folder input for a match
                    addCase =
                        (role == CaseRole.Review && PermissionsBase.CanReviewMessages(candidateCase.ID, proxyID)) ||
                        (role == CaseRole.EscalationReview && PermissionsBase.CanReviewEscalations(candidateCase.ID, proxyID)) ||
                        (role == CaseRole.Admin && PermissionsBase.HasAdminRoles(candidateCase.ID, proxyID)) ||
                        (role == CaseRole.Any || role == CaseRole.None);

                    if (addCase)
                    {
                        // FolderType.Undefined matches any folder type. Otherwise the case's
                        // FolderType must equal the one requested.
                        addCase = (folderType == FolderType.Undefined || folderType == candidateCase.FolderType);
                    }

                    // Do a special handling for Exceptions folder
                    if(addCase && folderType == FolderType.Folder && CustomerType == CustomerType.Compliance)
                    {
                        // Check the status of its parent and leave it out if it is Active.
                        CaseEntity parentCase;
                        // Unlike GetFoldersFromServer, this check runs only when the caller asks
                        // for FolderType.Folder. A request with Undefined keeps folders whose
                        // parent is an Active exception.
                        parentCase = GetCaseSummary(candidateCase.ParentID);
                        if (parentCase == null)
                            //We dont have access to parent case,we try and get parent case seperate
                            parentCase = GetCaseDetails(candidateCase.ParentID, CaseRole.Any);

                        // A parent that cannot be found keeps the folder, as in
                        // GetFoldersFromServer.
                        if (parentCase != null &&
                            parentCase.IsException &&
                            parentCase.ExceptionStatusID == ExceptionStatusEnum.Active)
                        {
                            addCase = false;
                        }
                    }

                    // With includeClosed false, cases in CaseStatus.Close are dropped; with
                    // includeDeleted false, the next step drops CaseStatus.Deleted. Example:
                    // includeClosed true and includeDeleted false keep open and closed cases but
                    // not deleted ones.
                    if (addCase && !includeClosed)
                        addCase = (candidateCase.CaseStatus != CaseStatus.Close);

                    if (addCase && !includeDeleted)
                        addCase = (candidateCase.CaseStatus != CaseStatus.Deleted);

                    // Exceptions keeps only exception cases, CaseDepartments keeps only non-exceptions, and
                    // All keeps both.
                    if (addCase)
                        addCase = typeFilter == CaseTypeFilter.All ||
                                     (typeFilter == CaseTypeFilter.Exceptions &&
                                      candidateCase.IsException) ||
                                     (typeFilter == CaseTypeFilter.CaseDepartments &&
                                      !candidateCase.IsException);
                    if (addCase)
                    {
                        // For reviewers, leave out the exceptions that are assigned to the principal.
                        if (role == CaseRole.Review || role == CaseRole.EscalationReview)
                        {
                            if (candidateCase.IsException)
                            {
                                // Example: with proxyID 42, principalID is 42 and an exception
                                // case whose EmployeeExceptionPrincipalID is 42 is dropped. With
                                // -1, the signed-in principal's own exceptions are dropped
                                // instead.
                                int principalID = proxyID == -1
                                                      ? PermissionsBase.PrincipalID
                                                      : proxyID;
                                addCase = candidateCase.EmployeeExceptionPrincipalID !=
                                          principalID;
                            }

                        }
                    }

                    if (addCase)
                    {
                        // Cases keep the order of the list returned by the cache's GetAll.
                        cases.Add(candidateCase);
                    }
                }
            }

            return cases;
        }

        /// <summary>
        /// Return all cases that role:principalID is a Delegate of
        /// </summary>
        /// <param name="principalID"></param>
        /// <param name="escalationMode"></param>
        /// <param name="folderType"></param>
        /// <returns></returns>
        public static CaseCollection GetCasesWhereCallerIsDelegateOf(
            int principalID,
            ReviewEscalationMode escalationMode,
            FolderType folderType)
        {

            // Unlike the other listing methods here, this stays null, not empty, when the call
            // fails and HandleException returns.
            CaseCollection cases = null;
            try
            {
                CaseEntity[] caseList = 
                    caseRbo.GetCasesWhereCallerIsDelegateOf(principalID, escalationMode, folderType);
                cases = new CaseCollection(caseList);
            }
            catch (Exception ex)
            {
                HandleException(ex);
            }
            return cases;
        }

        public static void UpdateCaseStatus(CaseCollection caseList, CaseStatus status)
        {
            // IDs are collected first so the status change reaches the server in one call for the
            // whole list.
            List<int> caseIDs = new List<int>();
            try
            {
                IRBO_Cases objCase = RBOClientInstance.GetRBO<IRBO_Cases>("cases");
                foreach (CaseEntity item in caseList)
                {
                    caseIDs.Add(item.ID);
                }
                objCase.UpdateCaseStatus(caseIDs.ToArray(), status);
                // The cache is refreshed only after the server accepts the change; a failure skips
                // the refresh.
                CaseService.UpdateCache();
            }
            catch (Exception ex)
            {
                HandleException(ex);
            }
        }

        public static void CloseCaseWithDisableAnalytics(CaseCollection caseList, CaseStatus status)
        {
            // Keyed by case ID, so a caseList holding the same case twice makes Dictionary.Add
            // throw ArgumentException. That exception goes to HandleException before the server is
            // called.
            Dictionary<int, JobStatus> cases = new Dictionary<int, JobStatus>();

            try
            {
                IRBO_Cases objCase = RBOClientInstance.GetRBO<IRBO_Cases>("cases");
                
                foreach (CaseEntity item in caseList)
                {
                    // Each case's current AnalyticsStatusID is sent to the server together with
                    // its ID.
                    cases.Add(item.ID, item.AnalyticsStatusID);
                }

                objCase.CloseCaseWithDisableAnalytics(cases, status);
                CaseService.UpdateCache();
            }
            catch (Exception ex)
            {
                HandleException(ex);
            }
        }

        public static void SendCommandMessage(CaseEntity Entity, Job_Type Type)
        {
            // This overload always uses Option.KeepAll and then reloads the cache. The
            // three-argument overload does not reload the cache.
            SendCommandMessage(Entity, Type, Option.KeepAll);
            // This reload is outside any try block. Its failures reach the caller, while failures
            // of the send itself go to HandleException.
            CaseService.UpdateCache();
        }

        public static void SendCommandMessage(CaseEntity Entity, Job_Type Type, Option Option)
        {
            try
            {
                // The fields shared by every command are set first. The switch then adds the job
                // status that matches the command.
                NotificationMessage message = new NotificationMessage();
                IRBO_Notifications objNotification = RBOClientInstance.GetRBO<IRBO_Notifications>("notifications");

                message.CaseID = Entity.ID;
                message.ActionType = (int)ActionType.Command;
                message.JobStatusText = "";
                message.JobType = (int)Type;
                
                // Only the four analytics job types send anything; any other Job_Type builds the
                // message and returns without sending. Example: PauseAnalytics sends
                // JobStatus.PausingAnalytics, and only DisableAnalytics also carries the Option
                // value.
                switch (Type)
                {
                    case Job_Type.EnableAnalytics:
                        message.JobStatus = (int)JobStatus.EnablingAnalytics;
                        objNotification.SendNotification(message);
                        break;
                    case Job_Type.DisableAnalytics:
                        message.JobStatus = (int)JobStatus.DisablingAnalytics;
                        message.Option = (int)Option;
                        objNotification.SendNotification(message);
                        break;
                    case Job_Type.PauseAnalytics:
                        message.JobStatus = (int)JobStatus.PausingAnalytics;
                        objNotification.SendNotification(message);
                        break;
                    case Job_Type.ResumeAnalytics:
                        message.JobStatus = (int)JobStatus.ResumingAnalytics;
                        objNotification.SendNotification(message);
                        break;
                }
            }
            catch (Exception ex)
            {
                HandleException(ex);
            }
        }

        public static void SendOperationMessage(CaseEntity Entity, Job_Type Type, string xmlMessage)
        {
            // There is no try/catch, so failures from GetRBO, the analytics state lookup or the
            // send reach the caller.
            NotificationMessage message = new NotificationMessage();
            IRBO_Notifications objNotification = RBOClientInstance.GetRBO<IRBO_Notifications>("notifications");

            message.CaseID = Entity.ID;
            message.ActionType = (int)ActionType.Operation;
            message.JobStatusText = string.Empty;
            message.JobType = (int)Type;
            message.Message = xmlMessage;

            // Current Analytics status
            AnalyticsStateEntity state = AnalyticsService.GetAnalyticsState(Entity);
            // With no analytics state, JobStatus keeps whatever value a new NotificationMessage
            // holds.
            if (state != null)
                message.JobStatus = (int)state.Status;

            // Only AddItems (a folder promoted or indexed) and RunRuleEngine (the case's rules run
            // again) are sent; other job types are dropped without a notification.
            switch (Type)
            {
                case Job_Type.AddItems:
                case Job_Type.RunRuleEngine:
                    objNotification.SendNotification(message);
                    break;
            }
        }

        public static string GetCaseName(int caseID)
        {
            try
            {
                // Returns "" both when the case is not cached and when the lookup throws and
                // HandleException returns; callers cannot tell these apart.
                CaseEntity caseSummary = GetCaseSummary(caseID);
                if (caseSummary != null)
                    return caseSummary.Name;
            }
            catch (Exception ex)
            {
                HandleException(ex);
            }

            return "";
        }

        public static CaseEntity GetCaseDetails(int caseID, CaseRole role)
        {
            // Starts from a new CaseEntity, so if GetRBO or GetCase throws and HandleException
            // returns, the caller gets that entity and not null. Null comes back only when the
            // server itself returns null.
            CaseEntity theCase = new CaseEntity();

            try
            {
                theCase = caseRbo.GetCase(role, caseID);
            }
            catch (Exception ex)
            {
                HandleException(ex);
            }

            return theCase;
        }

        public static CaseEntity GetCaseDetails(int caseID)
        {
            // Defaults to CaseRole.Admin, while the folder filters above ask with CaseRole.Any.
            return GetCaseDetails(caseID, CaseRole.Admin);
        }

        public static AttributeDS GetAttributes()
        {
            // Stays null when the server call fails and HandleException returns.
            AttributeDS attributes = null;

            try
            {
                attributes = caseRbo.GetAttributes();
            }
            catch (Exception ex)
            {
                HandleException(ex);
            }

            return attributes;
        }

        public static int SaveCase(CaseEntity caseToSave, Dictionary<int, string> newAttributesList)
        {
            // -1 is returned when the save fails and HandleException returns. On success, the
            // server's return value is passed back after the cache refresh.
            int caseID = -1;

            try
            {
                caseID = caseRbo.UpdateCase(caseToSave, newAttributesList);
                CaseService.UpdateCache();
            }
            catch (Exception ex)
            {
                HandleException(ex);
            }

            return caseID;
        }

        public static int CreateCase(CaseEntity caseToCreate)
        {
            int caseID = -1;

            try
            {
                // The cache refresh runs only after the server has created the case, so a new case
                // shows in GetCasesSummary only after this succeeds.
                caseID = caseRbo.CreateCase(caseToCreate);
                CaseService.UpdateCache();
            }
            catch (Exception ex)
            {
                HandleException(ex);
            }

            return caseID;
        }

        public static int CreateFolder(CaseEntity caseToCreate)
        {
            int caseID = -1;

            try
            {
                // Same flow as CreateCase, but through the server's CreateFolder call.
                caseID = caseRbo.CreateFolder(caseToCreate);
                CaseService.UpdateCache();
            }
            catch (Exception ex)
            {
                HandleException(ex);
            }

            return caseID;
        }

        public static void DeleteCases(List<int> caseIDs)
        {
            try
            {
                // An empty list skips both the server call and the cache refresh.
                if (caseIDs.Count > 0)
                {
                    // The server returns the IDs it actually deleted in an ArrayList. CopyTo into
                    // an int array needs every element to be a boxed int, or it throws and the
                    // exception goes to HandleException. Only these IDs are removed from the
                    // cache.
                    ArrayList deletedCases = caseRbo.DeleteCases(caseIDs.ToArray());
                    int[] deletedCasesArray = new int[deletedCases.Count];
                    deletedCases.CopyTo(deletedCasesArray);
                    UpdateCache(deletedCasesArray);
                }
            }
            catch (Exception ex)
            {
                HandleException(ex);
            }
        }

        /// <summary>
        /// Same flow as the list overload, but each case's JobStatus is sent to the server with its
        /// ID.
        /// </summary>
        public static void DeleteCases(Dictionary<int, JobStatus> cases)
        {
            try
            {
                if (cases.Count > 0)
                {
                    ArrayList deletedCases = caseRbo.DeleteCases(cases);
                    int[] deletedCasesArray = new int[deletedCases.Count];
                    deletedCases.CopyTo(deletedCasesArray);
                    UpdateCache(deletedCasesArray);
                }
            }
            catch (Exception ex)
            {
                HandleException(ex);
            }
        }

        public static void SynchroniseArchives(int CaseID)
        {
            try
            {
                // Forwards to the server's SynchroniseVaults; the cache is not refreshed
                // afterwards.
                caseRbo.SynchroniseVaults(CaseID);                
            }
            catch (Exception ex)
            {
                HandleException(ex);
            }
        }

        public static bool AreSearchableArchivesAvailable(int caseID)
        {
            // Defaults OnlySelected to true.
            return AreSearchableArchivesAvailable(caseID, true);
        }

        public static bool AreSearchableArchivesAvailable(int caseID, bool OnlySelected)
        {
            // Stays false when the call fails and HandleException returns.
            bool areSelectedArchivesAvailable = false;

            try
            {
                areSelectedArchivesAvailable = caseRbo.AreSearchableArchivesAvailable(caseID, OnlySelected);
            }
            catch (Exception ex)
            {
                HandleException(ex);
            }

            return areSelectedArchivesAvailable;
        }

        public static List<VaultEntity> GetVaults(int caseID, bool bCustomiseForCase)
        {
            // The list starts empty, so a null data set or a failed call yields an empty list.
            List<VaultEntity> Vaults = new List<VaultEntity>();

            try
            {
                // Get a list of Vault objects that indicate whether the Vault is Enabled/Disabled for the Case and its VaultStore.
                MinimalVaultsDS Data = caseRbo.GetVaults(caseID, bCustomiseForCase);

                if (Data != null)
                {
                    VaultEntity Vault;
                    // Each VaultRow is copied field by field into a VaultEntity, keeping the order
                    // of the rows.
                    foreach (MinimalVaultsDS.VaultRow Row in Data.Vault.Rows)
                    {
                        Vault = new VaultEntity();
                        Vault.Include = Row.Include;
                        Vault.VaultID = Row.VaultID;
                        Vault.VaultStoreID = Row.VaultStoreID;
                        Vault.TypeID = Row.Type;
                        Vault.AlridexVaultName = Row.ALRIDEXVaultName;

                        Vaults.Add(Vault);
                    }
                }
                
            }
            catch (Exception ex)
            {
                HandleException(ex);
            }

            return Vaults;
        }

        public static MinimalVaultsDS.VaultDataTable GetVaultsDT(int caseID, bool bCustomiseForCase)
        {
            try
            {
                // Returns the data table itself instead of entities. A null data set makes the
                // Vault access throw, which is handled like a failed call and returns null.
                MinimalVaultsDS Vaults = caseRbo.GetVaults(caseID, bCustomiseForCase);
                return Vaults.Vault;
            }
            catch (Exception ex)
            {
                HandleException(ex);
            }
            return null;
        }

        public static void PlaceHolds(List<int> caseIDs, string holdReason)
        {
            try
            {
                // Every ID goes to the server in one EnableLegalHolds call with the same reason,
                // and then the cache and permissions are refreshed.
                caseRbo.EnableLegalHolds(caseIDs.ToArray(), holdReason);
                UpdateCache();
            }
            catch (Exception ex)
            {
                HandleException(ex);
            }
        }

        public static void RefreshArchives(int caseID)
        {
            try
            {
                // Forwards to the server's RefreshVaults; the cache is not refreshed.
                caseRbo.RefreshVaults(caseID);
            }
            catch (Exception ex)
            {
                HandleException(ex);
            }            
        }

        public static void SaveArchives(string changesList, int caseID, bool bCustomiseForCase)
        {
            try
            {
                // The argument order differs from this method's: the server call takes caseID and
                // bCustomiseForCase before changesList.
                caseRbo.SaveArchives(caseID, bCustomiseForCase, changesList);
            }
            catch (Exception ex)
            {
                HandleException(ex);
            }
        }

        public static void SaveVaultStores(string vaultStoreList, bool areVaultsRestricted)
        {
            try
            {                
                caseRbo.UpdateVaultStores(vaultStoreList, areVaultsRestricted);
            }
            catch (Exception ex)
            {
                HandleException(ex);
            }
        }

        public static bool GetVaultsRestriction()
        {
            bool vaultsRestricted = false;

            try
            {
                // Returns false on failure, the same value as no restriction.
                vaultsRestricted = caseRbo.GetVaultsRestriction();
            }
            catch (Exception ex)
            {
                HandleException(ex);
            }

            return vaultsRestricted;
        }

        public static void ReleaseHolds(List<int> caseIDs)
        {
            try
            {
                // Counterpart of PlaceHolds. It takes no reason and also refreshes the cache
                // afterwards.
                caseRbo.DisableLegalHolds(caseIDs.ToArray());
                UpdateCache();
            }
            catch (Exception ex)
            {
                HandleException(ex);
            }
        }

        public static Dictionary<LegalHoldState, string> GetLegalHoldStates()
        {
            // Built fresh on each call, with display text from MiddleTierRes for the two
            // LegalHoldState values.
            Dictionary<LegalHoldState, string> list =
                new Dictionary<LegalHoldState, string>();

            list.Add(LegalHoldState.Enabled, MiddleTierRes.Get("LegalHoldState_Enabled"));
            list.Add(LegalHoldState.Disabled, MiddleTierRes.Get("LegalHoldState_Disabled"));

            return list;
        }

        public static Dictionary<CaseStatus, string> GetCaseStatuses()
        {
            // Only Open and Close get entries; CaseStatus.Deleted, which the filters above use,
            // has none.
            Dictionary<CaseStatus, string> list =
                new Dictionary<CaseStatus, string>();

            list.Add(CaseStatus.Close, MiddleTierRes.Get("CaseStatus_Close"));
            list.Add(CaseStatus.Open, MiddleTierRes.Get("CaseStatus_Open"));

            return list;
        }

        public static Dictionary<JobStatus, string> AnalyticsStatuses()
        {
            // Ten JobStatus values each map to a resource whose key is the value's name after the
            // prefix JobStatus_.
            Dictionary<JobStatus, string> list = new Dictionary<JobStatus, string>();
            list.Add(JobStatus.None, MiddleTierRes.Get("JobStatus_None"));
            list.Add(JobStatus.EnablingAnalytics, MiddleTierRes.Get("JobStatus_EnablingAnalytics"));
            list.Add(JobStatus.AnalyticsEnabled, MiddleTierRes.Get("JobStatus_AnalyticsEnabled"));
            list.Add(JobStatus.PausingAnalytics, MiddleTierRes.Get("JobStatus_PausingAnalytics"));
            list.Add(JobStatus.AnalyticsPaused, MiddleTierRes.Get("JobStatus_AnalyticsPaused"));
            list.Add(JobStatus.ResumingAnalytics, MiddleTierRes.Get("JobStatus_ResumingAnalytics"));
            list.Add(JobStatus.DisablingAnalytics, MiddleTierRes.Get("JobStatus_DisablingAnalytics"));
            list.Add(JobStatus.AnalyticsDisabled, MiddleTierRes.Get("JobStatus_AnalyticsDisabled"));
            list.Add(JobStatus.DisableAnalyticsFailed, MiddleTierRes.Get("JobStatus_DisableAnalyticsFailed"));
            list.Add(JobStatus.AnalyticsIntialized, MiddleTierRes.Get("JobStatus_AnalyticsIntialized"));
            return list;
        }

        public static CaseVaultStoreDS GetCaseVaultStores(int caseid, bool newCase)
        {
            // Stays null when the server call fails and HandleException returns.
            CaseVaultStoreDS caseVaultStores = null;

            try
            {
                caseVaultStores = caseRbo.GetCaseVaultStores(caseid);
            }
            catch (Exception ex)
            {
                HandleException(ex);
            }

            return caseVaultStores;
        }

        public static VaultStoreDS.VaultStoreDataTable GetApplicationVaultStores(int caseid)
        {
            VaultStoreDS.VaultStoreDataTable applicationVaultStores = null;

            try
            {
                // The VaultStore table is taken from the returned data set. A null data set throws
                // here and ends in HandleException, which leaves the result null.
                applicationVaultStores = caseRbo.GetApplicationVaultStores(caseid).VaultStore;
            }
            catch (Exception ex)
            {
                HandleException(ex);
            }

            return applicationVaultStores;
        }

        public static IList<CaseEntity> FolderCases(
            int parentCaseID, CaseStatus status, int excludeCaseID,
            bool returnHiddenFolder, int priv)
        {
            // There is no try/catch, so server errors reach the caller. The arguments are passed
            // to the server unchanged.
            return caseRbo.FolderCases(parentCaseID, status, excludeCaseID,
                returnHiddenFolder, priv);            
        }

        public static void ClearCacheForTestPurposes()
        {
            // Only the cache is replaced; sm_systemCase and PermissionsBase keep their state.
            sm_casesCache = new CasesCache();
        }

        public static bool IsPrincipalCaseOwner(string PrincipalLogin)
        {
            // A null or empty login returns false without reading the cache.
            if (string.IsNullOrEmpty(PrincipalLogin))
                return false;

            // Reads the cache for any role and non-folder cases, with closed cases included,
            // deleted ones excluded and only non-exception cases kept. Returns true at the first
            // case whose PrincipalLogin matches exactly, since == compares strings ordinally and
            // case-sensitively.
            CaseCollection caseCollection = CaseService.GetCasesSummary(
                CaseRole.Any, FolderType.NotFolder,
                true, false, CaseTypeFilter.CaseDepartments);

            foreach (CaseEntity e in caseCollection)
            {
                if (e.PrincipalLogin == PrincipalLogin)
                    return true;
            }
            return false;
        }

        public static string GetCasesOwnedByPrincipal(string PrincipalLogin)
        {
            // Uses the same cache filter as IsPrincipalCaseOwner except CaseTypeFilter.All, so
            // exception cases count here but not there.
            CaseCollection caseCollection = CaseService.GetCasesSummary(
                CaseRole.Any, FolderType.NotFolder, true, false, CaseTypeFilter.All);
            StringBuilder Sb = new StringBuilder();
            foreach (CaseEntity e in caseCollection)
            {
                if (e.PrincipalLogin == PrincipalLogin)
                {
                    // Names are joined with a newline. Example: owning cases A and B gives "A\nB",
                    // and owning none gives "".
                    if (Sb.Length > 0)
                        Sb.AppendFormat("\n{0}", e.Name);
                    else
                        Sb.Append(e.Name);
                }
            }
            return Sb.ToString();
        }

        /// <summary>
        /// Like caseRbo, this is fetched by name on every access.
        /// </summary>
        private static IRBO_ExportProduction exportProductionRbo
        {
            get { return RBOClientInstance.GetRBO<IRBO_ExportProduction>("ExportProduction"); }
        }

        /// <summary>
        /// Every export and production of the case; null if the call fails.
        /// </summary>
        public static ProductionDS GetExportProductions(int caseID)
        {
            ProductionDS productions = null;
            try
            {
                long newUsn, newUsnDeleted;
                // Passes 0 for both sequence inputs and discards the values returned through the
                // out parameters.
                productions = exportProductionRbo.Get(caseID, 0, 0, out newUsn, out newUsnDeleted);
            }
            catch (Exception ex)
            {
                HandleException(ex);
            }
            return productions;
        }

        /// <summary>
        /// The choices a new export or production of the case offers (searches, marks, dates...).
        /// </summary>
        public static ExportProductionCreationData GetExportProductionCreationData(int caseID)
        {
            ExportProductionCreationData data = null;
            try
            {
                data = exportProductionRbo.GetExportProductionCreationData(caseID);
            }
            catch (Exception ex)
            {
                HandleException(ex);
            }
            return data;
        }

        /// <summary>
        /// Starts the export or production in the data set's row. A validation failure of the
        /// server reaches the caller.
        /// </summary>
        public static ProductionDS AddExportProduction(ProductionDS newOne)
        {
            ProductionDS added = null;
            try
            {
                added = exportProductionRbo.Add(newOne);
            }
            catch (AccServerValidationFailedException)
            {
                // The bare throw keeps the original stack trace. This catch must stay before the
                // general Exception handler below, which would otherwise take the exception.
                throw;
            }
            catch (Exception ex)
            {
                HandleException(ex);
            }
            // Null when a non-validation failure reaches HandleException and that returns.
            return added;
        }

        /// <summary>
        /// Runs the whole export or production again, to the location given.
        /// </summary>
        public static ProductionDS ReExportProduction(int caseID, int productionID, string location)
        {
            ProductionDS production = null;
            try
            {
                // Forwards to the server's RetryAll, so the whole run is repeated rather than only
                // the items that failed.
                production = exportProductionRbo.RetryAll(caseID, productionID, location);
            }
            catch (Exception ex)
            {
                HandleException(ex);
            }
            return production;
        }

        /// <summary>
        /// Runs again the items that failed.
        /// </summary>
        public static ProductionDS RetryExportProductionErrors(int caseID, int productionID)
        {
            ProductionDS production = null;
            try
            {
                // Forwards to the server's RetryErrors with the same case and production IDs. The
                // result is null on failure.
                production = exportProductionRbo.RetryErrors(caseID, productionID);
            }
            catch (Exception ex)
            {
                HandleException(ex);
            }
            return production;
        }

        public static ProductionDS StopExportProduction(int caseID, int productionID)
        {
            ProductionDS production = null;
            try
            {
                // Returns the data set the server sends back after the stop request, or null on
                // failure.
                production = exportProductionRbo.Stop(caseID, productionID);
            }
            catch (Exception ex)
            {
                HandleException(ex);
            }
            return production;
        }

        /// <summary>
        /// The items of an export or production, each with the result of its run.
        /// </summary>
        public static ProductionItemDS GetExportProductionItems(int caseID, int productionID)
        {
            ProductionItemDS items = null;
            try
            {
                // Null when the call fails and HandleException returns, so callers check for null
                // before reading items.
                items = exportProductionRbo.GetItems(caseID, productionID);
            }
            catch (Exception ex)
            {
                HandleException(ex);
            }
            return items;
        }
    }
}
