/*
 * Reads and writes typed configuration settings from two sources: rows of a ConfigSettingsDS data
 * set, keyed by the numeric value of a ConfigKeys or AdminConfigKeys member, and the application's
 * appSettings section. The data set is never created here; the host assigns GetDSDelegate and
 * UpdateDSDelegate, or the Admin pair for AdminConfigKeys, and each keyed read or write calls the
 * get delegate afresh, so those delegates must be set before any keyed getter or setter runs.
 * Keyed typed getters funnel through GetKeyValue, which throws when a row is missing, and keyed
 * setters funnel through SetKeyValue, which changes the row and then calls the update delegate.
 * The string-keyed overloads read appSettings, and SetAppSettingsString rewrites the configuration
 * file on disk with retries.
 */
#define TRACE

using System;
using System.Diagnostics;
using System.Web;
using System.Configuration;
using System.Xml;
using System.Threading;
using System.Runtime.InteropServices;
using System.Security;
using System.Security.Cryptography;

namespace ALRIDEX.Accelerator.Common
{
    /// <summary>
    /// Abstract with only static members, so it is never instantiated and callers use it as
    /// ConfigFileAccess.GetIntValue(...) and so on; ComVisible(false) keeps the type out of COM
    /// type libraries.
    /// </summary>
    [ComVisible(false)] 
	public abstract class ConfigFileAccess
	{
		/// <summary>
		/// Returns the data set whose Settings table is searched; it is invoked on every keyed read
		/// and write and the returned instance is not held by this class.
		/// </summary>
		public delegate ConfigSettingsDS ConfigAccessGetDSDelegate();
		/// <summary>
		/// Called after a keyed setter has changed a row; it takes no arguments, so it must already
		/// know which data set to persist.
		/// </summary>
		public delegate void ConfigAccessUpdateDSDelegate();
		
		/// <summary>
		/// Backing field for GetDSDelegate; it stays null until the host assigns it, and any
		/// ConfigKeys lookup before then throws NullReferenceException.
		/// </summary>
		protected static ConfigAccessGetDSDelegate theGetDSDelegate=null;
		public static ConfigAccessGetDSDelegate GetDSDelegate
		{
			get  {return theGetDSDelegate;}
			set  {theGetDSDelegate=value;}
		}
		/// <summary>
		/// Invoked directly by SetKeyValue(ConfigKeys, ...) after each single value change.
		/// </summary>
		protected static ConfigAccessUpdateDSDelegate theUpdateDSDelegate=null;

		public static ConfigAccessUpdateDSDelegate UpdateDSDelegate
		{
			get  {return theUpdateDSDelegate;}
			set  {theUpdateDSDelegate=value;}
		}
		/// <summary>
		/// Source for the AdminConfigKeys overloads only, so it can return a different data set
		/// from GetDSDelegate even where the IDs coincide.
		/// </summary>
		protected static ConfigAccessGetDSDelegate theAdminGetDSDelegate=null;

		public static ConfigAccessGetDSDelegate AdminGetDSDelegate
		{
			get  {return theAdminGetDSDelegate;}
			set  {theAdminGetDSDelegate=value;}
		}
		/// <summary>
		/// Invoked by SetKeyValue(AdminConfigKeys, ...) after each admin value change.
		/// </summary>
		protected static ConfigAccessUpdateDSDelegate theAdminUpdateDSDelegate=null;

		public static ConfigAccessUpdateDSDelegate AdminUpdateDSDelegate
		{
			get  {return theAdminUpdateDSDelegate;}
			set  {theAdminUpdateDSDelegate=value;}
		}
		/// <summary>
		/// Each member's numeric value is the ConfigurationID looked up in the Settings table. A
		/// member without an explicit value takes the previous value plus one, e.g.
		/// ShowComplianceSupervisorTab is 2 and Conversionerror is 18, so inserting or reordering a
		/// member silently renumbers every later member up to the next explicit assignment and
		/// points them at other rows.
		/// </summary>
		public enum ConfigKeys 
		{ 
			MaximumDepthOfDepartmentHiearchy=1,
			ShowComplianceSupervisorTab,
			ShowDepartmentExplorerExpandAll,
			ShowDepartmentExplorerFind,
			ShowDepartmentExplorer,
			AlternateItemRetrievalMaxRetries,
			AlternateItemRetrievalTimeOutSec,
			DeadlockRetryCount,
			DumpSearchCriteriaBeforeSaveToDbFile,
			EnablePerformanceMonitor,
			EnableTracing,
			EnforceDataloadValidation,
			WhenServiceStartsWaitBeforeStartingVaultSearchesMins,
			TaskNotificationCheckingIntervalSec,
			SaveSearchCriteria,
			SaveXmlSearchItemsToCommit,
			SaveXmlSearchResults,
			Conversionerror,
			Conversionerror_0,
			Conversionerror_1,
			Conversionerror_10,
			Conversionerror_11,
			Conversionerror_12,
			Conversionerror_13,
			Conversionerror_2,
			Conversionerror_3,
			Conversionerror_4,
			Conversionerror_5,
			Conversionerror_6,
			Conversionerror_7,
			Conversionerror_8,
			Conversionerror_9,
			/// <summary>
			/// Explicit 34 after Conversionerror_9, which counts to 32, leaves 33 free for
			/// RestrictEmployeesToThoseInDirectory at the end of the list.
			/// </summary>
			NumberOfEmployeeSynchronisationThreads=34,
			RemoveAddressesThatDoNotExistInActiveDirectory,
			EmployeeSynchronisationIntervalHours,
			SynchroniseEmployees,
			WhenServiceStartsWaitBeforeSynchronisingEmployeesMinutes,
			AbortedProductionRunThreadCheckingPeriodSec,
			CreateProductionRunThreadCheckingPeriodSec,
			CreateReportProductionRunThreadCheckingPeriodSec,
			CustomConversionExtension,
			CustomConversionFile,
			DefaultProductionMarkId,
			DefaultProductionStatus,
			EnableProductionThreads,
			HtmlConversionFile,
			InitialiseMapiPerThreadForExportProduction,
			MaximumProductionRetryForItemsStoredOnSlowDevices,
			MinimumNumberOfMinutesBetweenRetriesForItemsStoredOnSlowDevicesMin,
			NewProductionRunThreadCheckingPeriodSec,
			NumberOfProductionThreads,
			PstExportidColumnName,
			PstFolderName,
			/// <summary>
			/// Explicit 56 follows PstFolderName at 54, so 55 is left out of the sequence.
			/// </summary>
			TabConversionFile=56,
			TraceTheProductionRunThreadCheckingPeriod,
			AddUserPageRefreshTime,
			EnableSqlAgentJobSynchronizationThread,
			ShowSystemExplorer,
			SqlAgentSynchronizationThreadCheckingPeriodSec,
			ShowAllReviewMessageDepartments,
			ShowAllReviewEscalationDepartments,
			ListExceptionsOnHomePage=65,
			ShowExceptionMenuOnHomePage=67,
			ClosedEscalationColour,
			ClosedEscalationPrefix,
			OpenEscalationColour,
			OpenEscalationPrefix,
			PendingColour,
			PendingPrefix,
			QuestionedColour,
			QuestionedPrefix,
			ShowExtraCounts,
			ShowExtraCountsBold,
			ShowExtraCountsKey,
			ShowExtraCountsPrefix,
			ShowZeroUnreviewed,
			UnreviewedColour,
			UnreviewedPrefix,
			JCCacheBackupLocation,
			JCCacheDump,
			JCCacheSafetyMode,
			JCCacheSizeItems,
			JCCacheSizeRecords,
			JCCacheTimeoutMins,
			JCCaptureMessageStatistics,
			EnableTransactionResolverThread=90,
			ExcludeTodaysMailFromResolution,
			FirstDepartmentQuery,
			MaximumAgeOfUnresolvedSamplesHours,
			MaximumResolveAttempts,
			JCReviewerNotificationAction,
			JCSamplingMode,
			JCSamplingTimeLocalTime,
			JCStaleConfigTimeoutMins,
			JCSubjectfilter=100,
			JCUsageStatsCollation,
			ShowSearchResultInProgress,
			ResearchThisMessageOnlyOnTheFirstSelectedMessage=103,
			DisplayMarkingList=108,
			HighlightBackgroundColour,
			HighlightBufferSizeBytes,
			HighlightForegroundColour,
			HitHighlightingType,
			IncludeSessionCommentsInCommentDropdown,
			ItemLockDelaySec=115,
			EnableItemUnlockingThread,
			LabelForMessagesWithoutASubject,
			MaximumPageSize,
			NumberOfRetriesWhenFetchingItemList,
			ReviewGridFile,
			ShowAppraisalUI,
			AllowSearchAndCaptureOfExistingItems=122,
			BufferSinceLastRun=124,
			CombineSubjectAndContentFieldsWithOr,
			CommitSearchResultsChunkSize,
			CompliancePropertySetEnabled,
			CustomPropertyIndexName,
			DefaultPageSize=130,
			DisableSearchAgainstOtherDepartments,
			EnableImprovedChunking,
			EnableSearchThreads,
			ForceLegacySearching=135,
			HotwordSetTag,
			HotwordTag,
			IndexServiceThreadCheckingPeriodSec,
			LinkAlreadyCapturedItemsToSubsequentSearchesIfFound=140,
			MaximumNumberOfConsecutiveSearchesOnSameIndex,
			MaximumNumberOfThreadsPerIndex,
			MaximumSearchRetries,
			NumberOfAcceptanceSearchThreads,
			NumberOfDeleteSearchThreads,
			NumberOfSamplingSearchThreads,
			NumberOfVaultSearchThreads,
			OverrideMarksWhenAcceptingSearches,
			OverrideMarksWhenAcceptingSearchesOnlyIfNotMarked,
			OverrideReviewersWhenAcceptingSearches,
			OverrideReviewersWhenAcceptingSearchesOnlyIfNotAssigned,
			RemoveDuplicateRecipientEntries,
			RequireAuthorToBeSpecified,
			RequireContentToBeSpecified,
			RequireFromDateToBeSpecified,
			RequireRecipientsToBeSpecified,
			RequireSubjectToBeSpecified,
			RequireToDateToBeSpecified,
			RetryTimeWhenIndexServiceNotRunningMin,
			ReturnOnlyTopMessagesInSearchResults,
			SearchAcceptThreadCheckingPeriodSec,
			SearchAcceptingInitialQueueSize,
			SearchAcceptingThresholdSize,
			SearchDeleteThreadCheckingPeriodSec,
			SearchDeletingInitialQueueSize,
			SearchDeletingThresholdSize,
			SearchResultChunkSize=168,
			SearchResultPageRefreshTime=170,
			SearchSamplingInitialQueueSize,
			SearchSamplingThreadCheckingPeriodSec,
			SearchSamplingThresholdSize,
			SearchUpdateThreadCheckingPeriodSec,
			SearchVaultThreadCheckingPeriodSec,
			SearchVaultsearchingInitialQueueSize,
			SearchVaultsearchingThresholdSize,
			SearchesPageRefreshTime,
			SortRecipients=180,
			TargetGroupTag,
			Targettag,
			UseDefaultDateRange,
			UseFilteredSearch,
			VaultPropertySetEnabled,
			WhenServiceStartsWaitBeforeSynchronisingIndexServicesMinutes,
			ShowDenyPermissionsForRoles,
			FormatFolderAreaStringForPickUpWindow,
			AllowUsersToCommitItemsWithoutCommittingAuditHistory,
			EnableBackgroundSqlTasksThread,
			CommitAllAuditHistoryWhenCommittingAnItem,
			EnableTranslation,
			EnterpriseVaultOldestArchivedItemDate,
			EnterpriseVaultV5InstallationDate,
			ExportStringsForTranslation,
			IisApplicationCacheDependencyLocation,
			IisApplicationCacheDurationMinutes,
			IncludePublicFolderVaultStores,
			IncludeSpsVaultStores,
			FolderDeptItemForegroundColour=200,
			FormatSubjectOnSearchPage=202,
			MaximumNumberOfSqlBackgroundTaskRetries=203,
			MissingStringFilename=205,
			NumberOfInstallUpgradeThread,
			ShowVaultManagementOption,
			SqlBackgroundTasksIntervalSec,
			TranslationStringFilename,
			ShowAppSearchConstrainTreeHeight,
			ShowAppSearchExpandAll,
			WhenServiceStartsWaitBeforeStartingSqlBackgroundTasksMinutes,
			EnableSynchronizeThread,
			SynchronizeRetentionCategoriesOnSearch,
			SynchronizeThreadCheckingPeriodSec,
			SynchronizeVaultStoresWhenViewingCaseProperties,
			SynchronizeVaultsOnSearch,
			UpgradeVaultV5Searches,
			CacheEnabled,
			CacheEncrypted,
			CacheLocation,
			CacheMaximumItemAgeDays,
			CacheMaximumSizeMbytes,
			CacheMissesWrittenBackToCache,
			CachePurgeTimeOfDay,
			EndPrefetchingTimeOfDay,
			ItemBatchSize,
			ItemRetrievalThreads,
			MaximumCaptureAgeDays,
			MaximumItemFetchAttempts,
			MaximumItemSizeToStoreInCacheBytes,
			MinimumTimeBetweenItemFetchRetriesMinutes,
			PrefetchImmediateSearchItems,
			PrefetchAttachments,
			PrefetchAttachmentsAsHtml,
			PrefetchCleanAndPolicyItems,
			PrefetchMsgFormat,
			PrefetchResearchItems,
			PrefetchScheduledSearchItems,
			PrefetchSearchItems,
			PrefetchXmlStructure,
			RenderHtmlForMessageReview,
			RenderHtmlForProduction,
			RenderPrintableHtml,
			RetryRecordRetentionPeriodDays,
			StartPrefetchingTimeOfDay,
			ShowSharedFoldersToDelegates,
			RequireExportPermissionInDepartmentForExportPermissionInFolder,
			RequireSearchPermissionInDepartmentForSearchPermissionInFolder,
			RequireReviewPermissionInDepartmentForReviewPermissionInFolder,
			ShowFoldersOnHomePage=252,
			EnableChineseWallDeptUsers,
			CanRemoveDUEmployeesFromDeptWithoutManageDUPriv,
			StorageOnlineDirect,
			UnrecoverableIndexingErrors,
			EnableInternalExternalSearchForPartitionedDepts,
			GuaranteedSamplingWorkerThreads,
			EnableSearchVaultsItemsDeletion,
			SearchVaultsDeletionRetentionPeriod,
			SearchVaultsDeletionRunTime,
			PermissionCacheOption,
			SearchVaultsDeletionSynchronisationIntervalMin,
			IsolationLevelReadUncommitted,
			OptimiseSearchesBasedOnOldestAndYoungestItems=266,
			VaultSelectionPageSize=300,
			ClearWebCacheOnEveryRequest=302,
			AlwaysDateStampFSAExports=305,
			AddBateIDsToFSAExports,
			ShowPSTVersionOptionOnExportRun,
			DefaultToUnicodePST,
			ANSIPSTCodepage,
			ViewOriginalExchangeAsUnicode,
			ExportReportChunkSize,
			TotalNumberOfSearchThreads,
			TotalNumberOfSearchResultsWorkerThreads,
			SearchResultsInitialQueueSize,
			SearchResultThreadCheckingPeriodSec,
			LegalHoldRemovingItemsBatchSize,
			LegalHoldInitialQueueSize=319,
			LegalHoldThreadCheckingPeriod,
			LegalHoldNumberOfThreads,
			LegalHoldWhenServiceStartsWait,
			LegalHoldMaximumRetry,
			LegalHoldThresholdSize,
			LegalHoldEnabled,
			LegalHoldPlacingItemsBatchSize,
			IISProcessIdentity=330,
			IISApplicationPool,
			NumberOfProductionReportThreads,
			LotusIDFile,
			LotusPassword,
			LotusExportTemplate,
			OrderProductionSearchByRunDate,
			AutomaticallyEnableNewVaultStores,
			ProductionThreadPriority,
			EnableProducedItemsDeletion,
			ProducedItemsDeletionRetentionPeriodDays,
			ProducedItemsDeletionRunTime,
			ItemsDeletionSynchronisationIntervalMin,
			EnableExportedItemsDeletion,
			ExportedItemsDeletionRetentionPeriodDays,
			ExportedItemsDeletionRunTime,
			DisallowNegativeLinesInSubjectContentSearchTerms,
			CaseDeletionThreadCheckingPeriodSec,
			EnableCaseDeletion,
			MaximumTimeForCaseDeletionSec,
			EnableCustomSearchAttributes,
			CustomSearchAttributesXML,
			CheckDirectoryAvailableBeforeSearchingArchive,
			SaveSMTPMessageSubject,
			XMLpolicymessageheader,
			Inclusionpoliciesmessageheader,
			Exclusionpoliciesmessageheader,
			Categorypoliciesmessageheader,
			Policyactionmessageheader,
			Deduceoverallpolicyaction,
			SortPolicieswithintype,
			Alwaysshowpolicydisplay,
			IncludePoliciesTakePrecedentOverExcludes=366,
			EnableFederatedSearch,
			MaximumThreadLifetimeIfInactiveSec,
			GuaranteedSamplingPreProcessingCycle,
			SearchResultsThreasholdSize,
			NumberofSearchResultsToPlaceOnQueue,
			ErrorSearchIfIndexRebuildingOrFailed,
			ErrorSearchIfMissingItemsOrContent,
			JCFirstPassSamplingTime=400,
			PrefetchGuaranteeSampleSearchItems=402,
			ShowGuaranteedSearchesForNewSearches,
			GuaranteedSamplingSearchTimeout,
			ListSearchesWithoutHitsInItemFilters,
			ShowsearchHitCountsInItemFilters,
			IgnoreNonJournalArchivesForGuaranteedSampleSearches,
			DefaultDominoServerWhenBrowsing=500,
			ForceUsersToUseDefaultDominoServerWhenBrowsing,
			MaximumSearchesInFilterPages,
			XSLBaseFilenameforExchangeMessages,
			XSLBaseFilenameforIMMessages,
			XSLBaseFilenameforBloombergMessages,
			XSLBaseFilenameforFaxMessages,
			XSLBaseFilenameforDominoMessages,
			XSLBaseFilenameforFSAMessages,
			XSLBaseFilenameforSMTPMessages,
			APITemporaryStorageArea,
			APIDatabaseCommandTimeoutSeconds,
			APITemporaryStorageAreaCleanupIntervalMins,
			APILotusTemplateFile,
			APIMaximumItemListChunkSize,
			APIMaximumItemChunkSizeBytes,
			APIEnabled,
			UseSequenceNumbersForSearches,
			IndexAttributeInfo,
			DeletedFolderRetentionPeriod,
			LegalHoldCheckOnNewCase,
			SearchPauseThreadCheckingPeriodSec,
			SearchPausingInitialQueueSize,
			SearchPausingThresholdSize,
			NumberOfPauseSearchThreads,
			WhenServiceStartsWaitBeforeStartingPauseSearchesMins,
			CaseDepartmentFolderDeletionChunkSize=527,
			FirstDominoDepartmentQuery,
			AlwaysGenerateLegacyCriteria,
			ExportMaximumAutomaticRetries,
			ExportMinimumTimeBetweenAutomaticRetriesMinutes,
			RetryTimeWhenIndexServiceBusyMin,
			AllowHitsToBeDeletedFromAdhocSearchResult,
			AdhocSearchPrefix,
			UseSQLSystemAdminRoleForSchedules,
			DefaultExportFolder,
			ErrorSearchIfWidthNormalizationRequired,
			SanitiseHTMLForReview,
			CacheEVDirectoryLookups,
			EVDirectoryCacheTimeoutMins,
			DefaultDominoDomain,
			ShowFirstNameLastName,
			ECMTemporaryStorageArea,
			ECMTempStorageTimeout,
			UseECMFlag,
			MinDaysBeforeDeactivatingAccounts=801,
			MinFailedSyncDeactivatingAccounts,
			AutomaticallyDeactivateDeadAccounts,
			/// <summary>
			/// Counts to 804 from MinDaysBeforeDeactivatingAccounts=801, the same ID as
			/// AdminConfigKeys.LanguageID.
			/// </summary>
			LanguageID,
			SearchDefaultMessageType,
			HideADAccountsEndingWithDollar,
			ItemSetExpiryTimeMins=880,
			ItemSetMaximumTimeBetweenCleanupsHours,
			ItemSetMaximumRowsInItemsTable,
			ItemSetExpiryCheckingIntervalMins,
			ItemSetCleanupIntervalMins,
			MaxItemsToSelfAssign,
			FacetsToHide,
			ItemSetBuildSortTimeoutSeconds,
			CachingPolicies=920,
			CustodianTag,
			CustodianGroupTag,
			SendInviteSubjectDA,
			SendInviteBodyDA,
			SendInviteSubjectCA,
			SendInviteBodyCA,
			HomePageReviewRefreshIntervalMinutes=940,
			HomePageTasksRefreshIntervalMinutes,
			ShowReviewersSummariesToReviewers,
			MaximumNumberOfCasesToShowOnHomePage,
			MaximumNumberOfSearchesToShowOnHomePage,
			MaximumNumberOfExportsToShowOnHomePage,
			MaximumNumberOfDaysToShowForTasksOnHomePage,
			DumpTransactionDiagnosticData,
			UseServerLocalTimeZoneForRelativeDateSearches,
			/// <summary>
			/// Counts to 949 from HomePageReviewRefreshIntervalMinutes=940, the same ID as
			/// AdminConfigKeys.ReportServer; the two enums are read from data sets supplied by
			/// different delegates.
			/// </summary>
			ReportServer,
			ReportServerTimeOut,
			Localtimezone,
			ReportItemsCap,
			EnableAutomaticStatisticsUpdate=1000,
			AutomaticStatisticsPollingIntervalMin,
			ForceStatisticsUpdateTimeOfDayHHMM,
			FailSearchOfArchiveIfArchiveCopiedOrMoved=1014,
			BatchSize=1051,
			PrefixesToRemove,
			ConversationAnalyserStatusUpdateInterval,
			WaitPeriod,
			MaxTotalItemsInMemory,
			EcmRetrySleepPeriod,
			DbMaxRetryCount,
			RetryAfterMinutes,
			VaultServerRetryInterval,
			VaultServerIntervalIncrement,
			QueuingInterval,
			NumECMThreads,
			MaxThreadsPerVaultServer,
			NumDBThreads,
			DbQueueUpperThreshold,
			IngestionUpdateInterval,
			NumberOfLanguagesToDetect=1067,
			ArchiveRegistrationServiceStartsWaitMinutes=1100,
			ArchiveRegistrationThreadCheckingPeriodMinutes,
			ArchiveRegistrationEnableThread,
			ArchiveRegistrationBatchSize,
			ThrowErrorForSearchesResolvedToEmpty,
			EnableNewArchivesForSearch=1120,
			ADSync_ChunkSize=1125,
			/// <summary>
			/// Settings of earlier versions that only the installer's migration of legacy keys names;
			/// their IDs are the numbers the list above leaves out.
			/// </summary>
			RestrictEmployeesToThoseInDirectory=33,
			DelegateFormat=64,
			ShowExceptionMenuOnDepartmentMenu=66,
			ReportsPageRefreshTime=104,
			ShowClassicNavigation=105,
			ShowAttachmentNavigation=106,
			DefaultToAllItems=107,
			LOCK_AGE=114,
			CustomPropertySetName=129,
			FindCustomPropertiesAcrossAllPropertySets=134,
			KeepAllTheItemsWhenSearchIsAccepted=139,
			SearchIdentityComparison=167,
			SearchResultContentSize=169,
			InstallUpgradeThreadCheckingPeriod=201
		}
		/// <summary>
		/// An empty or null stored value reads as DateTime.MinValue, which is what
		/// ClearDateTimeValue writes; any other text goes to DateTime.Parse under the current
		/// culture and throws FormatException if unrecognised.
		/// </summary>
		public static DateTime GetDateTimeValue(ConfigKeys key)
		{
			string val=GetKeyValue(key);
			if (val == "" || val == null)
			{
				return DateTime.MinValue;
			}
	
			return DateTime.Parse(val);
		}

		/// <summary>
		/// Convert.ToInt32 turns a null stored value into 0 but throws FormatException on an empty
		/// or non-numeric string and OverflowException outside the int range.
		/// </summary>
		public static int GetIntValue(ConfigKeys key)
		{
			return Convert.ToInt32(GetKeyValue(key));
		}

		/// <summary>
		/// Same conversion as GetIntValue but unsigned: null gives 0, and a negative number such as
		/// "-1" throws OverflowException.
		/// </summary>
		public static uint GetUIntValue(ConfigKeys key)
		{
			return Convert.ToUInt32(GetKeyValue(key));
		}

		/// <summary>
		/// Unlike GetIntValue, long.Parse throws ArgumentNullException on a null stored value
		/// instead of returning 0.
		/// </summary>
		public static long GetLongValue(ConfigKeys key)
		{
			return long.Parse(GetKeyValue(key));
		}

		/// <summary>
		/// A null stored value becomes an empty string, so callers never get null back; a missing
		/// row still throws from GetKeyValue.
		/// </summary>
		public static string GetStringValue(ConfigKeys key)
		{
			string val=GetKeyValue(key);
			if (val == null)
			{
				val="";
			}
			return val;
		}

		/// <summary>
		/// Case-insensitive: "Yes" lowers to "yes" and gives true, "OFF" gives false; any other
		/// text goes to bool.Parse, which accepts only true or false and otherwise throws
		/// FormatException. A null stored value makes ToLower throw NullReferenceException.
		/// </summary>
		public static bool GetBooleanValue(ConfigKeys key)
		{
			bool retVal=false;
			string val=GetKeyValue(key).ToLower();

			if (val == "yes" || val == "1" || val == "on")
			{
				retVal=true;
			}
			else if (val == "no" || val == "0" || val == "off")
			{
				retVal=false;
			} 
			else 
			{
				retVal=bool.Parse(val);
			}

			return retVal;
		}

		/// <summary>
		/// float.Parse uses the current culture's decimal separator, so "1.5" and "1,5" can read
		/// differently on differently configured machines; null throws ArgumentNullException.
		/// </summary>
		public static float GetFloatValue(ConfigKeys key)
		{
			return float.Parse(GetKeyValue(key));
		}

		/// <summary>
		/// Goes through GetStringValue, so a null stored value becomes "" and TimeSpan.Parse then
		/// throws FormatException; "01:30:00" gives 90 minutes.
		/// </summary>
		public static TimeSpan GetTimeValue(ConfigKeys key)
		{
			return TimeSpan.Parse(GetStringValue(key));
		}

		/// <summary>
		/// The stored number is whole minutes, so "15" gives 15 minutes, and null gives a zero
		/// TimeSpan through Convert.ToInt32.
		/// </summary>
		public static TimeSpan GetTimeSpanInMinutes(ConfigKeys key)
		{
			return TimeSpan.FromMinutes(GetIntValue(key));
		}

		/// <summary>
		/// A TimeSpan tick is 100 ns, so 10,000,000 ticks make one second: a stored "30" gives
		/// 300,000,000 ticks, 30 seconds. The L suffix makes the multiplication long, so no int
		/// value overflows it.
		/// </summary>
		public static TimeSpan GetTimeSpanInSeconds(ConfigKeys key)
		{
			return new TimeSpan(10000000L * GetIntValue(key));
		}

		/// <summary>
		/// IDs looked up through AdminGetDSDelegate rather than GetDSDelegate; the three numbers
		/// equal those of the ConfigKeys members with the same names.
		/// </summary>
		public enum AdminConfigKeys
		{
			ReportServer = 949,
			ReportServerTimeOut = 950,
			// Language selection LanguageID
			LanguageID = 804
		}
		/// <summary>
		/// Same empty-or-null-to-MinValue rule as the ConfigKeys overload, applied to the admin
		/// data set.
		/// </summary>
		public static DateTime GetDateTimeValue(AdminConfigKeys key)
		{
			string val=GetKeyValue(key);
			if (val == "" || val == null)
			{
				return DateTime.MinValue;
			}
	
			return DateTime.Parse(val);
		}

		/// <summary>
		/// Null stored value gives 0 through Convert.ToInt32; a missing row throws from
		/// GetKeyValue.
		/// </summary>
		public static int GetIntValue(AdminConfigKeys key)
		{
			return Convert.ToInt32(GetKeyValue(key));
		}

		/// <summary>
		/// long.Parse throws ArgumentNullException on a null stored value.
		/// </summary>
		public static long GetLongValue(AdminConfigKeys key)
		{
			return long.Parse(GetKeyValue(key));
		}

		/// <summary>
		/// Maps a null stored value to an empty string, as the ConfigKeys overload does.
		/// </summary>
		public static string GetStringValue(AdminConfigKeys key)
		{
			string val=GetKeyValue(key);
			if (val == null)
			{
				val="";
			}
			return val;
		}

		/// <summary>
		/// Same yes/1/on and no/0/off mapping as the ConfigKeys overload, with bool.Parse for
		/// anything else.
		/// </summary>
		public static bool GetBooleanValue(AdminConfigKeys key)
		{
			bool retVal=false;
			string val=GetKeyValue(key).ToLower();

			if (val == "yes" || val == "1" || val == "on")
			{
				retVal=true;
			}
			else if (val == "no" || val == "0" || val == "off")
			{
				retVal=false;
			} 
			else 
			{
				retVal=bool.Parse(val);
			}

			return retVal;
		}

		/// <summary>
		/// Parsed with the current culture, like the ConfigKeys overload.
		/// </summary>
		public static float GetFloatValue(AdminConfigKeys key)
		{
			return float.Parse(GetKeyValue(key));
		}

		/// <summary>
		/// A null stored value becomes "" through GetStringValue, which TimeSpan.Parse rejects.
		/// </summary>
		public static TimeSpan GetTimeValue(AdminConfigKeys key)
		{
			return TimeSpan.Parse(GetStringValue(key));
		}

		/// <summary>
		/// Lets callers test for a row before using a getter, since GetKeyValue throws when the ID
		/// is absent; it says nothing about whether the row's value is null.
		/// </summary>
		public static bool IsSettingAvailable(ConfigKeys key)
		{
			return GetDSDelegate().Settings.FindByConfigurationID((int) key) != null;
		}

		/// <summary>
		/// Same existence check against the data set from AdminGetDSDelegate.
		/// </summary>
		public static bool IsSettingAvailable(AdminConfigKeys key)
		{
			return AdminGetDSDelegate().Settings.FindByConfigurationID((int) key) != null;
		}

		/// <summary>
		/// Central read path for ConfigKeys: finds the row by the enum's integer ID and returns
		/// null for a null column, since reading Val on a null column of a typed data set throws. A
		/// missing row raises an Exception naming the key and its ID plus the row count, e.g.
		/// "Configuration Key [18] 'Conversionerror' does not exist - (N configuration keys). ";
		/// the delegate is called a second time to get that count.
		/// </summary>
		protected static string GetKeyValue(ConfigKeys key)
		{

			ConfigSettingsDS.SettingsRow sRow=GetDSDelegate().Settings.FindByConfigurationID((int) key);
			if(sRow != null)
			{
				return (sRow.IsValNull()?null:sRow.Val);
			}
			else
			{
				string msg=string.Format("({0} configuration keys). ", GetDSDelegate().Settings.Count);
				throw new Exception(string.Format("Configuration Key [{1}] '{0}' does not exist - {2}",key.ToString(), (int)key, msg));
			}
		}

		/// <summary>
		/// Same lookup and error text as the ConfigKeys version, against the data set from
		/// AdminGetDSDelegate.
		/// </summary>
		protected static string GetKeyValue(AdminConfigKeys key)
		{

			ConfigSettingsDS.SettingsRow sRow=AdminGetDSDelegate().Settings.FindByConfigurationID((int) key);
			if(sRow != null)
			{
				return (sRow.IsValNull()?null:sRow.Val);
			}
			else
			{
				string msg=string.Format("({0} configuration keys). ", AdminGetDSDelegate().Settings.Count);
				throw new Exception(string.Format("Configuration Key [{1}] '{0}' does not exist - {2}",key.ToString(), (int)key, msg));
			}
		}

		// Set configuration item methods

		public static void SetBooleanValue(ConfigKeys key, bool val)
		{
			// Written as "1" or "0", which both GetBooleanValue overloads map back to true or
			// false.
			if (val == true)
			{
				SetKeyValue(key, "1");
			}
			else
			{
				SetKeyValue(key, "0");
			}
		}

		public static void SetStringValue(ConfigKeys key, string val)
		{
			SetKeyValue(key, val);
		}

		/// <summary>
		/// Written with ToString so GetIntValue can read it back with Convert.ToInt32.
		/// </summary>
		public static void SetIntValue(ConfigKeys key, int val)
		{
			SetKeyValue(key, val.ToString());
		}

		/// <summary>
		/// Written with ToString so GetLongValue can read it back with long.Parse.
		/// </summary>
		public static void SetLongValue(ConfigKeys key, long val)
		{
			SetKeyValue(key, val.ToString());
		}

		/// <summary>
		/// Written in the form TimeSpan.Parse reads back, e.g. 01:30:00.
		/// </summary>
		public static void SetTimeValue(ConfigKeys key, TimeSpan val)
		{
			SetKeyValue(key, val.ToString());
		}

		/// <summary>
		/// Written in the sortable "s" pattern, yyyy-MM-ddTHH:mm:ss, which carries no time zone, so
		/// the Kind of val is not kept and fractions of a second are dropped.
		/// </summary>
		public static void SetDateTimeValue(ConfigKeys key, DateTime val)
		{
			SetKeyValue(key, val.ToString("s"));
		}

		/// <summary>
		/// Stores an empty string, which GetDateTimeValue returns as DateTime.MinValue.
		/// </summary>
		public static void ClearDateTimeValue(ConfigKeys key)
		{
			SetKeyValue(key, "");
		}

		/// <summary>
		/// Admin counterpart of SetIntValue, written with ToString.
		/// </summary>
		public static void SetIntValue(AdminConfigKeys key, int val)
		{
			SetKeyValue(key, val.ToString());							
		}

		public static void SetStringValue(AdminConfigKeys key, string val)
		{
			SetKeyValue(key, val);
		}

		/// <summary>
		/// Same "s" pattern as the ConfigKeys overload, so fractions of a second are dropped.
		/// </summary>
		public static void SetDateTimeValue(AdminConfigKeys key, DateTime val)
		{
			SetKeyValue(key, val.ToString("s"));
		}

		/// <summary>
		/// Empty string reads back as DateTime.MinValue through GetDateTimeValue(AdminConfigKeys).
		/// </summary>
		public static void ClearDateTimeValue(AdminConfigKeys key)
		{
			SetKeyValue(key, "");
		}
	
		/// <summary>
		/// Write path for ConfigKeys: changes the row in place, then calls the update delegate, so
		/// a change is handed on after every single setter call. The found row is not checked for
		/// null, so an ID with no row throws NullReferenceException before the update delegate
		/// runs. Convert.ToInt32 on the enum gives the same ID as the (int) cast used by the
		/// readers.
		/// </summary>
		protected static void SetKeyValue(ConfigKeys key, string val)
		{
			theGetDSDelegate().Settings.FindByConfigurationID(Convert.ToInt32(key)).Val = val;
			theUpdateDSDelegate();
		}

		/// <summary>
		/// Same write-then-update order for AdminConfigKeys, using the admin delegate pair.
		/// </summary>
		protected static void SetKeyValue(AdminConfigKeys key, string val)
		{
			theAdminGetDSDelegate().Settings.FindByConfigurationID(Convert.ToInt32(key)).Val = val;
			theAdminUpdateDSDelegate();
		}
		/// <summary>
		/// Reads appSettings, not the data set: a missing key returns null, and any exception from
		/// the configuration system is swallowed, leaving the initial "".
		/// </summary>
		public static string GetStringValue(string key)
		{
			string val = "";
			try
			{
				val= ConfigurationManager.AppSettings[key];
			} 
			catch {}
			return val;
		}

		/// <summary>
		/// Get an interger value with minimum and Default values
		///   - returns Default if less than minimum
		///   - returns Default if key not found
		/// </summary>
		/// <param name="key"></param>
		/// <param name="Default"></param>
		/// <param name="minimum"></param>
		/// <returns></returns>
		public static int GetIntValue(string key, int Default, int minimum)
		{
			// With Default 5 and minimum 1: a missing key gives 5, "3" gives 3, "0" gives 5
			// because a value below the minimum falls back to Default rather than to the minimum,
			// and "abc" gives 5 because the parse error is caught.
			int retVal=Default;

			try
			{
				string stringVal = ConfigurationManager.AppSettings[key];
				if(stringVal!=null)
				{
					retVal=int.Parse(stringVal);
					if(retVal<minimum)
					{
						retVal=Default;
					}
				}
			}
			catch
			{
				retVal=Default;
			}
			return retVal;
		}
		/// <summary>
		/// Get an interger value with minimum, maximum, and Default values
		///   - returns Default if less than minimum
		///   - returns Default if key not found
		///   - returns maximum if greater than maximum
		/// </summary>
		/// <param name="key"></param>
		/// <param name="Default"></param>
		/// <param name="minimum"></param>
		/// <param name="maximum"></param>
		/// <returns></returns>
		public static int GetIntValue(string key, int Default, int minimum, int maximum)
		{
			// The missing, unparsable and below-minimum cases are left to the three-argument
			// overload, and the result is then capped: with maximum 10, "25" gives 10. Default is
			// capped too, so a Default above maximum comes back as maximum.
			int retVal=-1;
			try
			{
				retVal=GetIntValue(key,Default,minimum);
				if(retVal >maximum)
				{
					retVal=maximum;
				}
				
			}
			catch
			{
				retVal=Default;
			}
			return retVal;
		}

		/// <summary>
		/// Both a missing key, which gives null, and an empty value count as absent and return
		/// Default.
		/// </summary>
		public static string GetStringValue(string key, string Default)
		{
			string retVal;
			try
			{
				retVal =GetStringValue(key);
			}
			catch
			{
				retVal = Default;
			}
			if(retVal==null || retVal=="")
			{
				retVal=Default;
			}
			return retVal;   
		}
		
		/// <summary>
		/// Same words as the data set version, but a missing key or any unrecognised text returns
		/// Default instead of throwing; e.g. "ON" gives true and "maybe" gives Default.
		/// </summary>
		public static bool GetBooleanValue(string key, bool Default)
		{
			bool retVal=Default;
			try
			{
				string val = ConfigurationManager.AppSettings[key];
				if(val!=null)
				{
					val=val.ToLower();
					if(val=="yes" || val=="1" || val=="on")
					{
						retVal=true;
					}
						else if(val=="no" || val=="0" || val=="off")
					{
						retVal=false;
					}
					else
					{
						// Reads the setting again in its original case; Convert.ToBoolean compares
						// true and false case-insensitively, and its FormatException is caught
						// below.
						retVal=Convert.ToBoolean(ConfigurationManager.AppSettings[key]);
					}
				}
			}
			catch
			{
				retVal=Default;
			}
			return retVal;
		}

		/// <summary>
		/// An empty or missing value gives Default, and so does text TimeSpan.Parse rejects;
		/// "00:05:00" gives five minutes.
		/// </summary>
		public static TimeSpan GetTime(string key, TimeSpan Default)
		{
			string val = GetStringValue(key,"");
			if(val.Length == 0)
			{
				return Default;
			}
			try
			{
				return TimeSpan.Parse(val);
			}
			catch
			{
				return Default;
			}
		}



		/// <summary>
		/// Updates a setting in the application configuration file. The key and its value must already exist,
		///   no key value pairs can be added. The configuration file looks like this.
		///   <appSettings>
		///	    <add key="persistentDirectoryPath" value="%PERSISTENT_DIRECTORY_PATH%"/>
		///	    <add key="EnableWebGarden" value="%ENABLE_WEB_GARDEN%"/>
		///   </appSettings>
		/// No robust error handling here. Only valid xml is allowed in the file.
		/// </summary>
		/// <param name="key">The appSettings key to update</param>
		/// <param name="keyvalue">The new value for the key</param>
		public static void SetAppSettingsString(string key, string keyvalue)
		{
			// Get the configuration file of the current application domain
			string configFile=AppDomain.CurrentDomain.SetupInformation.ConfigurationFile;

			// Load the xml into a document
			System.Xml.XmlDocument theConfigFile=new System.Xml.XmlDocument();
			// No external resources referenced by the file are resolved while loading. The key is
			// later placed inside single quotes in the XPath expression, so a key containing an
			// apostrophe makes that expression invalid.
			theConfigFile.XmlResolver=null;
			// The whole file is loaded and saved back, so other sections are kept, though the
			// whitespace layout may change on save.
			theConfigFile.Load(configFile);

			// Get the node and key
			string nodeAndKey= "/configuration/appSettings/add[@key='" + key +"']";
		
			
			// Set the value
			theConfigFile.SelectSingleNode(nodeAndKey).Attributes.GetNamedItem("value").Value = keyvalue;

			// Save the file
			int retryCount=0;
			// The value is changed in memory before this loop, so a missing key or value attribute
			// throws NullReferenceException before the file is written. Each IOException waits 100
			// ms and retries; retryCount reaches 51 on the 51st failed save, which is rethrown, so
			// there are at most 51 attempts and about 5 seconds of waiting.
			while(true)
			{
				try
				{
					theConfigFile.Save(configFile);

					// A note is written only when at least one retry was needed; Trace.WriteLine
					// is compiled in because TRACE is defined at the top of the file.
					if(retryCount > 0)
					{
						Trace.WriteLine(string.Format("{0} [{1}]=[{2}] could only be updated after {3} retries",configFile, key, keyvalue, retryCount));
					}


					break;
				}
				catch(System.IO.IOException)
				{
					// This occasionally fails because of a sharing violation.
					if(++retryCount > 50)
					{
						throw;
					}
					// Blocks the calling thread for each 100 ms pause.
					System.Threading.Thread.Sleep(100);
				}
			}

			
		}
	}
}
