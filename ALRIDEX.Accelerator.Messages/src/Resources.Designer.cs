namespace ALRIDEX.Accelerator.Messages {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public sealed class Resources {
        
        private static global::System.Resources.ResourceManager _resourceManager;
        
        private static global::System.Globalization.CultureInfo _resourceCulture;
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(_resourceManager, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("ALRIDEX.Accelerator.Messages.AcceleratorMessages.Designer", typeof(Resources).Assembly);
                    _resourceManager = temp;
                }
                return _resourceManager;
            }
        }
        
        /// <summary>
        ///   Overrides the current thread's CurrentUICulture property for all
        ///   resource lookups using this strongly typed resource class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return _resourceCulture;
            }
            set {
                _resourceCulture = value;
            }
        }
        
        public static string EventMessageText(Resources.EventMessageID EventID) {
            return ResourceManager.GetString(string.Format("{0:X8}", (int)EventID), _resourceCulture); 
        }
        
        public enum EventMessageID {
            
            AddressManager_InternalEmailInitError = 10,
            
            AddressManager_ProxiesInitError = 11,
            
            AddressManager_ProxyUpdateError = 12,
            
            AddressManager_ReviewerTreeInitError = 13,
            
            AddressManager_TargetDeleteError = 14,
            
            AddressManager_TargetEmailInitError = 15,
            
            AddressManager_TargetGroupDeleteError = 16,
            
            AddressManager_TargetGroupEmailInitError = 17,
            
            AddressManager_TargetGroupsInitError = 18,
            
            AddressManager_TargetGroupsTargetInitError = 19,
            
            AddressManager_TargetGroupUpdateError = 20,
            
            AddressManager_TargetInitError = 21,
            
            AddressManager_TargetsInit2Error = 22,
            
            AddressManager_TargetsInitError = 23,
            
            ADSync_ConfFileA_UpdateError = 24,
            
            ADSync_Profile_FetchError = 25,
            
            ADSync_Profile_InvalidLotusUserFormat = 380,
            
            ADSync_Profile_UpdateError = 26,
            
            ADSync_ProfileSync_CantFind = 27,
            
            ADSync_ProfileSync_CantFindLotus = 381,
            
            ADSync_ProfileSync_ErrorMappingPropToCol = 384,
            
            ADSync_ProfileSync_ErrorOccured = 28,
            
            ADSync_ProfileSync_ErrorOccuredSetAttributeFromAD = 29,
            
            ADSync_ProfileSync_ErrorRetrievingEmails = 386,
            
            ADSync_ProfileSync_ErrorUpdatingEmails = 385,
            
            ADSync_ProfileSync_FindError = 30,
            
            ADSync_ProfileSync_FindGroupError = 31,
            
            ADSync_ProfileSync_GroupNotFound = 382,
            
            ADSync_ProfileSync_InvalidPath = 32,
            
            ADSync_ProfileSync_LookupError = 33,
            
            ADSync_ProfileSync_PropError = 383,
            
            ADSync_ProfileSync_RetrieveError = 34,
            
            ADSync_ProfileSync_SyncError = 35,
            
            ADSync_ProfileSync_UpdateGrpError = 36,
            
            Application_ADMappingsInitializingColumnList = 37,
            
            Application_ADMappingsInitializingMappings = 38,
            
            Application_ADMappingsUpdateMappings = 39,
            
            Application_CaptExlInitializeDS = 40,
            
            Application_ConfigUpdateSetting = 41,
            
            Application_DataloadExportingData = 42,
            
            Application_DataloadGettingLog = 43,
            
            Application_DataloadUploadingData = 44,
            
            Application_HelpSearch = 45,
            
            Application_InstallAcceleratorEntryTable = 46,
            
            Application_InstallCheckingStatus = 47,
            
            Application_InstallContactDirectoryService = 48,
            
            Application_InstallExecutingScript = 49,
            
            Application_InstallFailedCreateDatabase = 50,
            
            Application_InstallFailedToChangeOwner = 450,
            
            Application_InstallFailedCreateDatabaseServer = 51,
            
            Application_InstallFailedDiscoveryCaseID = 52,
            
            Application_InstallFailedGetCaseID = 53,
            
            Application_InstallFailedInitialize = 54,
            
            Application_InstallFailedLiteCaseID = 55,
            
            Application_InstallFailedMigradeServerKeys = 56,
            
            Application_InstallFailedMigradeTblConfigKeys = 57,
            
            Application_InstallFailedMigrateWebConfigKeys = 58,
            
            Application_InstallFailedUpdateDatabase = 59,
            
            Application_InstallFailedUpdateV1Database = 60,
            
            Application_InstallInitializationFailed = 61,
            
            Application_InstallInitializationFailedDatabaseServer = 62,
            
            Application_InstallQAddingUpgrading = 63,
            
            Application_InstallQCustomerProblem1 = 64,
            
            Application_InstallQCustomerProblem2 = 65,
            
            Application_InstallQStarting = 66,
            
            Application_InstallRemovingMigratedKeys = 67,
            
            Application_InstallUpdatingConfiguration = 68,
            
            Application_FailedToReadLicenseFile = 439,
            
            Application_FailedToUpdateLicenseFile = 440,
            
            Application_InstallUpdatingImportExport = 69,
            
            Application_InstallUpgradingConfigurationManager = 70,
            
            Application_MarkStGettingStatus = 71,
            
            Application_MarkStGettingSystemStatus = 72,
            
            Application_MarkStGettingUserStatus = 73,
            
            Application_ShortKInitializing = 74,
            
            Application_ShortKUpdate = 75,
            
            Application_TransResCheckingSaveSet = 76,
            
            Application_TransResSaveSets = 77,
            
            Application_UserPrefInitialization = 78,
            
            Application_UserPrefUpdate = 79,
            
            Application_VaultsApplyingCaps = 80,
            
            Application_VaultsCheckingEnabled = 81,
            
            Application_VaultsEnabling = 82,
            
            Application_VaultsGettingUnresTrans = 83,
            
            Application_VaultsInitializing = 84,
            
            Application_VaultsInitializingIndexServers = 85,
            
            Application_VaultsPurgingSamples = 86,
            
            Application_VaultsSynchronizing = 87,
            
            Application_VaultStoresInserting = 451,
            
            Application_VaultStoresList = 89,
            
            Application_VaultStoresUpdateList = 90,
            
            Application_VaultsTransferringSamples = 91,
            
            Application_VaultsUpdating = 92,
            
            Application_VaultsUpdatingForStore = 93,
            
            Case_Assignment_Initializing = 94,
            
            Case_Assignment_InitializingTotals = 95,
            
            Case_Assignment_Updating = 96,
            
            Case_Attribute_Initializing = 97,
            
            Case_Attribute_Update = 98,
            
            Case_Case_DeletingFolder = 99,
            
            Case_Case_Initializing = 100,
            
            Case_Case_MarkingFolder = 101,
            
            Case_Case_Updating = 102,
            
            Case_Cases_CheckingUser = 103,
            
            Case_Cases_GetCasesPrincipalForUser = 104,
            
            Case_Cases_RetrievingCases = 105,
            
            Case_Cases_RetrievingSecurity = 106,
            
            Case_CaseVaultStores_VaultstoresCase = 107,
            
            Case_DiscoveryCase_DiscoveryItems = 108,
            
            Case_DiscoveryCase_GetCasesForUser = 109,
            
            Case_DiscoveryCase_GetRpt = 110,
            
            Case_DiscoveryCase_RemoveRole = 111,
            
            Case_Partition_Initializing = 112,
            
            Case_Partition_UpdatePartitions = 113,
            
            Common_AddingPerformanceCounters = 114,
            
            Common_AddingPrefetchPerformanceCounter = 115,
            
            Common_BackgroundException = 116,
            
            Common_BackgroundQueueError = 117,
            
            Common_BackgroundStatusUpdateException = 118,
            
            Common_BackgroundTaskExec = 119,
            
            Common_BackgroundUpdateException = 120,
            
            Common_CreatingPerformanceCounters = 121,
            
            Common_DecrementPerformanceCounters = 122,
            
            Common_DeletingPerformanceCounters = 123,
            
            Common_FetchingMigrationData = 124,
            
            Common_GenericCacheExpiringItems = 125,
            
            Common_GenericCacheStartExpiryTimer = 126,
            
            Common_GenericCacheStopExpiryTimer = 127,
            
            Common_GetConfigurationSettings = 128,
            
            Common_IncrementPrefetchPerformanceCounters = 129,
            
            Common_InitializingCustomers = 130,
            
            Common_InitializingErrors = 131,
            
            Common_InitializingProcesses = 132,
            
            Common_InitializingUpgradedCustomers = 133,
            
            Common_LicenseCheck = 134,
            
            Common_MultiQueueCreateThreads = 135,
            
            Common_MultiQueueProcessThread = 136,
            
            Common_MultiQueueQueueingThread = 137,
            
            Common_MultiQueuesEnqueue = 138,
            
            Common_MultiQueuesStart = 139,
            
            Common_ProcessingQueueProcessThread = 140,
            
            Common_ProcessingQueueQueueingThread = 141,
            
            Common_ResetAllPerformanceCounters = 142,
            
            Common_ResetingPerformanceCounters = 143,
            
            Common_ScheduleDeletingSchedule = 144,
            
            Common_ScheduleInitializingSchedules = 145,
            
            Common_ScheduleJobAgent = 146,
            
            Common_ScheduleUpdatingSchedule = 147,
            
            Common_ServerGetInformation = 148,
            
            Common_ServerInitializingServers = 149,
            
            Common_ServerPrincipalName = 150,
            
            Common_ServerUpdateField = 151,
            
            Common_ServerUpdatingServers = 152,
            
            Common_SettingsFetch = 153,
            
            Common_SettingsUpdate = 154,
            
            Common_TaskModuleCallerLoginDetails = 155,
            
            Common_TaskModuleParsingArguments = 156,
            
            Common_TaskModuleSynchronizingCustomers = 157,
            
            Common_TaskModuleSynchronizingThread = 158,
            
            Common_TaskModuleUserPrincipalName = 159,
            
            Common_ThreadNoDelegate = 160,
            
            Common_UpdateByPerformanceCounters = 161,
            
            Common_UpdateConfigurationSettings = 162,
            
            Common_UpdatingCustomers = 163,
            
            Common_UpdatingErrors = 164,
            
            Common_UpdatingMigrationSettings = 165,
            
            Common_UpdatingProcesses = 166,
            
            EventLogFull = 167,
            
            ItemPrefetch_CacheFullError = 168,
            
            ItemPrefetch_CacheFullWarning = 169,
            
            ItemPrefetch_DirNotConfigured = 170,
            
            ItemPrefetch_DirTooLong = 171,
            
            ItemPrefetch_NoPermissions = 172,
            
            ItemPrefetch_QueueFailed = 173,
            
            ItemPrefetch_StartFailed = 174,
            
            ItemPrefetch_StopFailed = 175,
            
            Items_BulkUpdateFailed = 176,
            
            Items_CleaningError = 177,
            
            Items_CountGetError = 178,
            
            Items_CountGetFailed = 179,
            
            Items_ParsingError = 180,
            
            Items_RetrieveFailed = 181,
            
            Items_RetrieveMarkingError = 182,
            
            Items_SummaryError = 183,
            
            Items_UpdateFailed = 184,
            
            Items_UpdateMarkingError = 185,
            
            Manager_AsStartError = 186,
            
            Manager_AtmStartError = 187,
            
            Manager_GetServerInfoError = 188,
            
            Manager_LicenseError = 189,
            
            Manager_ManagingProcessError = 190,
            
            Manager_ManagingProcessesError = 191,
            
            Manager_PerfCountersDeleteError = 192,
            
            Manager_PerfCountersDisabled = 193,
            
            Manager_PerfCountersReinitializeError = 194,
            
            Manager_ProcessorContinueError = 195,
            
            Manager_ProcessorInitError = 196,
            
            Manager_ProcessorPauseError = 197,
            
            Manager_ProcessorStopError = 198,
            
            Manager_RemotingError = 199,
            
            Manager_ServiceContinueError = 200,
            
            Manager_ServiceInitError = 201,
            
            Manager_ServicePauseError = 202,
            
            Manager_ServiceStopError = 203,
            
            Manager_ThreadsStartError = 204,
            
            ManagerConsole_InitFailed = 205,
            
            ManagerConsole_StopError = 206,
            
            Marking_InitAppraisalError = 207,
            
            Marking_InitCommentsError = 208,
            
            Marking_InitEscalationError = 209,
            
            Marking_ListError1 = 210,
            
            Marking_ListError2 = 211,
            
            Marking_SchemeAddError = 212,
            
            Marking_SchemeRemoveError1 = 213,
            
            Marking_SchemeRemoveError2 = 214,
            
            Marking_UpdateAppraisalError = 215,
            
            Marking_UpdateCommentsError = 216,
            
            Marking_UpdateEscalationError = 217,
            
            Production_AddProdItemsError = 218,
            
            Production_CleaningError = 219,
            
            Production_DatasetError = 220,
            
            Production_DbConnectError = 221,
            
            Production_DbConnectError2 = 222,
            
            Production_GenericError = 223,
            
            Production_InitError = 224,
            
            Production_InitProdItemError = 225,
            
            Production_LotusAttachmentExportError = 226,
            
            Production_LotusCopyError = 227,
            
            Production_LotusError = 228,
            
            Production_LotusItemExportError = 229,
            
            Production_LotusMessageExportError = 230,
            
            Production_MapiInitError = 231,
            
            Production_ProduceError = 232,
            
            Production_ProduceError2 = 233,
            
            Production_PstCleaningError = 234,
            
            Production_PstComError = 235,
            
            Production_PstMoveError = 236,
            
            Production_ReExportError = 237,
            
            Production_ReportError = 238,
            
            Production_RetrieveProdItemsError = 239,
            
            Production_RunAddError = 240,
            
            Production_SaveError = 241,
            
            Production_StopError = 242,
            
            Production_StopRunError = 243,
            
            Production_ThreadsStopError = 244,
            
            Production_UpdateError = 245,
            
            RepEngine_RepEngine_CleanRepStatus = 246,
            
            RepEngine_RepEngine_DelSubRep = 247,
            
            RepEngine_RepEngine_InitReport = 248,
            
            RepEngine_RepEngine_InitSubReport = 249,
            
            RepEngine_RepEngine_InsertRepDetail = 250,
            
            RepEngine_RepEngine_ReportStatus = 251,
            
            RepEngine_RepEngine_RetrieveParamList = 252,
            
            RepEngine_RepEngine_RetrieveRepCode = 253,
            
            RepEngine_RepEngine_RetrieveRepDetail = 254,
            
            RepEngine_RepEngine_RetrieveRepList = 255,
            
            RepEngine_RepEngine_RetrieveRepLoc = 256,
            
            RepEngine_RepEngine_RetrieveRepMenuName = 257,
            
            RepEngine_RepEngine_RetrieveRepName = 258,
            
            RepEngine_RepEngine_RetrieveRepTypes = 259,
            
            RepEngine_RepEngine_SavReport = 260,
            
            RepEngine_RepEngine_SavSubReport = 261,
            
            RepEngine_RepEngine_SetSrcError = 262,
            
            RepEngine_RepEngine_UpdateRepDetail = 263,
            
            RepEngine_RepEngine_UpdateRepStatus = 264,
            
            Sampling_CustomerCapture_BGThread = 265,
            
            Sampling_CustomerCapture_CDatabaseCouldNotFoundCA = 266,
            
            Sampling_CustomerCapture_CDatabaseCouldNotFoundEV = 267,
            
            Sampling_CustomerCapture_EVJournalingStarted = 268,
            
            Sampling_CustomerCapture_NOCustomersCFG = 269,
            
            Sampling_Guaranteed_DailyProcessing = 270,
            
            Sampling_Guaranteed_FinishDailyPro = 271,
            
            Sampling_Guaranteed_GuaranteSampling = 272,
            
            Sampling_Nominator_CreateXML = 273,
            
            Sampling_Nominator_InitialiseSampler = 274,
            
            Sampling_Nominator_ProcessItem = 275,
            
            Sampling_PreCaptureCache_AddItem = 276,
            
            Sampling_PreCaptureCache_RecoverData = 277,
            
            Sampling_PreCaptureCache_WritingXML = 278,
            
            Schemes_Transitions_InitTran = 279,
            
            Search_HotWord_InitWordsError = 280,
            
            Search_HotWord_UpdateWordError = 281,
            
            Search_HWordCat_InitError = 282,
            
            Search_HWordCat_UpdateError = 283,
            
            Search_Items_GetResultError = 284,
            
            Search_Items_InsertError = 285,
            
            Search_Items_RetrieveError = 286,
            
            Search_Queues_AccepSearchError = 287,
            
            Search_Queues_AddAbandonError = 288,
            
            Search_Queues_AddAccepItemsError = 289,
            
            Search_Queues_AddError = 290,
            
            Search_Queues_AddPausingError = 390,
            
            Search_Queues_AddSamplingError = 291,
            
            Search_Queues_AddSearchResultError = 292,
            
            Search_Queues_AddVaultError = 293,
            
            Search_Queues_DeleteError = 294,
            
            Search_Queues_IndexError = 295,
            
            Search_Queues_PauseError = 391,
            
            Search_Queues_ProcessBulkSearchError = 296,
            
            Search_Queues_ProcessVaultError = 297,
            
            Search_Queues_SamplingSearchError = 298,
            
            Search_Queues_StartError = 299,
            
            Search_Queues_UpdateError = 300,
            
            Search_RetentionCat_InitError = 301,
            
            Search_RetentionCat_InsertError = 302,
            
            Search_RetentionCat_SynError = 303,
            
            Search_RetentionCat_UpdateError = 304,
            
            Search_Search_AbandonError = 305,
            
            Search_Search_AccepCheckSearch = 306,
            
            Search_Search_AccepError = 307,
            
            Search_Search_AccepSearch = 308,
            
            Search_Search_DeleteError = 309,
            
            Search_Search_DeleteSearch = 310,
            
            Search_Search_InitError = 311,
            
            Search_Search_InitQueue = 312,
            
            Search_Search_InitVaults = 313,
            
            Search_Search_InsertError = 314,
            
            Search_Search_InvalidAttr = 315,
            
            Search_Search_PauseError = 392,
            
            Search_Search_RejectError = 316,
            
            Search_Search_ResubmitError = 393,
            
            Search_Search_SamplingError = 317,
            
            Search_Search_SavError = 318,
            
            Search_Search_UpdateError = 319,
            
            Search_Search_UpdateQueue = 320,
            
            Search_Searches_InitError = 321,
            
            Search_Vaults_AddError = 322,
            
            Search_Vaults_InitError = 323,
            
            Search_VaultToSearch_AddRecipError = 324,
            
            Search_VaultToSearch_AttachNumError = 325,
            
            Search_VaultToSearch_ConvertError = 326,
            
            Search_VaultToSearch_ExeError = 327,
            
            Search_VaultToSearch_ExeSPError = 328,
            
            Search_VaultToSearch_GetAuthorError = 329,
            
            Search_VaultToSearch_GetContentError = 330,
            
            Search_VaultToSearch_GetDirectionError = 331,
            
            Search_VaultToSearch_GetHitsError = 332,
            
            Search_VaultToSearch_GetHotwordsError = 333,
            
            Search_VaultToSearch_GetOLocError = 334,
            
            Search_VaultToSearch_GetPolActError = 335,
            
            Search_VaultToSearch_GetSavesetIDError = 336,
            
            Search_VaultToSearch_GetSizeError = 337,
            
            Search_VaultToSearch_GetTitleError = 338,
            
            Search_VaultToSearch_GetTypeError = 339,
            
            Search_VaultToSearch_GetSequenceNumberError = 394,
            
            Search_VaultToSearch_InitError = 340,
            
            Search_VaultToSearch_InsertSearchError = 341,
            
            Search_VaultToSearch_ReadElementsXMLError = 342,
            
            Search_VaultToSearch_ReadSearchError = 343,
            
            Search_VaultToSearch_ReadXMLError = 344,
            
            Search_VaultToSearch_SavResultError = 345,
            
            Search_VaultToSearch_SkipXMLError = 346,
            
            Search_VQueue_CleaningError = 347,
            
            Security_AddUser = 348,
            
            Security_CheckPrincipals1 = 349,
            
            Security_CheckPrincipals2 = 350,
            
            Security_DominoDBUsers = 388,
            
            Security_DominoUsers = 387,
            
            Security_GetUserDetails = 351,
            
            Security_GetUserGroups = 352,
            
            Security_InitPrincipals = 353,
            
            Security_InitRolePermissions = 354,
            
            Security_InitRoles = 355,
            
            Security_IsPrincipal = 356,
            
            Security_Update = 357,
            
            Security_UpdateRoles = 358,
            
            Service_ADSController_SynchronizationDirectory = 359,
            
            Service_ADSController_SynchronizationDirectoryRetentionCategory = 360,
            
            Service_ADSController_SynchronizationDirectoryVaultStores = 361,
            
            Service_CommonStarter_AppFailedStart = 362,
            
            Service_CommonStarter_ConnectionFailed = 363,
            
            Service_CommonStarter_FailedInitRemoting = 364,
            
            Service_CommonStarter_FailedRegObjects = 365,
            
            Service_CommonStarter_StopBGTasks = 366,
            
            Service_CommonStarter_SynchronizationDirectory = 367,
            
            Service_CommonStarter_SynchronizationDirectoryRetentionCategory = 368,
            
            Service_CommonStarter_SynchronizationDirectoryVaultStores = 369,
            
            Service_CommonStarter_UnfinishedEV = 370,
            
            Service_ServiceProcessor_DuringRemoting = 371,
            
            Service_ServiceProcessor_StartingService = 372,
            
            VaultItem_DoView = 373,
            
            VaultItem_ItemGet1 = 374,
            
            VaultItem_ItemGet2 = 375,
            
            VaultItem_ItemQueue = 376,
            
            VaultItem_Restore = 377,
            
            VaultItem_SavesetRetrieve = 378,
            
            VaultItem_TemporaryStorageAreaInaccessible = 389,
            
            VaultItem_ViewItem = 379,
            
            RepEngine_RetrieveTemplateParams = 395,
            
            RepEngine_SaveP3Parameters = 396,
            
            Reviewer_ListError1 = 397,
            
            Reviewer_ListError2 = 398,
            
            Search_Search_PreviousRundate = 399,
            
            RepEngine_SSRS_CreateReport = 406,
            
            RepEngine_SSRS_CreateReportSnapshot = 407,
            
            RepEngine_SSRS_DeleteReport = 408,
            
            RepEngine_SSRS_DeleteReportSnapshot = 409,
            
            RepEngine_SSRS_Init = 400,
            
            RepEngine_SSRS_InstallReportTemplates = 404,
            
            RepEngine_SSRS_RenderReportSnapshot = 411,
            
            RepEngine_SSRS_RetrieveReportParams = 403,
            
            RepEngine_SSRS_RetrieveReportSnapshots = 405,
            
            RepEngine_SSRS_RetrieveReportTemplates = 402,
            
            RepEngine_SSRS_RegisterReportStatus = 412,
            
            RepEngine_SSRS_RemoveReportStatus = 413,
            
            RepEngine_SSRS_RefreshReportSnapshot = 414,
            
            RepEngine_SSRS_RetrieveLegacyReports = 415,
            
            Application_InstallUpdatingConversationAnalysisConfig = 416,
            
            Application_InstallUpdatingDirectorySyncConfig = 417,
            
            Application_InstallUpdatingIngestorConfig = 418,
            
            Application_InstallUpdatingServerAppConfig = 419,
            
            AnalyticsModule_StatusError = 420,
            
            Analytics_IngestionErrorCount = 421,
            
            Analytics_IngestionErrors = 422,
            
            Analytics_MarkTagCounts = 423,
            
            Analytics_RuleHitStatistics = 424,
            
            Analytics_RuleMarkingStatistics = 425,
            
            Analytics_ServerTaskQueues = 426,
            
            AnalyticsModule_MethodError = 427,
            
            Common_Acc_Info_Fetch_Error = 429,
            
            Common_Acc_Info_UpdateError = 430,
            
            Common_Directory_Sync_Fetch_Error = 433,
            
            Common_ErrorUpdatingDirectorySync = 434,
            
            ADSync_ProfileSync_GroupMaybeDeleted = 435,
            
            ADSync_ProfileSync_GroupFormatInvalid = 436,
            
            ADSync_ProfileSync_PrincipalFormatInvalid = 437,
            
            ADSync_ProfileSync_ContainerSyncError = 438,
            
            Application_FailedToCopyLicenseFile = 441,
            
            Application_NoLicenseFile = 442,
            
            Application_LicenseUpdated = 443,
            
            ADSync_ProfileSync_MoreThanOneGroupWithSameAddress = 444,
            
            Case_Assignment_AssignByItemSet = 453,
            
            Case_Assignment_AutoAssign = 454,
            
            Case_Assignment_MoveError = 455,
            
            RepEngine_SSRS_DeleteP3Parameters = 456,
            
            RepEngine_SSRS_RetrieveParamList = 457,
            
            RepEngine_SSRS_SaveP3Parameters = 458,
            
            Search_VaultToSearch_DirectoryUnavailable = 460,
            
            Search_VaultToSearch_NativeQueryInvalid = 461,
            
            Search_VaultToSearch_NativeQueryNull = 462,
            
            Search_VaultToSearch_SearchAbandoned = 463,
            
            RepEngine_SSRS_DeleteLegacyReportSnapshot = 464,
            
            RepEngine_SSRS_InvalidServerURL = 466,
            
            RepEngine_SSRS_RenderLegacyReportSnapshot = 465,
            
            RepEngine_SSRS_UnknownCustomer = 467,
            
            RepEngine_SSRS_RemoveAcceleratorBrowserRole = 473,
            
            ArchiveRegistrationThread_Error = 475,
            
            ArchiveRegistrationThread_Registration_Error = 481,
            
            ArchiveRegistrationThread_CanNotFindArchive = 479,
            
            ArchiveRegistrationThread_ArchiveRegistrationFail = 480,
            
            ArchiveRegistrationThread_MulitpleInstanceError = 476,
            
            ArchiveRegistrationThread_Compliance = 477,
            
            ArchiveRegistrationThread_Discovery = 478,
            
            Ingestion_Command_Line_Usage = 482,
            
            Ingestion_Could_Not_Create_ECM_Objects_Error = 483,
            
            Ingestion_DB_Connection_Error = 484,
            
            Ingestion_EnterpriseVault_Not_Running_Error = 485,
            
            Ingestion_Failed_To_Start_Error = 486,
            
            Invalid_CaseId = 487,
            
            Invalid_Commnad_Line_Character = 488,
            
            Invalid_TransactionId = 489,
            
            Ingestion_No_Vault_Servers = 490,
            
            Ingestion_Unexpected_Error = 491,
            
            TaskController_Could_Not_ReStart_Task = 492,
            
            TaskController_Could_Not_Start_Task = 493,
            
            TaskController_Error_Processing_Tasks = 494,
            
            TaskController_Unknown_Error = 495,
            
            ConversationAnalysis_Unexpected_Error = 496,
            
            ConversationAnalysis_Command_Line_Usage = 497,
            
            TaskController_Started_Info = 498,
            
            TaskController_Stopped_Info = 499,
            
            AddItemsTask_Completed_Info = 500,
            
            AddItemsTask_Started_Info = 501,
            
            AddItemsTask_Stopped_Info = 502,
            
            AddItemsTask_Failed_Info = 503,
            
            Task_Started_Info = 504,
            
            Task_Completed_Info = 505,
            
            RemoveItemsTask_Completed_Info = 506,
            
            RemoveItemsTask_Stopped_Info = 507,
            
            RemovetemsTask_Started_Info = 508,
            
            RuleEngineTask_Completed_Info = 509,
            
            RuleEngineTask_Stopped_Info = 510,
            
            RuleEngineTask_Started_Info = 511,
            
            StateMachine_Started_Info = 512,
            
            StateMachine_Stopped_Info = 513,
            
            Config_DB_Connection_Error = 514,
            
            Ingestion_DB_Insert_Failed = 515,
            
            Ingestion_Continuous_DB_Failure_Error = 516,
            
            ConversationAnalysis_Invalid_Command_Line = 517,
            
            Ingestion_Continuous_OutOfMemory_Error = 518,
            
            DB_Read_Failure = 519,
            
            ConversationAnalysis_DBInsertion_Error = 520,
            
            ConversationAnalysis_ItemParsing_Error = 521,
            
            Invalid_CustomerId = 522,
            
            Analytics_DB_Disk_Full_Error = 523,
            
            Task_Stopped_Info = 524,
            
            TaskController_Error_During_Remoting = 525,
            
            Analytics_No_Record_Foundfor_TransactionId = 526,
            
            Ingestion_DB_Read_Failure = 527,
            
            HierarchyBuilder_DB_Read_Failure = 528,
            
            Ingester_Invalid_Command_Line = 529,
            
            Ingestion_Invalid_Commnad_Line_Character = 530,
            
            Ingestion_Invalid_TransactionId = 531,
            
            Ingestion_Invalid_CaseId = 532,
            
            Ingestion_Invalid_CustomerId = 533,
            
            ConversationAnalysis_DB_Disk_Full_Error = 534,
            
            Ingestion_Config_DB_Connection_Error = 535,
            
            Ingestion_No_Record_Foundfor_TransactionId = 536,
            
            ConversationAnalysis_No_Record_Foundfor_TransactionId = 537,
            
            ConversationAnalysis_Continuous_DB_Failure_Error = 538,
            
            Ingestion_Task_Stopped_Info = 539,
            
            Ingestion_Task_Started_Info = 540,
            
            Ingestion_Task_Completed_Info = 541,
            
            Role_ConfigureFolderPropertiesName = 542,
            
            Role_ConfigureFolderPropertiesDescription = 543,
            
            ADSync_Stopped = 545,
            
            ADSync_CompletedExecution = 546,
            
            ADSync_Started_ad = 550,
            
            ADSync_Started_ae = 551,
            
            ADSync_Started_ag = 552,
            
            ADSync_Started_all = 553,
            
            ADSync_Started_g = 554,
            
            ADSync_Started_u = 555,
            
            ECMMessageELAN0000EVLaunchReportError = 556,
            
            ECMMessageError4 = 557,
            
            ERROR_InvalidXMLDataFormat = 558,
            
            FAILED_TO_UPDATECUSTOMER = 559,
            
            InstallNothingToProcess = 560,
            
            Install_Config_Database_Failed = 561,
            
            Install_Config_Database_Populate_Failed = 562,
            
            Install_Config_File_Error = 563,
            
            Install_Creating_Install_DS_Failed = 564,
            
            Install_Customer_Database_Creation_Failed = 565,
            
            Install_UpgradeActions_Failed = 566,
            
            LicenseUtils_1148 = 1148,
            
            MON006 = 567,
            
            SYNC_FAILED_ON_DIRECTORY_SERVER_ERROR = 568,
            
            Schedule_DataLoadFailed = 569,
            
            Security_ErrorDeterminingCustodianManagerIsAdmin = 570,
            
            TargetsAddTargetEmailFailed = 571,
            
            TargetsGetTargetDSHasOrHadFailed = 572,
            
            TargetsUpdateFailed = 573,
            
            TaskManager_SQL_ERROR_ADD_TARGET_GROUP_DATASET = 574,
            
            ThreadProcUnhandledExpeption = 575,
            
            UNABLE_TO_SYNCHRONIZE_VAULT_STORES = 576,
            
            UPDATE_CUSTOMER = 577,
            
            AcceleratorCall = Security_Update,
            
            AcceleratorClient_Common_Miscellaneous_Error_SqlDataAdapterFillError = Common_InitializingErrors,
            
            AcceleratorClient_Common_Miscellaneous_Error_UpdateException = Common_UpdatingErrors,
            
            Accelerator_BrowsingDominoServer = Security_DominoUsers,
            
            Accelerator_SelectingDominoUsers = Security_DominoDBUsers,
            
            AddUser = Security_AddUser,
            
            ApplicationEventLogFull = EventLogFull,
            
            ArchiveRegistrationAlreadyRunning = ArchiveRegistrationThread_MulitpleInstanceError,
            
            ArchiveRegistrationArchiveFailed = ArchiveRegistrationThread_ArchiveRegistrationFail,
            
            ArchiveRegistrationArchiveNotFoundInOriginalList = ArchiveRegistrationThread_CanNotFindArchive,
            
            ArchiveRegistrationFailed = ArchiveRegistrationThread_Error,
            
            ArchiveRegistrationFailed_475 = ArchiveRegistrationThread_Error,
            
            ArchiveRegistrationGeneralError = ArchiveRegistrationThread_Registration_Error,
            
            ArchivingCA_478 = ArchiveRegistrationThread_Discovery,
            
            CacheTimerError = Common_GenericCacheExpiringItems,
            
            CacheTimerStartError = Common_GenericCacheStartExpiryTimer,
            
            CacheTimerStopError = Common_GenericCacheStopExpiryTimer,
            
            CfgGetConfigSettingsFailed = Common_GetConfigurationSettings,
            
            CheckForBackGroundSQLTasksError = Common_BackgroundQueueError,
            
            CheckPrincipal = Security_CheckPrincipals1,
            
            CheckPrincipals = Security_CheckPrincipals2,
            
            CollectionCA_477 = ArchiveRegistrationThread_Compliance,
            
            Common_Processing_MultiQueues_CreateThreads_Error = Common_MultiQueueCreateThreads,
            
            Common_Processing_MultiQueues_Enqueue_Error = Common_MultiQueuesEnqueue,
            
            Common_Processing_MultiQueues_ProcessQueue_Error = Common_MultiQueueProcessThread,
            
            Common_Processing_MultiQueues_QueueingThread_Error = Common_MultiQueueQueueingThread,
            
            Common_Processing_MultiQueues_Start_Error = Common_MultiQueuesStart,
            
            Common_Processing_Queueing_ProcessQueue_Error = Common_ProcessingQueueProcessThread,
            
            Common_Processing_Queueing_Queueing_Error = Common_ProcessingQueueQueueingThread,
            
            Customer_Get_Customers_To_Install_Upgraded_ERROR = Common_InitializingUpgradedCustomers,
            
            Customer_Get_DataBase_Info_ERROR = Common_InitializingCustomers,
            
            Customer_Get_Migration_DataBase_Info_ERROR = Common_FetchingMigrationData,
            
            Customer_Update_Customer_ERROR = Common_UpdatingCustomers,
            
            Customer_Update_Customer_Migration_ERROR = Common_UpdatingMigrationSettings,
            
            DSDelegateUpdateDSFailed = Common_UpdateConfigurationSettings,
            
            Dataload_Error_42 = Application_DataloadExportingData,
            
            DlLog = Application_DataloadGettingLog,
            
            ERR_00080_PerDeptCap_Failed = Application_VaultsApplyingCaps,
            
            ERR_00081_Internal_Error = Application_VaultsCheckingEnabled,
            
            ERR_00082_EnableVaultSelection_Failed = Application_VaultsEnabling,
            
            ERR_00083_GetVaultItems_Failed = Application_VaultsGettingUnresTrans,
            
            ERR_00084_GetVaults_Failed = Application_VaultsInitializing,
            
            ERR_00085_GetIndexServers_Failed = Application_VaultsInitializingIndexServers,
            
            ERR_00086_Purge_Failed = Application_VaultsPurgingSamples,
            
            ERR_00091_MoveResolved_Failed = Application_VaultsTransferringSamples,
            
            ERR_00092_VaultUpdate_Failed = Application_VaultsUpdating,
            
            ERR_00093_VaultUpdate_Failed = Application_VaultsUpdatingForStore,
            
            EVENT0044IMPORTERROR = Application_DataloadUploadingData,
            
            Execute_SQL_BackGroundCommandError = Common_BackgroundTaskExec,
            
            FailUpgradeInstallUnknownError = Application_InstallQCustomerProblem2,
            
            FailedAfterNumberRetries = Application_InstallQCustomerProblem1,
            
            GetSavesetIDsFailed = Application_TransResCheckingSaveSet,
            
            GetUserDetails = Security_GetUserDetails,
            
            HlpLoad = Application_HelpSearch,
            
            Install_Creating_Customer_Database_Failed = Application_InstallFailedCreateDatabase,
            
            Install_Customer_Database_SetDBOwner_Failed = Application_InstallFailedToChangeOwner,
            
            Install_Customer_Database_Update_Failed = Application_InstallFailedUpdateDatabase,
            
            Install_DB_Upgrade_MigrateServerConfigKeys_Failed = Application_InstallFailedMigradeServerKeys,
            
            Install_DB_Upgrade_MigrateTblConfigKeys_Failed = Application_InstallFailedMigradeTblConfigKeys,
            
            Install_DB_Upgrade_MigrateWebConfigKeys_Failed = Application_InstallFailedMigrateWebConfigKeys,
            
            Install_DB_Upgrade_RemoveKeysFromConfigFile_Failed = Application_InstallRemovingMigratedKeys,
            
            Install_GetComplianceSystemCaseID = Application_InstallFailedGetCaseID,
            
            Install_GetDiscoverySystemCaseID = Application_InstallFailedDiscoveryCaseID,
            
            Install_GetLiteDiscoverySystemCaseID = Application_InstallFailedLiteCaseID,
            
            Install_Unable_To_Get_License_File = Application_FailedToReadLicenseFile,
            
            Install_Unable_To_Update_License_File = Application_FailedToUpdateLicenseFile,
            
            Install_UpdateConfigurationKeys_Failed = Application_InstallUpdatingConfiguration,
            
            Install_UpgradeAnalyticsServerAppFileKeys = Application_InstallUpdatingServerAppConfig,
            
            Install_UpgradeConversationTaskFileKeys = Application_InstallUpdatingConversationAnalysisConfig,
            
            Install_UpgradeDirectorySyncTaskFileKeys = Application_InstallUpdatingDirectorySyncConfig,
            
            Install_UpgradeImportExportFileKeys = Application_InstallUpdatingImportExport,
            
            Install_UpgradeIngestorTaskFileKeys = Application_InstallUpdatingIngestorConfig,
            
            Install_V1DB_Upgrade_Start_Failed = Application_InstallFailedUpdateV1Database,
            
            IsPrincipal = Security_IsPrincipal,
            
            LicenseEmpty_442 = Application_NoLicenseFile,
            
            LoadPrincipal = Security_InitPrincipals,
            
            MOD_DATABASE_ACCOUNT_RETRIEVAL_ERROR = Common_Acc_Info_Fetch_Error,
            
            MOD_DATABASE_ACCOUNT_SAVING_ERROR = Common_Acc_Info_UpdateError,
            
            MON000 = Common_AddingPerformanceCounters,
            
            MON001 = Common_AddingPrefetchPerformanceCounter,
            
            MON002 = Common_ResetAllPerformanceCounters,
            
            MON003 = Common_DeletingPerformanceCounters,
            
            MON004 = Common_ResetingPerformanceCounters,
            
            MON005 = Common_CreatingPerformanceCounters,
            
            MON007 = Common_IncrementPrefetchPerformanceCounters,
            
            MON016 = Common_UpdateByPerformanceCounters,
            
            MarkingStatus = Application_MarkStGettingStatus,
            
            MarkingSystemStatus = Application_MarkStGettingSystemStatus,
            
            MarkingUserStatus = Application_MarkStGettingUserStatus,
            
            Msg00017 = AddressManager_TargetGroupEmailInitError,
            
            Msg00019 = AddressManager_TargetGroupsTargetInitError,
            
            ReportingCreateReportFailed = RepEngine_SSRS_CreateReport,
            
            ReportingCreateReportSnapshotFailed = RepEngine_SSRS_CreateReportSnapshot,
            
            ReportingDeleteReportFailed = RepEngine_SSRS_DeleteReport,
            
            ReportingDeleteReportParametersFailed = RepEngine_SSRS_DeleteP3Parameters,
            
            ReportingDeleteReportSnapshotFailed = RepEngine_SSRS_DeleteReportSnapshot,
            
            ReportingGetParameterValuesFailed = RepEngine_SSRS_RetrieveParamList,
            
            ReportingGetReportParametersFailed = RepEngine_SSRS_RetrieveReportParams,
            
            ReportingGetReportSnapshotsFailed = RepEngine_SSRS_RetrieveReportSnapshots,
            
            ReportingGetReportTemplatesFailed = RepEngine_SSRS_RetrieveReportTemplates,
            
            ReportingInitialisationFailed = RepEngine_SSRS_Init,
            
            ReportingInstallReportTemplatesFailed = RepEngine_SSRS_InstallReportTemplates,
            
            ReportingRefreshReportSnapshotFailed = RepEngine_SSRS_RefreshReportSnapshot,
            
            ReportingRegisterSnapshotStatusFailed = RepEngine_SSRS_RegisterReportStatus,
            
            ReportingRemoveSnapshotStatusFailed = RepEngine_SSRS_RemoveReportStatus,
            
            ReportingRenderReportSnapshotFailed = RepEngine_SSRS_RenderReportSnapshot,
            
            ReportingSaveReportParametersFailed = RepEngine_SSRS_SaveP3Parameters,
            
            ReportingSetMessageSourceFailed = RepEngine_RepEngine_SetSrcError,
            
            ReportingUnsupportedCustomerType = RepEngine_SSRS_UnknownCustomer,
            
            ReviewerTreeGetDSError = AddressManager_ReviewerTreeInitError,
            
            SQL_Script_Failed = Application_InstallExecutingScript,
            
            Schedule_CheckOfSQLAgentFailed = Common_ScheduleJobAgent,
            
            Schedule_DeleteDSFailed = Common_ScheduleDeletingSchedule,
            
            Schedule_UpdateDSFailed = Common_ScheduleUpdatingSchedule,
            
            StartQueuesFailed = Application_InstallQStarting,
            
            Sync_GetDS_Exception = Common_Directory_Sync_Fetch_Error,
            
            Sync_UpdateDS_Exception = Common_ErrorUpdatingDirectorySync,
            
            TargetsDeletionFailed = AddressManager_TargetDeleteError,
            
            TargetsGetTargetDSFailed = AddressManager_TargetInitError,
            
            TargetsGetTargetMailAddressFailed = AddressManager_TargetEmailInitError,
            
            TaskManager_SQL_ERROR_DELETE_TARGET_GROUP_DATASET = AddressManager_TargetGroupDeleteError,
            
            TaskManager_SQL_ERROR_FILL_TARGET_GROUP_DATASET = AddressManager_TargetGroupsInitError,
            
            TaskManager_SQL_ERROR_UPDATE_TARGET_GROUP_DATASET = AddressManager_TargetGroupUpdateError,
            
            Task_GetScheduleFailed = Common_ScheduleInitializingSchedules,
            
            TransactionResolverGlobalFailure = Application_TransResSaveSets,
            
            UNABLE_TO_RETRIEVE_VAULT_STORES = Application_VaultStoresList,
            
            UNPARSABLE_COMMAND_LINE = Common_TaskModuleParsingArguments,
            
            UNRETRIVABLE_PRINCIPAL_INFO = Common_TaskModuleCallerLoginDetails,
            
            UNRETRIVABLE_PRINCIPAL_NAME = Common_TaskModuleUserPrincipalName,
            
            UpdateLicenseFile_441 = Application_FailedToCopyLicenseFile,
            
            WAR_00087_VaultSynchronization_Failure = Application_VaultsSynchronizing,
            
            WebConfigurationGetDSFailed = Common_SettingsFetch,
            
            WebConfigurationUpdateDSFailed = Common_SettingsUpdate,
        }
    }
}
