/*
 * Gives the search views one overridable layer over configuration and the middle tier.
 * SearchAppConfig exposes search-related settings of the static AppConfig through virtual members
 * that read the setting again on every call. SearchModel exposes the operations the views need,
 * and each method forwards its arguments to a single static service call and returns what that
 * call returns. The services used are search, marking, summaries, custodian manager, target,
 * schedule and case. The only field SearchModel declares is the SearchAppConfig it creates the
 * first time its AppConfig property is read. The archive download methods are meant to be called
 * in order: initiate, fetch chunks, then delete.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Collections.ObjectModel;

using ALRIDEX.Accelerator.Search;
using ALRIDEX.Accelerator.Common;
using ALRIDEX.Accelerator.Interfaces;
using ALRIDEX.Accelerator.Application;
using ALRIDEX.Accelerator.Case;

using Accelerator.Client.MiddleTierAccess;
using TypedDatasets = ALRIDEX.Accelerator.Interfaces.TypedDatasets;

namespace Accelerator.Modules.SearchModule.Model
{
    /// <summary>
    /// Virtual wrappers over the static AppConfig, so tests and subclasses can override settings
    /// that would otherwise be fixed.
    /// </summary>
    public class SearchAppConfig
    {
        public virtual int SearchesPageRefreshTime
        {
            // Each read goes straight to AppConfig, so nothing is cached here.
            get { return AppConfig.SearchesPageRefreshTime; }
        }

        public virtual bool RequireFromDateToBeSpecified
        {
            get { return AppConfig.RequireFromDateToBeSpecified; }
        }

        public virtual bool RequireToDateToBeSpecified
        {
            get { return AppConfig.RequireToDateToBeSpecified; }
        }

        /// <summary>
        /// The tag properties return AppConfig's strings unchanged; no null or empty check is made
        /// here, so callers see whatever AppConfig holds.
        /// </summary>
        public virtual string HotwordTag
        {
            get { return AppConfig.HotwordTag; }
        }

        public virtual string HotwordSetTag
        {
            get { return AppConfig.HotwordSetTag; }
        }

        public virtual string Targettag
        {
            get { return AppConfig.Targettag; }
        }

        public virtual string TargetGroupTag
        {
            get { return AppConfig.TargetGroupTag; }
        }

        public virtual string CustodianTag
        {
            get { return AppConfig.CustodianTag; }
        }

        public virtual string CustodianGroupTag
        {
            get { return AppConfig.CustodianGroupTag; }
        }

        /// <summary>
        /// The department-scope flags are independent booleans, and this class does not reconcile
        /// them, so a caller that reads several gets each one exactly as configured.
        /// </summary>
        public virtual bool EnableInternalExternalSearchForPartitionedDepts
        {
            get { return AppConfig.EnableInternalExternalSearchForPartitionedDepts; }
        }

        public virtual bool DisableSearchAgainstOtherDepartments
        {
            get { return AppConfig.DisableSearchAgainstOtherDepartments; }
        }

        public virtual bool ShowGuaranteedSearchesForNewSearches
        {
            get { return AppConfig.ShowGuaranteedSearchesForNewSearches; }
        }

        public virtual bool AllowSearchAndCaptureOfExistingItems
        {
            get { return AppConfig.AllowSearchAndCaptureOfExistingItems; }
        }

        /// <summary>
        /// Passed through unchanged; its unit is whatever AppConfig uses.
        /// </summary>
        public virtual int BufferSinceLastRun
        {
            get { return AppConfig.BufferSinceLastRun; }
        }

        public virtual bool CombineSubjectAndContentFieldsWithOr
        {
            get { return AppConfig.CombineSubjectAndContentFieldsWithOr; }
        }
	
        /// <summary>
        /// The date settings are returned as stored; a date that AppConfig treats as unset should
        /// be recognised with IsDateTimeValueNull rather than by comparing against a fixed value.
        /// </summary>
        public virtual DateTime EnterpriseVaultV5InstallationDate
        {
            get { return AppConfig.EnterpriseVaultV5InstallationDate; }
        }

        /// <summary>
        /// Lets callers check for the null-date sentinel without referring to AppConfig directly.
        /// </summary>
        public virtual bool IsDateTimeValueNull(DateTime dt)
        {
            return AppConfig.IsDateTimeValueNull(dt);
        }

        /// <summary>
        /// Unlike the neighbouring date settings, this is a method that mirrors
        /// AppConfig.FirstDeptTaggingDate, so an override replaces a method rather than a property
        /// getter.
        /// </summary>
        public virtual DateTime FirstDeptTaggingDate()
        {
            return AppConfig.FirstDeptTaggingDate();
        }

        public virtual DateTime EnterpriseVaultOldestArchivedItemDate
        {
            get { return AppConfig.EnterpriseVaultOldestArchivedItemDate; }
        }

        public virtual DateTime FirstDominoDepartmentQuery
        {
            get { return AppConfig.FirstDominoDepartmentQuery; }
        }

        public virtual DateTime FirstDepartmentQuery
        {
            get { return AppConfig.FirstDepartmentQuery; }
        }

        public virtual string FormatFolderAreaStringForPickUpWindow
        {
            get { return AppConfig.FormatFolderAreaStringForPickUpWindow; }
        }
    }

    /// <summary>
    /// Thin, overridable facade over the middle-tier services, so views can be tested against a
    /// substitute model.
    /// </summary>
    public class SearchModel : ModelBase
    {
        /// <summary>
        /// Backing field for the AppConfig property; it stays null until the first read unless a
        /// subclass assigns it, and once set the same object is returned on every later read.
        /// </summary>
        protected SearchAppConfig m_appConfig;

        /// <summary>
        /// This property has the same name as the static AppConfig class, so inside SearchModel and
        /// its subclasses a bare AppConfig binds to this instance, not to the static class.
        /// </summary>
        public virtual SearchAppConfig AppConfig
        {
            // Created on first use; a subclass can preassign m_appConfig to supply different
            // settings.
            get
            {
                // On the first read the field is null, so a default SearchAppConfig is built;
                // later reads skip this branch and reuse it.
                if (m_appConfig == null)
                {
                    m_appConfig = new SearchAppConfig();
                }

                return m_appConfig;
            }
        }

        /// <summary>
        /// The four Get...Searches methods differ only in which service call they make; only
        /// GetCaseSearches is scoped by a caseID, and each filter is passed through unchanged.
        /// </summary>
        public virtual List<BrowseableSearchEntity> GetCaseSearches(int caseID, SearchServerFilterCriteria filter)
        {
            return SearchService.GetCaseSearches(caseID, filter);
        }

        public virtual List<BrowseableSearchEntity> GetMonitorSearches (SearchServerFilterCriteria filter)
        {
            return SearchService.GetMonitorSearches(filter);
        }

        public virtual List<BrowseableSearchEntity> GetResearchSearches(SearchServerFilterCriteria filter)
        {
            return SearchService.GetResearchSearches(filter);
        }

        public virtual List<BrowseableSearchEntity> GetApplicationSearches(SearchServerFilterCriteria filter)
        {
            return SearchService.GetApplicationSearches(filter);
        }

        /// <summary>
        /// This method is declared as IList, unlike the List returned by the other search lists, so
        /// callers can rely only on IList members.
        /// </summary>
        public virtual IList<BrowseableSearchEntity> GetSearchRuns(int caseID, int searchID, SearchServerFilterCriteria filter)
        {
            return SearchService.GetSearchRuns(caseID, searchID, filter);
        }

        /// <summary>
        /// matchedResultsCount is set by the service and may be larger than the maxResults rows
        /// returned.
        /// </summary>
        public virtual VaultSearchDS.MinimalSearchVaultDataTable GetMinimalVaultSearchesDS(int caseID, int searchID, int maxResults, string whereClause, string orderBy, out int matchedResultsCount)
        {
            // whereClause and orderBy are handed to the service as raw strings, with no checking
            // in this layer.
            return SearchService.GetMinimalVaultSearchesDS(caseID, searchID, maxResults, whereClause, orderBy, out matchedResultsCount);
        }

        /// <summary>
        /// Starts a paged download on the server and returns its ID; read it with
        /// FetchDownloadChunk and release it with DeleteTempDownload.
        /// </summary>
        public virtual int InitiateDownloadOfArchivesList(int searchID, string orderBy, out int totalRecords)
        {
            // For example, with totalRecords at 2500 and a ChunkSize of 1000, a caller needs three
            // FetchDownloadChunk calls to cover every row before calling DeleteTempDownload.
            return SearchService.InitiateDownloadOfArchivesList(searchID, orderBy, out totalRecords);
        }

        /// <summary>
        /// ChunkNo selects one page of ChunkSize rows from the download opened by
        /// InitiateDownloadOfArchivesList.
        /// </summary>
        public virtual int FetchDownloadChunk(int DownloadID, int ChunkSize, int ChunkNo, out DataTable Values)
        {
            // Values is an out parameter, so it is assigned whenever the call returns normally;
            // the int result is returned without being interpreted here.
            return SearchService.FetchDownloadChunk(DownloadID, ChunkSize, ChunkNo, out Values);
        }

        /// <summary>
        /// Releases the server-side download after the last chunk has been fetched.
        /// </summary>
        public virtual int DeleteTempDownload(int DownloadID)
        {
            return SearchService.DeleteTempDownload(DownloadID);
        }

        /// <summary>
        /// Passing SpecialValues.NoTemplate as searchID asks for a blank template.
        /// </summary>
        public virtual SearchTransportEntity GetSearchTemplate(int caseID, int searchID, bool isDiscovery)
        {
            return SearchService.GetSearchTemplate(caseID, searchID, isDiscovery);
        }

        /// <summary>
        /// The bulk operations send every ID in a single call to the service.
        /// </summary>
        public virtual void BulkPause(int[] searchIDs)
        {
            // No batching or empty check is done here, so an empty array, or one with duplicate
            // IDs, reaches the service as it is.
            SearchService.BulkPause(searchIDs);
        }

        public virtual void BulkResubmit(int[] searchIDs)
        {
            SearchService.BulkResubmit(searchIDs);
        }

        public virtual void BulkAbandon(int[] searchIDs)
        {
            SearchService.BulkAbandon(searchIDs);
        }

        public virtual void BulkReject(int[] searchIDs)
        {
            SearchService.BulkReject(searchIDs);
        }

        /// <summary>
        /// Accepts the search's results under the given marking and assigns them to
        /// assignToUserName.
        /// </summary>
        public virtual void Accept(int searchID, int markingID, string assignToUserName, bool acceptGlobalMarks, int caseID)
        {
            // Here caseID comes last, unlike most methods in this class where it comes first, so
            // argument order needs care when calling it.
            SearchService.Accept(searchID, markingID, assignToUserName, acceptGlobalMarks, caseID);
        }

        /// <summary>
        /// Because the result is an ObservableCollection, it can be bound to a view directly, and
        /// later changes to it raise change notifications.
        /// </summary>
        public virtual ObservableCollection<MarkingBaseEntity> GetMarkings(int caseID, MarkingTypeEnum markingType)
        {
            return MarkingService.GetMarkings(caseID, markingType);
        }

        public virtual ALRIDEX.Accelerator.Security.Principals GetDepartmentReviewers(int caseID)
        {
            return SummariesService.GetDepartmentReviewers(caseID);
        }

        public virtual bool IsCustodianManagerAvailable()
        {
            return CustodianManagerService.IsCustodianManagerAvailable();
        }

        public virtual PolicyDS GetPolicies(int caseID)
        {
            return SearchService.GetPolicies(caseID);
        }

        public virtual RetentionCategoryOnOffDS GetRetentionCategories()
        {
            return SearchService.GetRetentionCategories();
        }

        public virtual bool DepartmentInPartition(int caseID)
        {
            return SearchService.DepartmentInPartition(caseID);
        }

        public virtual SearchCriteriaDS GetOriginalSearchCriteria(int searchID, bool adjustForCurrentMembership)
        {
            return SearchService.GetOriginalSearchCriteria(searchID, adjustForCurrentMembership);
        }

        public virtual TargetDetailedEntity GetDetailedTarget(int caseID, int targetID)
        {
            return TargetService.GetDetailedTarget(caseID, targetID);
        }

        /// <summary>
        /// The ID and the type are forwarded together, and the service resolves the ID according to
        /// the type.
        /// </summary>
        public virtual TargetAndGroupBasicEntity GetBasicTargetAndGroup(int caseID, int targetorGroupID, TargetTypeEnum type)
        {
            return TargetService.GetBasicTargetAndGroup(caseID, targetorGroupID, type);
        }

        /// <summary>
        /// UpdateSearch returns nothing, while CreateSearch passes back the int returned by the
        /// service, so only creation hands a value back to the caller.
        /// </summary>
        public virtual void UpdateSearch(SearchTransportEntity criteria)
        {
            SearchService.UpdateSearch(criteria);
        }

        public virtual int CreateSearch(SearchTransportEntity criteria)
        {
            return SearchService.CreateSearch(criteria);
        }

        public virtual void ParseSearchPart(SearchTransportEntity criteria, string partText, FieldsToSearch field)
        {
            SearchService.ParseSearchPart(criteria, partText, field);
        }

        /// <summary>
        /// These overloads take a destination case as well, for lookups that span two cases.
        /// </summary>
        public virtual List<HotwordEntity> GetHotwordsInCase(int caseID, int destCaseID)
        {
            return SearchService.GetHotwordsInCase(caseID, destCaseID);
        }

        public virtual List<HotwordCategoryEntity> GetHotwordsCategoriesInCase(int caseID, int destCaseID)
        {
            return SearchService.GetHotwordsCategoriesInCase(caseID, destCaseID);
        }

        /// <summary>
        /// These overloads take only the source case, and the Global methods below take no case at
        /// all; hotwords and their categories are fetched by separate methods, so a caller that
        /// needs both makes two service calls.
        /// </summary>
        public virtual List<HotwordEntity> GetHotwordsInCase(int caseID)
        {
            return SearchService.GetHotwordsInCase(caseID);
        }

        public virtual List<HotwordCategoryEntity> GetHotwordsCategoriesInCase(int caseID)
        {
            return SearchService.GetHotwordsCategoriesInCase(caseID);
        }

        public virtual List<HotwordEntity> GetHotwordsGlobal()
        {
            return SearchService.GetHotwordsGlobal();
        }

        public virtual List<HotwordCategoryEntity> GetHotwordsCategoriesGlobal()
        {
            return SearchService.GetHotwordsCategoriesGlobal();
        }

        /// <summary>
        /// The department list for application searches takes no case, unlike the two
        /// GetDepartmentsForSearch overloads that follow.
        /// </summary>
        public virtual TypedDatasets.AuthRecipDS GetDepartmentsForAppSearch()
        {
            return SearchService.GetDepartmentsForAppSearch();
        }

        public virtual TypedDatasets.AuthRecipDS GetDepartmentsForSearch(int caseID, int destCaseID)
        {
            return SearchService.GetDepartmentsForSearch(caseID, destCaseID);
        }

        public virtual TypedDatasets.AuthRecipDS GetDepartmentsForSearch(int caseID)
        {
            return SearchService.GetDepartmentsForSearch(caseID);
        }

        public virtual TypedDatasets.AuthRecipDS GetEmployeesInDepartmentForSearch(int caseID)
        {
            return SearchService.GetEmployeesInDepartmentForSearch(caseID);
        }

        /// <summary>
        /// Typed as IEnumerable, so callers are promised only enumeration, and this method adds no
        /// buffering of its own.
        /// </summary>
        public virtual IEnumerable<ScheduleEntity> GetScheduleEntities()
        {
            return ScheduleService.GetScheduleEntities();
        }

        /// <summary>
        /// Updates the case cache held by the service, which the case queries that follow rely on.
        /// </summary>
        public virtual void UpdateCache()
        {
            CaseService.UpdateCache();
        }

        public virtual int GetSystemCase()
        {
            return CaseService.GetSystemCase();
        }

        public virtual string GetCaseName(int caseID)
        {
            return CaseService.GetCaseName(caseID);
        }

        public virtual CaseEntity GetCaseDetails(int caseID)
        {
            return CaseService.GetCaseDetails(caseID);
        }

        public virtual Accelerator.Client.Entities.CaseCollection GetCasesSummary(CaseRole role, FolderType folderType, bool includeClosed, bool includeDeleted, CaseTypeFilter typeFilter)
        {
            return CaseService.GetCasesSummary(role, folderType, includeClosed, includeDeleted, typeFilter);
        }

        public virtual int CreateFolder(CaseEntity caseToCreate)
        {
            return CaseService.CreateFolder(caseToCreate);
        }

        public virtual CaseVaultStoreDS GetCaseVaultStores(int caseID, bool newCase)
        {
            return CaseService.GetCaseVaultStores(caseID, newCase);
        }

        /// <summary>
        /// newAttributesList maps attribute IDs to values and is saved with the case.
        /// </summary>
        public virtual void SaveCase(CaseEntity caseToSave, Dictionary<int, string> newAttributesList)
        {
            CaseService.SaveCase(caseToSave, newAttributesList);
        }

        /// <summary>
        /// onlySelected limits the check to the archives chosen for the case.
        /// </summary>
        public virtual bool AreSearchableArchivesAvailable(int caseID, bool onlySelected)
        {
            return CaseService.AreSearchableArchivesAvailable(caseID, onlySelected);
        }
    }
}
