/*
 * Assigns a fixed integer code to each event the product can raise, so callers can refer to events
 * by name while the numbers stay aligned with the identifiers in the system message file. The
 * enum's underlying type is int. The first 160 members have explicit values from 40960 to 41119.
 * Every member after those has no initializer and takes the previous value plus one, so its code
 * depends only on its position. The trailing numbers written in comments after that point are
 * notes for readers and are not values the compiler sees.
 */
using System;

namespace ALRIDEX.EnterpriseVault.Diagnostics
{
	/// <summary>
	/// The identifier for an Enterprise Vault event. These must match the message identifiers
	/// generated from the system message file.
	/// </summary>
	public enum EventId
	{
		/// <summary>
		/// The explicit block has one member per line, with no gaps or repeats. Each value is 40960
		/// plus the member's offset from here, so ServiceStopped is 40961, and
		/// DominoUnsupportedJournalConfig, 107 members on, is 41067.
		/// </summary>
		ServiceStarted								= 40960,
		ServiceStopped								= 40961,
		ServicePaused								= 40962,
		ServiceContinued							= 40963,
		WaitingForDebug								= 40964,
		CompletedDebugWait							= 40965,
		Exception									= 40966,
		ProcessRestart								= 40967,
		ProcessZombied								= 40968,
		ConfigSettingsIgnored						= 40969,
		InvalidConfigSetting						= 40970,
		ZombieProcessShutdown						= 40971,
		FileServerNoLicense							= 40972,
		UnknownRetCatIdentity						= 40973,
		WaitingForDirectoryServer					= 40974,
		DirectoryServerUnavailable					= 40975,
		VolumeNoArchivePoint						= 40976,
		FileServerArchiveFull						= 40977,
		ErrorAccesingArchivePoint					= 40978,
		ErrorAccessDeniedArchivePoint				= 40979,
		ErrorAccessingFolderAttrs					= 40980,
		ErrorAccessDeniedFolderAttrs				= 40981,
		ErrorNoAccessToVolumeShare					= 40982,
		FSAArchiveRunStarting						= 40983,
		FSAArchiveRunStartingRM						= 40984,
		FSAArchiveRunOneVolumeStarting				= 40985,
		FSAArchiveRunOneVolumeStartingRM			= 40986,
		FSAArchiveRunComplete						= 40987,
		FSAArchiveRunCompleteRM						= 40988,
		FSAArchiveRunOneVolumeComplete				= 40989,
		FSAArchiveRunOneVolumeCompleteRM			= 40990,
		FSASynchronizationRunStarting				= 40991,
		FSASynchronizationRunComplete				= 40992,
		FSAPruningRunStarting						= 40993,
		FSAPruningRunStartingRM						= 40994,
		FSAPruningRunComplete						= 40995,
		FSAPruningRunCompleteRM						= 40996,
		FSANoMoreArchiving							= 40997,
		FSAStorageBusyPause							= 40998,
		FSAStorageBusyResume						= 40999,
		SPArchiveTaskStarting						= 41000,
		SPArchiveTaskStartingRM						= 41001,
		SPArchiveTaskCompleted						= 41002,
		SPArchiveTaskCompletedRM					= 41003,
		SPArchiveRunOneTlsStarting					= 41004,
		SPArchiveRunOneTlsStartingRM				= 41005,
		SPArchiveRunOneTlsCompleted					= 41006,
		SPArchiveRunOneTlsCompletedRM				= 41007,
		/// <summary>
		/// Each member in this block has an explicit initializer, so moving one within the block
		/// leaves its code unchanged. That is not true of the members after
		/// DominoMbxPolSyncTaskNoDomain.
		/// </summary>
		EVMonWFTable								= 41008,
		SPAErrorInAutoEnable						= 41009,
		SPAErrorEnablingTls							= 41010,
		EVMonVSDBBackup								= 41011,
		EVMonVSDBTLBackup							= 41012,
		EVMonVSTLSize								= 41013,
		EVMonDirDBBackup							= 41014,
		EVMonDirDBTLBackup							= 41015,
		EVMonDirTLSize								= 41016,
		SPAErrorGettingPathtargets					= 41017,
		SPStorageBusyPause							= 41018,
		SPStorageBusyResume							= 41019,
		SPNoMoreArchiving							= 41020,
		EVMonJATable								= 41021,
		EVMonJDTable								= 41022,
		EVMonJRTable								= 41023,
		FailedToStartProcess						= 41024,
		SPIncorrectWebServiceVersion				= 41025,
		SPErrorContactingWebService					= 41026,
		PSTClientSideMigrationComplete				= 41027,
		EVEventLogIsFull							= 41028,
		EVConvertersEventLogIsFull					= 41029,
		FSAFolderPathTooLong						= 41030,
		TaskStarted									= 41031,
		TaskCompleted								= 41032,
		TaskStartFailed								= 41033,
		TaskFailed									= 41034,
		SharePointNoLicense							= 41035,
		ErrorStartingFilterController				= 41036,
		ErrorProcessingFilter						= 41037,
		DominoJTaskStartedRM						= 41038,
		DominoJTaskStarted							= 41039,
		DominoJTaskCompletedRM						= 41040,
		DominoJTaskCompleted						= 41041,
		DominoNoMoreArchiving						= 41042,
		DominoStorageBusyPause						= 41043,
		DominoStorageBusyResume						= 41044,
		FSACannotStartNonCompatibleMAPI				= 41045,
		DominoTaskShuttingDown						= 41046,
		DominoUnableInitSession						= 41047,
		DominoUnableConnectToServer					= 41048,
		DominoUnableOpenDatabase					= 41049,
		DominoUnableInitNAB							= 41050,
		DominoUnableReOpenDatabase					= 41051,
		DominoUnableOpenNote						= 41052,
		DominoUnableExtractAttachmentToStream		= 41053,
		DominoUnableReplaceAttachmentStub			= 41054,
		DominoMissingAttachmentInDXL				= 41055,
		DominoUnableDeleteNote						= 41056,
		DominoUnableCreateDLExpansion				= 41057,
		DominoPoisonPilled							= 41058,
		DominoUnableSwitchToIDFile					= 41059,
		DominoDatabaseACLError						= 41060,
		DominoUnableUpdateACL						= 41061,
		DominoUnableExtractAttachmentsToDisk		= 41062,
		/// <summary>
		/// Prefixes are interleaved across the range. Here NoURLsError at 41063 sits among Domino
		/// members, and CacheFull at 41099 does the same further down, so no prefix maps to a
		/// single contiguous block of codes.
		/// </summary>
		NoURLsError									= 41063,
		DominoStoreOffline							= 41064,
		DominoStoreOfflineResume					= 41065,
		DominoNoLicense								= 41066,
		DominoUnsupportedJournalConfig				= 41067,
		DominoDuplicateAttachmentsRemoved			= 41068,
		FSAVolumeFull								= 41069,
		FSAArchiveRunCompleteErrors					= 41070,
		FSADLMImportStart							= 41071,
		FSADLMImportStop							= 41072,
		FSADLMImportConfigurationError				= 41073,
		FSADLMImportStorageBusyResume				= 41074,
		FSADLMImportStorageBusyPause				= 41075,
		FSADLMImportCtrlC							= 41076,
		FSADLMAlreadyRunning						= 41077,
		FSADLMImportArchiveReadOnly					= 41078,
		FSADLMImportExcessFiles						= 41079,
		FSADLMImportNewArchive						= 41080,
		FSADLMImportIgnoreCurrentArchive			= 41081,
		FSADLMImportNoMoreArchiving					= 41082,
		FSADLMImportErrorMovingBadFile				= 41083,
		FSADLMImportSummary							= 41084,
		DominoUnableDecryptNote						= 41085,
		DominoCustomFilterStarted					= 41086,
		DominoCustomFilterStopped					= 41087,
		DominoCustomFilterItemFailed				= 41088,
		DominoCustomFilterNoCustomProps				= 41089,
		DominoCustomFilterIllegalCustomProps		= 41090,
		OutOfRangeTaskEntrySetting					= 41091,
		DominoMbxATaskStartedRM						= 41092,
		DominoMbxATaskStarted						= 41093,
		DominoMbxATaskCompletedRM					= 41094,
		DominoMbxATaskCompleted						= 41095,
		DominoMbxATaskMailboxNotSynchronized		= 41096,
		DominoMbxATaskMultipleProfileDocs			= 41097,
		DominoMbxATaskMultipleRecordMatches			= 41098,
		CacheFull									= 41099,
		DominoMbxATaskUnableToOpenDatabase			= 41100,
		DominoMbxATaskUnknownMailboxState			= 41101,
		ExchangePolicySyncTaskStarted				= 41102,
		ExchangePolicySyncTaskStartedRM				= 41103,
		ExchangePolicySyncTaskCompleted				= 41104,
		ExchangePolicySyncTaskCompletedRM			= 41105,
		ExchangePolicySyncTaskAborted				= 41106,
		ExchangePolicySyncTaskMbxConflict			= 41107,
		ExchangePolicySyncTaskMbxRelinked			= 41108,
		ExchangePolicySyncTaskMbxConflictResolved	= 41109,
		ExchangePolicySyncTaskErrorDuringGroupProcessing = 41110,
		ExchangePolicySyncTaskErrorDuringMbxProcessing = 41111,
		DominoUnableToGetClientDirectories			= 41112,
		DominoMbxPolSyncTaskStartedRM				= 41113,
		DominoMbxPolSyncTaskStarted					= 41114,
		DominoMbxPolSyncTaskCompletedRM				= 41115,
		DominoMbxPolSyncTaskCompleted				= 41116,
		DominoMbxPolSyncTaskStopped					= 41117,
		DominoMbxPolSyncTaskAborted					= 41118,
		/// <summary>
		/// This is the last explicit value, 41119, and the implicit numbering below counts on from
		/// it.
		/// </summary>
		DominoMbxPolSyncTaskNoDomain				= 41119,
		/// <summary>
		/// From here on there are no initializers, so the compiler gives this member 41119 + 1 =
		/// 41120, the next one 41121, and so on. The numbers in the trailing comments only record
		/// that result and are never checked against it.
		/// </summary>
		MonitoringConfigUtilityStartedWithCommand, //			= 41120
		MonitoringConfigUtilityEndedSuccessfullyWithCode, //	= 41121
		MonitoringConfigUtilityEndedUnsuccessfullyWithCode, //	= 41122
		MonitoringConfigUtilityReportedError,			//		= 41123
		/// <summary>
		/// Inserting a new member anywhere in this implicit run raises the code of every member
		/// after it by one, which breaks their match with the message file. Appending after the
		/// last member leaves all existing codes as they are.
		/// </summary>
		FSACelDelOnDelRunStarting,								//	= 41124
		FSACelDelOnDelRunComplete,						        //	= 41125
		ExchangePolicySyncTaskFoundMbxsOutsideDomain,	        //	= 41126
		ExchangePolicySyncTaskPostAgentSyncFailed,		        //	= 41127
		ExchangePolicySyncTaskAgentSyncDisabled,		        //	= 41128
		ExchangePolicySyncTaskADsOperationsError,		        //	= 41129
		ExchangePolicySyncTaskNoProvisioningGroups, //			= 41130,
		FSAArchivingIgnoredOnSystemFolder, //			= 41131

		/// <summary>
		/// Blank lines and comments between members do not affect numbering.
		/// FSAArchivingIgnoredOnSystemFolder is 41131, so this member, after the gap, is 41132.
		/// </summary>
		ExchangePolicySyncTaskMissingProps, //			= 41132,
		ExchangePolicySyncTaskEnabledMbxNotProvisioned, //		= 41133,

		FSAArchivePointCreationSucceed,                 //      = 41134
		FSAArchivePointCreationFailed,                  //      = 41135

		FSAArchivePointCreationFailedAsAPOnParent,      //      = 41136

		DominoLowDiskSpace, //       = 41137

		/// <summary>
		/// These two members have no trailing note. Counting on from DominoLowDiskSpace at 41137
		/// gives them 41138 and 41139.
		/// </summary>
		FSACelDelOnDelRunStartingRM,
		FSACelDelOnDelRunCompleteRM,

		/// <summary>
		/// Counting continues with 41140 and 41141, which is why FSADuplicateAP below is 41142, as
		/// its note says.
		/// </summary>
		ExchangePolicySyncTaskFailedMbxStore,
		ExchangePolicySyncTaskNoMbxsFromTarget,

		FSADuplicateAP, // Id=41142

		/// <summary>
		/// These two also have no notes and take 41143 and 41144, which puts FSARestoreFileFailed
		/// at 41145.
		/// </summary>
		ExchangePolicySyncTaskNoDCForDomain,
		ExchangePolicySyncTaskFoundMbxsOutsideDomain2,
		
		FSARestoreFileFailed,	// 41145

		FSAGettingSystemFolderError, // = 41146

		/// <summary>
		/// The notes on these two lines end in a comma that lies inside the comment and so has no
		/// effect. The codes are 41147 and 41148, by position alone.
		/// </summary>
		ExchangePolicySyncTaskDuplicateEntryResolved, //		= 41147,
		ExchangePolicySyncTaskDuplicateEntryResolved2, //	= 41148,

		DominoUnableMoveDatabase,			// 41149
		DominoUnableOpenRolloverDatabase,	// 41150

		FSAArchivedFileDeleteDataLoss,		// 41151
		FSASetNetAppPHFileSizeObjectInitError,	// 41152
		FSADoNotSetNetAppPHOriginalFileSize, // 41153
		
		DominoMbxSyncEvDomSvrUnavailable, // 41154
		DominoMbxSyncNoAvailablesEvDomSvrs, // 41155

		FileServerNotReachable,	// 41156

		FSAFileBlockingAgentUpdateFailed, // 41157
		DominoMbxPolSyncTaskSvrMovedCluster, // 41158
		DominoMbxPolSyncTaskPrefSvrMovedCluster,	// 41159
		DominoMbxPolSyncTaskSvrRemovedFromCluster,	// 41160
		DominoMbxPolSyncTaskPrefSvrRemovedFromCluster,	// 41161
		
		DominoMbxATaskErrorProcessingMailbox, // 41162
		DominoMbxATaskErrorProcessingItem, // 41163
		DominoMbxATaskErrorProcessingItemFinal, // 41164
		DominoMbxATaskErrorInTask, // 41165

		SMTPBoundaryUndefined, //       = 41166

		DominoMbxPolSyncTaskNoMailSvrs,	// 41167
		FSAPHValidationFailed, // 41168
		DominoMbxPolSyncTaskMailSvrUnavailable, // 41169
		DominoMbxATaskDisabledMbxNoSuchArchive, // 41170
		FSASynchronizationScheduleParseFailed,	// 41171
		DominoNotesHotfixRequired,				// 41172
		DominoNoAdminCrossCertificate,			// 41173
		DominoFilterPoisonPilled,				// 41174
		DominoUnableConnectToMailboxServer,		// 41175
		DominoMbxATaskBadSummaryData,			// 41176
		DominoMbxGroupCacheError,				// 41177
		DominoMbxATaskMailboxChunkSQLWarning,	// 41178
		DominoMbxATaskUnableToOpenNotes,		// 41179
		DominoJournalTaskUnableDecryptNotes,	// 41180
		ExchangePolicySyncTaskBadManagedFolderSetting,			// 41181
		ExchangePolicySyncTaskManagedFolderDeleted,				// 41182
		ExchangePolicySyncTaskManagedFolderDBUpdate,			// 41183
		FSAMovePHGlobalException,								// 41184
		FSAMovePHFailedToEnableArchiving,						// 41185
		NSFMigratorErrorArchivingItem,			// 41186
		CacheManagerNoCache,					// 41187
		CacheTooSmall,							// 41188
		ExchManagedFolderInfoUnavailable,		// 41189
		CCRMUnableToStartNoCache,				// 41190
		CCRMUnableToCompleteRequest,			// 41191
		
		/// <summary>
		/// The compiler accepts two names with the same value. A mistaken explicit initializer
		/// anywhere in this file would therefore still compile and leave two events sharing one
		/// code.
		/// </summary>
		DominoMbxATaskDisabledMbxDoesNotExist,	// 41192
		FSAReportingWebServiceConfigUtilityReportedError, // 41193
		FSAReportingWebServiceConfigUtilityEndedSuccessfullyWithCode, // 41194
		FSAReportingWebServiceConfigUtilityEndedUnsuccessfullyWithCode, // 41195
		FSAReportingWebServiceConfigUtilityStartedWithCommand, // 41196
		FSAReportingWebServiceIsNotRunning , // 41197
		
		DominoMbxATaskMbxNotSyncdUserNotFound, // 41198
		FSACheckPointFolderNotAccessible, // 41199
		FSACheckPointFileCannotBeSaved, // 41200
		FSACheckPointFileCannotBeReadRights, // 41201
		FSACheckPointFileCannotBeReadCorrupt, // 41202
		EVMonVSGDBBackup, // 41203
		EVMonVSGDBTLBackup, // 41204
		EVMonVSGTLSize, // 41205

		DominoJrnlTaskErrorProcessingItem,		// 41206
		DominoJrnlTaskErrorProcessingItemFinal,	// 41207

		/// <summary>
		/// Giving any member in this run an explicit initializer would restart counting from that
		/// value for every member after it. A wrong number there would shift the whole tail, not
		/// just one event.
		/// </summary>
		MoveArchiveSourceArchiveUnavailable, //41208
		MoveArchiveSourceArchiveStateResetFailure, //41209
		MoveArchiveSourceArchiveStateSetFailure, //41210
		MoveArchiveSourceArchiveStateGetFailure, //41211
		MoveArchiveDestArchiveCreationFailure, //41212
		MoveArchiveJournalArchiveAcrossSiteFailure, //41213
		MoveArchiveToExistingArchiveStarted, //41214
		MoveArchiveToANewArchiveStarted, //41215
		MoveArchiveToAnExistingArchiveCompleted, //41216
		MoveArchiveToANewArchiveCompleted, //41217
		MoveArchiveToExistingArchiveCompletedWithErrors, //41218
		MoveArchiveToANewArchiveCompletedWithErrors, //41219
		MoveArchiveTaskCheckPointReadFailure, //41220
		MoveArchiveTaskDBUpdateForShortcutProcessingFailure, //41221
		MoveArchiveTypeNotSupported, //41222
		MoveArchiveSourceArchiveSecDescResetFailure,//41223
		MoveArchiveUndefinedFailure,			//41224
		MoveArchiveSrcEnumerationFailure,		//41225
		MoveArchiveItemProcessFailure,			//41226
		MoveArchivePollDestDBFailure,			//41227
		MoveArchiveShortcutUpdateFailure,		//41228
		MoveArchiveSetSourceSDFailure,			//41229
		MoveArchiveTaskToANewArchiveStopped,	//41230
		MoveArchiveTaskToExistingArchiveStopped,//41231
		MoveArchiveSynchExchMbxFolderIdFailure, //41232

		/// <summary>
		/// This member lands between two MoveArchive groups at 41233, so the MoveArchive codes do
		/// not form one range. They cover 41208 to 41232, then 41234 to 41237, then 41241, 41245 to
		/// 41250 and 41252 further down.
		/// </summary>
		DominoSystemDefaultCodepageError, // 41233

		MoveArchiveSourceAndDestArchivesEnabled, //41234
		MoveArchiveNonEnabledDestArchive, //41235

		MoveArchiveDestArchiveInBackupMode, //41236
		MoveArchiveDestArchiveOutOfBackupMode, //41237

		DominoRetentionPlanConfigUpdated, // 41238
		DominoRetentionPlanConfigCleared, // 41239
		DominoNoteBlacklistedSummaryBufferFull, // 41240
		MoveArchiveHistoryUpdateFailure, // 41241

		/// <summary>
		/// SPAFailedToStart is 41242 and MATaskToANewArchiveSleeps is 41243, continuing from
		/// MoveArchiveHistoryUpdateFailure at 41241.
		/// </summary>
		SPAFailedToStart, //41242
		MATaskToANewArchiveSleeps, //41243
		MATaskToAnExistingArchiveSleeps, //41244
		MoveArchiveBackupCheckFailure, //41245
		MoveArchiveLegalHoldCheckFailure, //41246
		MoveArchiveSetDestSDFailure, //41247
		MoveArchiveDestArchiveSecDescResetFailure,//41248
		MoveArchiveBackupWaitsExceeded, //41249
		MoveArchiveBackupWaitAfterReCopy, //41250

		FSAReportingIncompatibleAgentVersion, //41251
		MoveArchiveItemExistsInTheDestVS, //41252

		FSARestoreMovePlaceholderLogFailure, //41253

		FSAReportingMetaDataUpdateFailed, //41254
		FSAreportingSendDataFailed,			//41255
		MAGetHighestSeqNoInDestArcFailure, // 41256

		/// <summary>
		/// The eleven EVMon members here run from 41257 to 41267. The count starts from
		/// MAGetHighestSeqNoInDestArcFailure at 41256 and adds one per member.
		/// </summary>
		EVMonVSBM_All, // 41257
		EVMonVSBM_Abbr, // 41258
		EVMonPScan_All, // 41259
		EVMonPScan_Abbr, // 41260
		EVMonISec_All, // 41261
		EVMonISec_Abbr, // 41262
		EVMonIxBM_All, // 41263
		EVMonIxBM_Abbr, // 41264
		EVMonTaskRep_All, // 41265
		EVMonTaskRep_Abbr, // 41266
		EVMonTaskSch, // 41267

		/// <summary>
		/// These five Domino members take 41268 through 41272.
		/// </summary>
		DominoDomainsNotSet, // 41268
		DominoSMTPInternalAddresses, // 41269
		DominoNoSMTPInternalAddresses, // 41270
		DominoDomainLocalLookupEnabled, // 41271
		/// <summary>
		/// This is the last member, at 41272, so a member appended after it would get 41273. The
		/// trailing comma is allowed by C# and lets a new line be added without editing this one.
		/// </summary>
		DominoDomainLocalLookupDisabled, // 41272
	}
}
