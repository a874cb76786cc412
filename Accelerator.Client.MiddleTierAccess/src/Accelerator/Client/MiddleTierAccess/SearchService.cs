/*
 * Gives client code static access to three remote search business objects, each fetched by key
 * through RBOClientInstance.GetRBO. Most methods forward their arguments to one of these objects
 * inside a TraceTimer, and on failure pass the exception to HandleException before rethrowing it.
 * Browse methods first turn the filter's relative date choice into a UTC range with
 * ResolveFilterDates, then rewrite each returned entity's status text through SetSearchStatusText
 * and GetSearchStatusText. The vault search table gets a client-side Duration column and a
 * remapped status name for each row. The class declares no fields, so nothing is shared between
 * calls except what the proxies return.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Data;

using Accelerator.Client.Common;
using ALRIDEX.Accelerator.Search;
using ALRIDEX.Accelerator.Common;
using ALRIDEX.Accelerator.AddressManager;

using ALRIDEX.Accelerator.Interfaces;
using ALRIDEX.Accelerator.Interfaces.TypedDatasets;
using System.Collections.Generic;

using ALRIDEX.Accelerator.Application;

namespace Accelerator.Client.MiddleTierAccess
{
    /// <summary>
    /// Every member declared here is static, so callers use SearchService.Method directly and the
    /// class holds no per-instance state of its own.
    /// </summary>
    public class SearchService : MiddleTierAccessBase
    {
        /// <summary>
        /// Object used for browse lists, bulk actions, policies and the vault table. Every read of
        /// this property calls GetRBO with the key "searches"; nothing is stored in this class.
        /// </summary>
        private static IRBO_Searches SearchesProxy
        {
            get
            {
                return RBOClientInstance.GetRBO<IRBO_Searches>("searches");
            }
        }

        /// <summary>
        /// Object keyed "search", used for hotwords, departments, employees, address owners and the
        /// archive download calls. Like the other two proxies, it is looked up again on every read.
        /// </summary>
        private static IRBO_Search SearchProxy
        {
            get
            {
                return RBOClientInstance.GetRBO<IRBO_Search>("search");
            }
        }

        /// <summary>
        /// Object keyed "searchTool", used to create, update and load searches, parse search parts,
        /// build search text and read the tag strings and retention categories.
        /// </summary>
        private static IRBO_SearchTool2 SearchToolProxy
        {
            get
            {
                return RBOClientInstance.GetRBO<IRBO_SearchTool2>("searchTool");
            }
        }

        /// <summary>
        /// Most methods below share this pattern. The exception is first given to HandleException,
        /// and then the bare throw rethrows that same exception with its stack trace kept, so the
        /// caller still sees the failure.
        /// </summary>
        public static int GetNumberOfFailedSearches()
        {
            try
            {
                return SearchesProxy.GetNumberOfFailedSearches();
            }
            catch (Exception exception)
            {
                HandleException(exception);
                throw;
            }
        }

        /// <summary>
        /// This method appends a string to the end of the search status text based on Extended search status value.
        /// </summary>
        public static string GetSearchStatusText(SearchStatus searchStatus, SearchExtendedStatus extendedStatus,
            string statusTextFromDatabase)
        {
            // Starts out as the database text and is returned unchanged unless both the flag test
            // and the status switch select the warning format.
            string statusText = statusTextFromDatabase;

            // Only the ArchivesCopied and ArchivesMoved flags of this flags enum matter here. Either
            // one on its own is enough.
            bool extendedStatusWarning = (extendedStatus & SearchExtendedStatus.ArchivesCopied) == SearchExtendedStatus.ArchivesCopied ||
                (extendedStatus & SearchExtendedStatus.ArchivesMoved) == SearchExtendedStatus.ArchivesMoved;
            if (extendedStatusWarning)
            {
                // The warning format is applied only to Accepted, PendingWithError and
                // Pending. Any other status returns the database text unchanged, even when an
                // error flag is set.
                switch (searchStatus)
                {
                    case SearchStatus.Accepted:
                    case SearchStatus.PendingWithError:

                    case SearchStatus.Pending:

                        // The resource is a format string whose {0} receives the database text, so
                        // the warning wraps the original wording rather than replacing it. A null
                        // database text is placed in the format as an empty string by
                        // string.Format.
                        statusText = string.Format(MiddleTierRes.Get("Search_ExtendedStatusWarningTextFormat"), statusText);
                        break;
                }

            }

            return statusText;
        }
        // This method appends a string to the end of the search status text based on Extended search status value.
        private static void SetSearchStatusText(IList<BrowseableSearchEntity> searches)
        {
            // A null list from the server is left as it is and returned null to the caller. An
            // empty list simply loops zero times.
            if (searches == null)
            {
                return;
            }
            foreach (BrowseableSearchEntity search in searches)
            {
                // StatusName is overwritten in place, so the list handed back holds the decorated
                // text and the raw database text is gone. Running this twice on the same list
                // would apply the format twice.
                search.StatusName = GetSearchStatusText(search.SearchStatus, search.ExtendedStatus, search.StatusName);
            }
        }


        /// <summary>
        /// Returns a collection of each 'search' associated with a case
        /// </summary>
        /// <returns>Returns a collection of each search associated with a case</returns>
        public static List<BrowseableSearchEntity> GetCaseSearches(int caseID, SearchServerFilterCriteria filter)
        {

            try
            {
                // The using block disposes the timer whether the block exits normally or by
                // exception, so the timing covers the date resolution, the server call and the
                // status rewrite.
                using (TraceTimer timer = new TraceTimer(ATraceLevel.Low, "GetCaseSearches(caseID = {0})", caseID))
                {
                    // Must run before the proxy call because it writes the UTC range into
                    // filter.FromDate and filter.ToDate. The caller's filter object keeps those
                    // overwritten values after this method returns.
                    ResolveFilterDates(filter);
                    List<BrowseableSearchEntity> searches = SearchesProxy.GetCaseSearches(caseID, filter);
                    // Decorates status text only after the server has returned. The filter dates
                    // play no part in this step.
                    SetSearchStatusText(searches);
                    return searches;
                }
            }
            catch (Exception)
            {
                // The exception is rethrown unchanged and HandleException is not called, unlike in
                // the action methods further down. The catch has no other effect.
                throw;
            }
        }

        /// <summary>
        /// Gets the searches for research. 
        /// </summary>
        public static List<BrowseableSearchEntity> GetResearchSearches(SearchServerFilterCriteria filter)
        {
            try
            {
                using (TraceTimer timer = new TraceTimer(ATraceLevel.Low, "GetResearchSearches()"))
                {
                    // Same order as GetCaseSearches: resolve the dates, fetch the list, then
                    // decorate the status text.
                    ResolveFilterDates(filter);
                    List<BrowseableSearchEntity> searches = SearchesProxy.GetResearchSearches(filter);
                    SetSearchStatusText(searches);
                    return searches;
                }
            }
            catch (Exception)
            {
                throw;
            }
        }


        /// <summary>
        /// Gets the application searches. 
        /// </summary>
        public static List<BrowseableSearchEntity> GetApplicationSearches(SearchServerFilterCriteria filter)
        {
            try
            {
                using (TraceTimer timer = new TraceTimer(ATraceLevel.Low, "GetApplicationSearches()"))
                {
                    ResolveFilterDates(filter);

                    // This list is returned without going through SetSearchStatusText, so each
                    // StatusName keeps the text the server sent.
                    List<BrowseableSearchEntity> searches = SearchesProxy.GetApplicationSearches(filter);
                    return searches;
                }
            }
            catch (Exception)
            {
                throw;
            }
        }


        /// <summary>
        /// Gets the monitor searches. 
        /// </summary>
        public static List<BrowseableSearchEntity> GetMonitorSearches(SearchServerFilterCriteria filter)
        {
            try
            {
                using (TraceTimer timer = new TraceTimer(ATraceLevel.Low, "GetMonitorSearches()"))
                {
                    // Follows the same three steps as the case and research lists.
                    ResolveFilterDates(filter);
                    List<BrowseableSearchEntity> searches = SearchesProxy.GetMonitorSearches(filter);
                    SetSearchStatusText(searches);
                    return searches;
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Loads the vault search rows for a case and search, then adds and fills client-side
        /// display values. MatchedResultsCount is set by the proxy before any row is touched. No
        /// filter date resolution applies here; the where and order clauses go to the server as
        /// given.
        /// </summary>
        public static VaultSearchDS.MinimalSearchVaultDataTable GetMinimalVaultSearchesDS(int CaseID,
            int searchID, int MaxResults, string WhereClause, string OrderBy,
            out int MatchedResultsCount)
        {
            try
            {
                using (new TraceTimer(ATraceLevel.Low, "GetMinimalVaultSearchesDS(CaseID={0},searchID={1})", CaseID, searchID))
                {
                    VaultSearchDS.MinimalSearchVaultDataTable table =
                        SearchesProxy.GetMinimalVaultSearchesDS(CaseID,
                            searchID, MaxResults, WhereClause, OrderBy,
                            out MatchedResultsCount);

                    // The server table must not already have a Duration column, because
                    // DataColumnCollection.Add rejects duplicate names. The column holds strings,
                    // so callers sort it as text, not as time.
                    table.Columns.Add("Duration", typeof(String));

                    // Each row gets its duration text and a possibly remapped StatusName. The
                    // status is recomputed from SearchStatusID and StatusID, so the server's
                    // StatusName is only kept as a fallback.
                    foreach (VaultSearchDS.MinimalSearchVaultRow vsvr in table.Rows)
                    {
                        (vsvr)["Duration"] = GenerateDurationString(vsvr);
                        (vsvr)["StatusName"] = ChangeVaultSearchStatusForPausedSearches(vsvr);
                    }
                    // AcceptChanges marks the filled-in values as unchanged, so the returned table
                    // shows no pending edits from this client-side decoration.
                    table.AcceptChanges();

                    return table;
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// This function is used to display the correct vault search status if the search
        /// has been paused by the user. SearchVault table does not have a status ID field as such
        /// If the search has been paused the SearchStatusID would be 175 (Another vault search is running. )
        /// We need to display 'Paused' in this case instead of 'Another Vault Search is running'
        /// </summary>
        private static string ChangeVaultSearchStatusForPausedSearches(VaultSearchDS.MinimalSearchVaultRow row)
        {
            // Both IDs are read from the same row. SearchStatusID is the search's own status and
            // StatusID is the vault-level status. The remapped ID is only used to look up a
            // display name, and the row's own StatusName is the fallback when the lookup returns
            // null or empty.
            int searchStatusID = row.SearchStatusID;
            // StatusID is copied into a local variable so it can be remapped below without
            // touching the row's own value.
            int vaultStatusID = row.StatusID;

            string val = string.Empty;

            // Under search status 175, vault statuses 17 and 18 display as status 525 and status
            // 12 displays as 177. Any other vault status keeps its own ID.
            if (searchStatusID == (int)SearchStatus.Paused)
            {
                if (vaultStatusID == (int)VaultSearchStatus.Processing || vaultStatusID == (int)VaultSearchStatus.Queued)
                {
                    vaultStatusID = (int)VaultSearchStatus.Paused;
                }
                if (vaultStatusID == (int)VaultSearchStatus.Searching)
                    vaultStatusID = (int)SearchStatus.Pausing;
            }
            else
            {
                // This branch only applies when the search status is not 175. It needs all three
                // conditions: search status 2, vault status 11 and at least one hit. With zero
                // hits, status 11 is shown as it is.
                if (searchStatusID == (int)SearchStatus.Searching && vaultStatusID == (int)VaultSearchStatus.NotStarted && row.NumHits > 0)
                    vaultStatusID = (int)VaultSearchStatus.Searching;
            }

            // The chosen ID is turned into display text through the configuration service. With
            // search status 175 and vault status 17, for example, the name looked up is the one
            // for 525.
            val = ConfigurationService.GetStatusNameFromStatusID(vaultStatusID);
            if (!string.IsNullOrEmpty(val))
                return val;
            // Reached only when the lookup gives null or empty text. The row's original StatusName
            // is returned unchanged in that case.
            return row.StatusName;
        }

        /// <summary>
        /// GenerateDurationString generates the display string for search duration.
        /// </summary>
        private static string GenerateDurationString(VaultSearchDS.MinimalSearchVaultRow row)
        {
            // A row with no start date always shows "---", whether or not it has an end date.
            if (row.IsStartDateNull())
            {
                return "---";
            }

            if (row.IsEndDateNull())
            {
                // On-Searching (the search has not yet finished)
                DateTime currTimeUtc = CurrentTimeZoneConversion.UtcNow;
                // SpecifyKind only relabels the stored value as UTC without shifting it, so the
                // subtraction compares it directly with the current UTC time. For example, a start
                // at 09:00 read at 10:05:30 gives 00:01:05:30(....).
                DateTime startTime = DateTime.SpecifyKind(row.StartDate, DateTimeKind.Utc);
                TimeSpan searchDuration = currTimeUtc.Subtract(startTime);

                return string.Format("{0:00}:{1:00}:{2:00}:{3:00}(....)",
                        searchDuration.Days, searchDuration.Hours,
                        searchDuration.Minutes, searchDuration.Seconds);
            }

            // Off-Search (the search has finished)
            DateTime endTime = DateTime.SpecifyKind(row.EndDate, DateTimeKind.Utc);
            DateTime startTime2 = DateTime.SpecifyKind(row.StartDate, DateTimeKind.Utc);

            // Only the Days, Hours, Minutes and Seconds parts are shown, so fractions of a second
            // are dropped. For example, an end 2 days 3 h 4 min 5 s after the start gives
            // 02:03:04:05. 120 days shows as 120, because 00 only sets a minimum width.
            TimeSpan duration = endTime.Subtract(startTime2);


            // Both branches build the same four-field text, so the days field is always present,
            // including as 00.
            if (duration.Days > 0)
            {
                return string.Format("{0:00}:{1:00}:{2:00}:{3:00}",
                    duration.Days, duration.Hours, duration.Minutes, duration.Seconds);
            }
            return string.Format("{0:00}:{1:00}:{2:00}:{3:00}",
                    duration.Days, duration.Hours, duration.Minutes, duration.Seconds);
        }

        /// <summary>
        /// searchIDs must not be null, because its Length is read for the trace text before the
        /// proxy call. A null array therefore fails there and goes through HandleException.
        /// </summary>
        public static void BulkPause(int[] searchIDs)
        {
            try
            {
                using (new TraceTimer("BulkPause:{0} searches", searchIDs.Length))
                {
                    SearchesProxy.BulkPause(searchIDs);
                }
            }
            catch (Exception exception)
            {
                HandleException(exception);
                throw;
            }
        }

        public static void BulkResubmit(int[] searchIDs)
        {
            try
            {
                using (new TraceTimer("BulkResubmit:{0} searches", searchIDs.Length))
                {
                    SearchesProxy.BulkResubmit(searchIDs);
                }
            }
            catch (Exception exception)
            {
                HandleException(exception);
                throw;
            }
        }

        public static void Pause(int searchID)
        {
            try
            {
                // No TraceTimer wraps the single-search pause; only the failure path is handled.
                SearchesProxy.Pause(searchID);
            }
            catch (Exception exception)
            {
                HandleException(exception);
                throw;
            }
        }

        public static void Accept(int searchID, int markingID, string assignTOUserName, bool acceptGlobalMarks, int caseID)
        {
            try
            {
                // The trace label carries no ids; all five arguments are passed to the server
                // unchanged.
                using (new TraceTimer("OnAccept: Accept search"))
                {
                    SearchesProxy.Accept(searchID, markingID, assignTOUserName, acceptGlobalMarks, caseID);
                }
            }
            catch (Exception exception)
            {
                HandleException(exception);
                throw;
            }
        }

        public static void BulkReject(int[] searchIDs)
        {
            try
            {

                // As with the other bulk actions, the array length is only used for the trace
                // text; the whole array goes to the server in one call.
                using (new TraceTimer("BulkReject:{0} searches", searchIDs.Length))
                {
                    SearchesProxy.BulkReject(searchIDs);
                }
            }
            catch (Exception exception)
            {
                HandleException(exception);
                throw;
            }
        }

        public static void Resubmit(int searchID)
        {
            try
            {
                SearchesProxy.Resubmit(searchID);
            }
            catch (Exception exception)
            {
                HandleException(exception);
                throw;
            }
        }

        public static void BulkAbandon(int[] searchIDs)
        {
            try
            {
                using (new TraceTimer("BulkAbandon:{0} searches", searchIDs.Length))
                {
                    SearchesProxy.BulkAbandon(searchIDs);
                }
            }
            catch (Exception exception)
            {
                HandleException(exception);
                throw;
            }
        }

        /// <summary>
        /// Creates a search through the search tool and returns the int the server gives back. The
        /// time zone is stamped onto the caller's criteria first, so that object is changed even if
        /// the call then fails.
        /// </summary>
        public static int CreateSearch(SearchTransportEntity criteria)
        {
            try
            {
                criteria.TimeZoneStandardName = CurrentTimeZoneConversion.ZoneName;
                using (new TraceTimer(ATraceLevel.Low, "CreateSearch(caseID={0})", criteria.DestCaseID))
                {
                    int result = SearchToolProxy.CreateSearch(criteria);
                    // The case cache is refreshed only when the folder type equals 332, and only
                    // after the server call succeeds. Other folder types leave the cache as it
                    // was.
                    if (criteria.FolderType == (ALRIDEX.Accelerator.Case.FolderType)332)
                    {
                        CaseService.UpdateCache();
                    }
                    return result;
                }
            }
            catch (Exception exception)
            {
                HandleException(exception);
                throw;
            }
        }

        public static void UpdateSearch(SearchTransportEntity criteria)
        {
            try
            {
                // Writes StandardName into the same TimeZoneStandardName field that CreateSearch
                // fills from ZoneName.
                criteria.TimeZoneStandardName = CurrentTimeZoneConversion.StandardName;
                using (new TraceTimer(ATraceLevel.Low, "UpdateSearch(searchID={0})", criteria.ID))
                {
                    SearchToolProxy.UpdateSearch(criteria);
                }
            }
            catch (Exception exception)
            {
                HandleException(exception);
                throw;
            }
        }

        public static SearchTransportEntity GetSearchTemplate(int caseID, int searchID, bool isDiscovery)
        {
            try
            {
                // -1 means there is no stored search. A fresh entity is built locally, with no
                // server call and no trace.
                if (searchID == -1)
                {
                    // If search id is -1, it is new search, return the empty search.
                    SearchTransportEntity newSearch = new SearchTransportEntity();
                    newSearch.CaseID = caseID;
                    // A new search starts with the full SQL date range, from the minimum to the
                    // maximum.
                    newSearch.FromDate = CurrentTimeZoneConversion.SQLMinDate;
                    newSearch.ToDate = CurrentTimeZoneConversion.SQLMaxDate;
                    if (isDiscovery)
                    {
                        // Custom attributes are loaded only for discovery searches. Otherwise
                        // CustomAttributeSet stays at whatever the constructor leaves.
                        newSearch.CustomAttributeSet = GetAllCustomAttributes();
                    }
                    // ID is set to 0, so the -1 passed in never reaches the returned entity.
                    newSearch.ID = 0;
                    return newSearch;
                }

                using (new TraceTimer(ATraceLevel.Low, "GetSearchTemplate(caseID={0},searchID={1})", caseID, searchID))
                {
                    SearchTransportEntity criteria = SearchToolProxy.GetSearchTemplate(caseID, searchID);

                    // The search templates are stored as local time; if the template holds just the
                    // default min/max dates, replace them with the SQL min/max dates.
                    if (criteria.DateType == SearchDateType.Absolute &&
                        CurrentTimeZoneConversion.IsMinDate(criteria.FromDate) &&
                        CurrentTimeZoneConversion.IsMaxDate(criteria.ToDate))
                    {
                        // Only absolute ranges whose two ends are both the defaults are rewritten.
                        // A relative range, or one with only one default end, is returned as
                        // stored.
                        criteria.FromDate = CurrentTimeZoneConversion.SQLMinDate;
                        criteria.ToDate = CurrentTimeZoneConversion.SQLMaxDate;
                    }

                    return criteria;
                }
            }
            catch (Exception exception)
            {
                HandleException(exception);
                throw;
            }
        }


        public static SearchCriteriaDS GetOriginalSearchCriteria(int searchID, bool adjustForCurrentMembership)
        {
            // There is no try/catch here, so a failure reaches the caller without going through
            // HandleException.
            using (new TraceTimer(ATraceLevel.Low, "GetOriginalSearchCriteria(searchID={0})", searchID))
            {
                SearchCriteriaDS criteria = SearchToolProxy.GetOriginalSearchCriteria(searchID, adjustForCurrentMembership);
                return criteria;
            }
        }
        public static int GetAddressOwnerIDFromExceptionCaseID(int exceptionCaseID)
        {
            try
            {
                using(new TraceTimer(ATraceLevel.Low,"GetAddressOwnerIDFromExceptionCaseID(exceptionCaseID={0})", exceptionCaseID))
                {
                    // Looks the value up through the "search" object, not the "searches" one used
                    // by the browse methods.
                    return SearchProxy.GetAddressOwnerIDFromExceptionCaseID(exceptionCaseID);
                }
            }
            catch (Exception exception)
            {
                HandleException(exception);
                throw;
            }
        }

        public static SearchPart ParseSearchPart(SearchTransportEntity criteria, string partText, FieldsToSearch field)
        {
            try
            {
                // Passes the criteria, the raw part text and the field to the server and returns
                // its parsed SearchPart. There is no tracing for this call.
                return SearchToolProxy.ParseSearchPart(criteria, partText, field);
            }
            catch (Exception exception)
            {
                HandleException(exception);
                throw;
            }
        }

        public static string GetSearchText(List<string> termList, ALRIDEX.Accelerator.Search.HotWordDS hotWordDS, ALRIDEX.Accelerator.Search.HotWordCategoryDS hotWordCategoryDS, TargetsAndTargetGroupsDS targetsDS)
        {
            try
            {
                using (new TraceTimer(ATraceLevel.Low, "GetSearchText()"))
                {
                    // The term list and the three datasets go to the server as they are, and the
                    // search text it builds is returned directly.
                    return SearchToolProxy.GetSearchText(termList, hotWordDS, hotWordCategoryDS, targetsDS);
                }

            }
            catch (Exception exception)
            {
                HandleException(exception);
                throw;
            }

        }

        public static List<HotwordEntity> GetHotwordsInCase(int caseID)
        {
            // Convenience overload that uses the same case as both the source and the destination.
            return GetHotwordsInCase(caseID, caseID);
        }
        public static List<HotwordEntity> GetHotwordsInCase(int caseID, int DestCaseID)
        {
            try
            {
                using (new TraceTimer(ATraceLevel.Low, "GetHotwordsInCase(caseID={0}, DestCaseID={1})", caseID, DestCaseID))
                {
                    return SearchProxy.GetHotwordsInCase(caseID, DestCaseID);
                }
            }
            catch (Exception exception)
            {
                HandleException(exception);
                throw;
            }
        }

        public static List<HotwordCategoryEntity> GetHotwordsCategoriesInCase(int caseID)
        {
            // Uses one case for both the source and the destination, the same as the hotword
            // overload.
            return GetHotwordsCategoriesInCase(caseID, caseID);
        }
        public static List<HotwordCategoryEntity> GetHotwordsCategoriesInCase(int caseID, int DestCaseID)
        {
            try
            {
                using (new TraceTimer(ATraceLevel.Low, "GetHotwordsCategoriesInCase(caseID={0}, DestCaseID={1})", caseID, DestCaseID))
                {
                    return SearchProxy.GetHotwordsCategoriesInCase(caseID, DestCaseID);
                }
            }
            catch (Exception exception)
            {
                HandleException(exception);
                throw;
            }
        }

        public static List<HotwordEntity> GetHotwordsGlobal()
        {
            try
            {
                using (new TraceTimer(ATraceLevel.Low, "GetHotwordsGlobal()"))
                {
                    return SearchProxy.GetHotwordsGlobal();
                }
            }
            catch (Exception exception)
            {
                HandleException(exception);
                throw;
            }
        }

        public static List<HotwordCategoryEntity> GetHotwordsCategoriesGlobal()
        {
            try
            {
                using (new TraceTimer(ATraceLevel.Low, "GetHotwordsCategoriesGlobal()"))
                {
                    return SearchProxy.GetHotwordsCategoriesGlobal();
                }
            }
            catch (Exception exception)
            {
                HandleException(exception);
                throw;
            }
        }

        public static string GetTargetGroupTag()
        {
            try
            {
                // The six tag getters below each return the server's string directly, with no
                // trace, and differ only in which proxy method they call.
                return SearchToolProxy.GetTargetGroupTag();
            }
            catch (Exception exception)
            {
                HandleException(exception);
                throw;
            }
        }

        public static string GetTargetTag()
        {
            try
            {
                return SearchToolProxy.GetTargetTag();
            }
            catch (Exception exception)
            {
                HandleException(exception);
                throw;
            }
        }

        public static string GetCustodianTag()
        {
            try
            {
                return SearchToolProxy.GetCustodianTag();
            }
            catch (Exception exception)
            {
                HandleException(exception);
                throw;
            }
        }

        public static string GetCustodianGroupTag()
        {
            try
            {
                return SearchToolProxy.GetCustodianGroupTag();
            }
            catch (Exception exception)
            {
                HandleException(exception);
                throw;
            }
        }

        public static string GetHotwordTag()
        {
            try
            {
                return SearchToolProxy.GetHotwordTag();
            }
            catch (Exception exception)
            {
                HandleException(exception);
                throw;
            }
        }

        public static string GetHotwordSetTag()
        {
            try
            {
                return SearchToolProxy.GetHotwordSetTag();
            }
            catch (Exception exception)
            {
                HandleException(exception);
                throw;
            }
        }


        public static RetentionCategoryOnOffDS GetRetentionCategories()
        {
            try
            {
                // Declared outside the using block so the rows can be adjusted after the timer has
                // been disposed.
                RetentionCategoryOnOffDS categories = null;
                using (new TraceTimer(ATraceLevel.Low, "GetRetentionCategories()"))
                {
                    categories = SearchToolProxy.GetRetentionCategories();
                }
                // Every category is switched off (On = 0) before returning, whatever the server
                // sent. AcceptChanges is not called, so these rows stay marked as modified. A null
                // dataset fails here and goes through HandleException.
                foreach (RetentionCategoryOnOffDS.RetentionCategoryRow row in categories.RetentionCategory.Rows)
                    row.On = 0;
                return categories;
            }
            catch (Exception exception)
            {
                HandleException(exception);
                throw;
            }
        }

        public static PolicyDS GetPolicies(int caseID)
        {
            try
            {
                using (new TraceTimer(ATraceLevel.Low, "GetPolicies(caseID ={0})", caseID))
                {
                    return SearchesProxy.GetPolicies(caseID);
                }
            }
            catch (Exception exception)
            {
                HandleException(exception);
                throw;
            }
        }

        public static AuthRecipDS GetDepartmentsForSearch(int caseID)
        {
            // Convenience overload that uses one case as both the source and the destination.
            return GetDepartmentsForSearch(caseID, caseID);
        }
        public static AuthRecipDS GetDepartmentsForSearch(int caseID, int DestCaseID)
        {
            try
            {
                using (new TraceTimer(ATraceLevel.Low, "GetDepartmentsForSearch(caseID={0}, DestCaseID={1})", caseID, DestCaseID))
                {
                    return SearchProxy.GetDepartmentsForSearch(caseID, DestCaseID);
                }
            }
            catch (Exception exception)
            {
                HandleException(exception);
                throw;
            }
        }

        public static AuthRecipDS GetDepartmentsForAppSearch()
        {
            try
            {
                using (new TraceTimer(ATraceLevel.Low, "GetDepartmentsForAppSearch"))
                {
                    AuthRecipDS authRecipients = SearchProxy.GetDepartmentsForAppSearch();
                    foreach (AuthRecipDS.DepartmentRow row in authRecipients.Department)
                    {
                        // Exact, case-sensitive match on the placeholder name. Only that row is
                        // renamed to the localized display text, and all other department names
                        // are kept.
                        if (row.Name == "[ALLDEPARTMENTS]")
                            row.Name = MiddleTierRes.Get("AllDepartments_DisplayName");
                    }
                    return authRecipients;
                }
            }
            catch (Exception exception)
            {
                HandleException(exception);
                throw;
            }
        }


        public static AuthRecipDS GetEmployeesInDepartmentForSearch(int caseID)
        {
            try
            {
                using (new TraceTimer(ATraceLevel.Low, "GetEmployeesInDepartmentForSearch(caseID ={0})", caseID))
                {
                    return SearchProxy.GetEmployeesInDepartmentForSearch(caseID);
                }
            }
            catch (Exception exception)
            {
                HandleException(exception);
                throw;
            }
        }

        private static CustomAttributeDS GetAllCustomAttributes()
        {
            try
            {
                using (new TraceTimer(ATraceLevel.Low, "GetAllCustomAttributes"))
                {
                    CustomAttributeDS attrSet = SearchToolProxy.GetAllCustomAttributes();
        
                    // Marks all rows unchanged, so a new discovery search built by
                    // GetSearchTemplate starts with no pending attribute edits.
                    attrSet.AcceptChanges();
                    
                    return attrSet;
                }
            }
            catch (Exception exception)
            {
                HandleException(exception);
                throw;
            }
        }

        public static IList<BrowseableSearchEntity> GetSearchRuns(int caseID, int searchID,
                                                               SearchServerFilterCriteria searchServerFilterCriteria)
        {
            // There is no try/catch, so failures skip HandleException. The returned runs get the
            // same status text rewrite as the browse lists.
            using (TraceTimer timer = new TraceTimer(ATraceLevel.Low, "GetSearchRuns"))
            {
                IList<BrowseableSearchEntity> msList = SearchesProxy.GetSearchRuns(caseID, searchID, searchServerFilterCriteria);
                SetSearchStatusText(msList);
                return msList;
            }
        }

        public static bool DepartmentInPartition(int caseID)
        {
            try
            {
                using (new TraceTimer(ATraceLevel.Low, "DepartmentInPartition({0})", caseID))
                {
                    return SearchesProxy.DepartmentInPartition(caseID);
                }
            }
            catch (Exception exception)
            {
                HandleException(exception);
                throw;
            }
        }

        /// <summary>
        /// Turns the filter's relative date choice into an absolute local range, then converts both
        /// ends to UTC before the filter goes to the server. Every filter type except NotSpecified
        /// overwrites FromDate and ToDate, so any dates the caller set are lost. Values with no
        /// case here keep the full SQL min/max range. The filter must not be null.
        /// </summary>
        private static void ResolveFilterDates(SearchServerFilterCriteria filter)
        {
            // These defaults survive only for relative types that have no case in the switch.
            // NotSpecified returns before they are used.
            DateTime fromDate = CurrentTimeZoneConversion.SQLMinDate;
            DateTime toDate = CurrentTimeZoneConversion.SQLMaxDate;

            DateTime today = DateTime.Now.Date;
            // This value is 23:59:00 of the current local day, not the next midnight. For example,
            // at 15:20 any day, Today gives that day from 00:00 to 23:59.
            DateTime midnightTonight = DateTime.Now.Date.AddDays(1).AddMinutes(-1);

            switch (filter.FilterDateRelativeType)
            {
                case SearchDateRelativeType.Today:
                    fromDate = today;
                    toDate = midnightTonight;
                    break;

                case SearchDateRelativeType.Yesterday:
                    fromDate = today.AddDays(-1);
                    // Yesterday runs from the previous day's 00:00 to its 23:59, ending one minute
                    // before today starts.
                    toDate = today.AddMinutes(-1);
                    break;

                case SearchDateRelativeType.Last7Days:
                    // Starts at midnight seven days back and ends tonight at 23:59, so it covers
                    // the seven earlier days plus today. The 14- and 28-day cases work the same
                    // way.
                    fromDate = today.AddDays(-7);
                    toDate = midnightTonight;
                    break;

                case SearchDateRelativeType.Last14Days:
                    fromDate = today.AddDays(-14);
                    toDate = midnightTonight;
                    break;

                case SearchDateRelativeType.Last28Days:
                    fromDate = today.AddDays(-28);
                    toDate = midnightTonight;
                    break;

                case SearchDateRelativeType.NotSpecified:
                    // Returns before the conversion, so whatever FromDate and ToDate the filter
                    // already held go to the server untouched.
                    return;
            }

            // Both ends are worked out in local time and only converted to UTC here, so the range
            // follows the user's local day boundaries.
            filter.FromDate = CurrentTimeZoneConversion.ToUniversalTime(fromDate);
            filter.ToDate = CurrentTimeZoneConversion.ToUniversalTime(toDate);
        }
        //Paged response
        public static int InitiateDownloadOfArchivesList(int searchId, string orderBy, out int totalRecords)
        {
            // These three calls forward their arguments and out values unchanged to the "search"
            // object. None of them traces or calls HandleException, so failures reach the caller
            // as thrown.
            return SearchProxy.InitiateDownloadOfArchivesList(searchId, orderBy, out totalRecords);
        }
        public static int FetchDownloadChunk(int DownloadID, int ChunkSize, int ChunkNo, out DataTable Values)
        {
            // Values is assigned by the proxy through the out parameter, and the int result is
            // returned as the server gives it.
            return SearchProxy.FetchDownloadChunk(DownloadID, ChunkSize, ChunkNo, out Values);
        }
        public static int DeleteTempDownload(int DownloadID)
        {
            return SearchProxy.DeleteTempDownload(DownloadID);
        }


    }
}
