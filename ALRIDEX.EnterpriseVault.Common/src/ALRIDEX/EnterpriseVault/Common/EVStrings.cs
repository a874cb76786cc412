/*
 * Gathers the table, view, column and attribute names, unit words, folder names and status texts
 * that other code refers to by symbol instead of by literal. EVStrings has no methods and no state
 * apart from its fields, and every member is a public string. All but dvDsArchiveVEID are const,
 * so their values are fixed at compile time and copied into each calling assembly, which must be
 * rebuilt to pick up a changed value. dvDsArchiveVEID is a static field and is read at run time.
 * Many symbols share one text, such as SiteEntryId and RetryCount, so editing one value leaves its
 * twins unchanged.
 */
using System;


namespace ALRIDEX.EnterpriseVault.Common
{
    /// <summary>Contains CA properties, table, attributes, column names </summary>
    /// <remarks>
    /// Parent:        None
    /// Summary:       Contains CA constants.
    /// Description:   This file contains all constants used in CA.
    /// </remarks>
    public class EVStrings
    {
        #region DIRECTORY Properties

        //====================================================================
        //
        // Directory Connection :
        // This region includes all DC constants
        //            
        //====================================================================

        // New EntryId keys for Entry objects
        public const string dvDsTabComputerEntry = "ComputerEntry"; //computer entry table
        /// <summary>
        /// Each dvDsTab value is the stored name exactly as written, and several differ from their
        /// symbol: dvDsTabPstComputerEntry holds PstComputer and dvDsTabTaskEntry holds Task. When
        /// tracing where a table is named, search by value, not by symbol.
        /// </summary>
        public const string dvDsTabExchangeMailboxEntry = "ExchangeMailboxEntry"; //ExchangeMailboxEntry table
        public const string dvDsTabPstComputerEntry = "PstComputer"; //PstComputer table
        public const string dvDsTabPstDomainEntry = "PstDomain"; //PstDomain table
        public const string dvDsTabPstFileEntry = "PstFile"; //PstFile table
        public const string dvDsTabPstMigrationHistoryEntry = "PstMigrationHistory"; //PstMigrationHistory Table
        public const string dvDsTabRetentionCategoryEntry = "RetentionCategoryEntry"; //RetentionCategoryEntry table
        public const string dvDsTabSiteEntry = "SiteEntry"; //SiteEntry table
        public const string dvDsTabStorageServiceEntry = "StorageServiceEntry"; //StorageService entry table
        public const string dvDsTabTaskEntry = "Task"; //Task table
        public const string dvDsTabVaultStoreEntry = "VaultStoreEntry"; //VaultStore entry table
        /// <summary>
        /// Most entries from here down to MoveArchiveTaskView end in TaskView, but
        /// PSTPolicySettings and SharePointTLSTarget do not, so the suffix cannot be used to tell a
        /// view name from another name.
        /// </summary>
        public const string dvDsTabPstCollectorTaskView = "PstCollectorTaskView"; //PstTask table
        public const string dvDsTabPstLocatorTaskView = "PstLocatorTaskView"; //PstLocator TaskView
        public const string dvDsTabPstMigratorTaskView = "PstMigratorTaskView"; //PstMigrators TaskView
        /// <summary>
        /// The value spells PST in capitals, unlike the Pst spelling of the table names above it.
        /// </summary>
        public const string dvDsTabPSTPolicySettings = "PSTPolicySettings"; // PstPolicySettings
        public const string dvDsTabSharePointTaskView = "SharePointTaskView"; // Share Point TaskView
        public const string dvDsTabSharePointTLSTarget = "SharePointTLSTarget"; //SharePoint TLSTarget
        /// <summary>
        /// The value NotesJournalingTaskView contains none of the LotusDomino words in the symbol,
        /// so any code that matches on the text must use NotesJournaling.
        /// </summary>
        public const string dvDsTabLotusDominoJournalTaskView = "NotesJournalingTaskView"; //Lotus Domino Journal TaskView
        public const string dvDsTabFileSystemArchivingTaskView = "FileSystemArchivingTaskView"; //FileSystemArchivingTaskView view
        public const string dvDsTabFileSystemSynchronizationTaskView = "FileSystemSynchronizationTaskView"; //FileSystemSynchronizationTaskView view
        public const string dvDsTabFileSystemPruningTaskView = "FileSystemPruningTaskView"; //FileSystemPruningTaskView view
        public const string dvDsTabFileSystemCelerraDelOnDelTaskView = "FileSystemCelerraDelOnDelTaskView"; //FileSystemCelerraDelOnDelTaskView view
        public const string dvDsTabMoveArchiveTaskView = "MoveArchiveTaskView"; //MBA and EAA Task View
        /// <summary>
        /// dvDsTabSubTaskView and dvDsTabSubTaskEntry differ only by the View suffix, so swapping
        /// them still compiles but points at a different object.
        /// </summary>
        public const string dvDsTabSubTaskView          = "SubTaskView";       //SubTask TaskView
        public const string dvDsTabSubTaskEntry         = "SubTask";           //SubTask Table
        public const string dvDsTabVaultStoreGroup      = "VaultStoreGroup";   //VaultStore Group entry table
        public const string dvDsTabIndexRootPathEntry   = "IndexRootPathEntry"; //IndexRootPathEntry table
        public const string dvDsTabIndexingServiceEntry = "IndexingServiceEntry"; //Indexing Service Entry table
        public const string dvDsTabPartitionEntry       = "PartitionEntry";     //PartitionEntry table

        //  Updated reference to columns from EntryId to SE-
        //  *EntryId for all tables containing columns with column name EntryId
        //  Take reference from SchemaConstants.h
        //New key for ServiceEntry
        public const string dvDsServiceEntryId = "ServiceEntryId";

        //New Keys for Vault Entry
        public const string dvDsVaultEntryId = "VaultEntryId";

        //New Keys for Vaultstore Entry
        public const string dvDsVaultStoreEntryId = "VaultStoreEntryId";

        //New consts for Archive Entry
        public static string dvDsArchiveVEID = "ArchiveVEID";
        public const string dvDsArchiveFolderName = "FolderName";
        public const string dvDsArchiveFolderPath = "FolderPath";

        //consts for Archive service entry GUI changes
        public const string dvDsTabArchiveStatus = "ArchiveStatus";
        /// <summary>
        /// These values carry the dvDsTab prefix like the table names at the top, so the prefix
        /// alone does not tell a table name apart from the other names in this class.
        /// </summary>
        public const string dvDsTabArchiveLimitSize = "ArchiveLimitSize";
        public const string dvDsTabArchiveLimitOperation = "ArchiveLimitOperation";
        public const string dvDsTabArchiveLimitStatus = "ArchiveLimitStatus";
        public const string dvDsTabArchiveNotifyOperation = "ArchiveNotifyOperation";
        public const string dvDsTabArchiveNotifySize = "ArchiveNotifySize";
        public const string dvDsArchiveAdminNote = "ArchiveAdminNote";
        /// <summary>
        /// The value DeleteExpiredItems leaves out the Archive word that the symbol carries.
        /// </summary>
        public const string dvDsArchiveDeleteExpiredItems = "DeleteExpiredItems";

        //New Keys for ComputerEntry attributes
        public const string dvDsComputerEntryId = "ComputerEntryId";
        public const string dvDsComputerNameAlternate = "ComputerNameAlternate";
        public const string dvDsComputerRootPath = "ComputerRootPath";

        //Constants for using some attributes
        public const string dvDsSiteSchedule = "DefaultArchivingSchedule";

        //Constants for using otherwise hard coded
        //attribute names. For eg , we used SE-SiteEntryId whereas
        //the actual attrib is SiteEntryId.
        public const string dvDspoPolicyEntryID = "poPolicyEntryId";
        /// <summary>
        /// The po-prefixed values keep that prefix in the stored text itself, unlike
        /// dvDsSiteEntryId below, whose value is the bare SiteEntryId.
        /// </summary>
        public const string dvDspoType = "poType";
        public const string dvDspoIsADefaultPolicy = "poIsADefaultPolicy";
        public const string dvDspoName = "poName";
        public const string dvDspoDescription = "poDescription";
        /// <summary>
        /// SiteEntryId is also the value of dvDstskSiteEntryID, dvDsMonitoringSiteId and
        /// ATTR_AJE_SEID. The four are equal by value, and changing one leaves the other three on
        /// the old text.
        /// </summary>
        public const string dvDsSiteEntryId = "SiteEntryId";
        /// <summary>
        /// The value DesktopPolicyEntryId is longer than the symbol, so searching the text for
        /// DesktopPolicyId alone matches only as a substring.
        /// </summary>
        public const string dvDsDesktopPolicyId = "DesktopPolicyEntryId";

        //Constants for PST Collection State
        public const string dvDsPstFileEntryId = "PstFileEntryId";
        public const string dvDsFileSpecification = "FileSpecification";
        public const string dvDsPstFileIdentity = "PstFileIdentity";

        //Constants For PST Location State
        public const string dvDsStorageServiceEntryId = "StorageServiceEntryId";
        public const string dvDsExchangeMailboxEntryId = "ExchangeMailboxEntryId";
        public const string dvDsFileSize = "FileSize";
        public const string dvDsPassword = "Password";
        public const string dvDsLastAccessedTime = "LastAccessedTime";
        public const string dvDsLastModifiedTime = "LastModifiedTime";
        public const string dvDsLastCopiedTime = "LastCopiedTime";
        /// <summary>
        /// PstLanguage differs from dvDspstLanguage below only in the case of its first letter. A
        /// case-insensitive lookup, such as a dictionary built with
        /// StringComparer.OrdinalIgnoreCase, would treat the two as one key.
        /// </summary>
        public const string dvDsPstLanguage = "PstLanguage";
        public const string dvDsProfileConnected = "ProfileConnected";

        //Constants For PST Migration and Client Migration Settings
        public const string dvDsMigrationStatus = "MigrationStatus";
        /// <summary>
        /// RetryCount is shared with dvDstskRetryCount, dvDsSubTaskRetryCount and ATTR_AJE_RCOU, so
        /// all four symbols yield the same text.
        /// </summary>
        public const string dvDsRetryCount = "RetryCount";
        public const string dvDsFailureText = "FailureText";
        public const string dvDsMigrateLocation = "MigrateLocation";
        public const string dvDsHoldingLocation = "HoldingLocation";
        public const string dvDsClientMigrationFlag = "ClientMigrationFlag";
        public const string dvDsClientMigrationStatus = "ClientMigrationStatus";
        public const string dvDsClientMigrationStarted = "ClientMigrationStarted";
        public const string dvDsClientMigrationCompleted = "ClientMigrationCompleted";
        public const string dvDsVaultId = "VaultId";
        /// <summary>
        /// RetentionCategoryId is also held by dvDsRetentionCategoryEntryId further down, even
        /// though that symbol says EntryId.
        /// </summary>
        public const string dvDsRetentionCategoryId = "RetentionCategoryId";

        //Constants for PST Tasks Information
        public const string dvDsIndexSequenceNumber = "IndexSequenceNumber";
        public const string dvDsClientFailureCount = "ClientFailureCount";
        public const string dvDsPstDisplayName = "PstDisplayName";

        //Constants for ComputerEntry State
        public const string dvDsPstComputerEntryId = "PstComputerEntryId";
        /// <summary>
        /// ComputerName and ComputerNameAlternate, from the ComputerEntry group, differ only by the
        /// Alternate suffix. A prefix match on ComputerName therefore hits both.
        /// </summary>
        public const string dvDsComputerName = "ComputerName";
        public const string dvDsDomainName = "DomainName";
        public const string dvDsLastHardDiskScan = "LastHardDiskScan";
        public const string dvDsLastRegistryScan = "LastRegistryScan";
        public const string dvDsLastNetworkFailure = "LastNetworkFailure";
        public const string dvDsSearchThisComputer = "SearchThisComputer";
        public const string dvDsHardDiskSearchInProgress = "HardDiskSearchInProgress";
        public const string dvDsRegistrySearchInProgress = "RegistrySearchInProgress";
        public const string dvDsHardDiskFailureText = "HardDiskFailureText";
        public const string dvDsRegistryFailureText = "RegistryFailureText";
        /// <summary>
        /// The symbol says PstComputerType, but the value is the unprefixed ComputerType.
        /// </summary>
        public const string dvDsPstComputerType = "ComputerType";
        //New : Added for PstDomain State
        public const string dvDsPstDomainEntryId = "PstDomainEntryId";
        /// <summary>
        /// DomName, DomainName above and DnsDomainName below are three separate values. Each must
        /// be used under its own symbol.
        /// </summary>
        public const string dvDsDomName = "DomName";
        public const string dvDsSearchThisDomain = "SearchThisDomain";
        public const string dvDsDnsDomainName = "DnsDomainName";

        //Constants for PST Migration History
        public const string dvDsPstMigrationHistoryEntryId = "PstMigrationHistoryEntryId";
        public const string dvDsMigrationStartTime = "MigrationStartTime";
        public const string dvDsMigrationEndTime = "MigrationEndTime";
        public const string dvDsLogFile = "LogFile";
        /// <summary>
        /// Each of the ten values from MailboxFolder through MergePstFolders has a counterpart in
        /// the migration settings below, with a pst prefix added. For example, ShortcutMode here
        /// matches pstShortcutMode there, so the two groups must be kept in step by hand.
        /// </summary>
        public const string dvDsMailboxFolder = "MailboxFolder";
        public const string dvDsShortcutMode = "ShortcutMode";
        public const string dvDsIncludeDeletedItems = "IncludeDeletedItems";
        public const string dvDsSetPstHidden = "SetPstHidden";
        public const string dvDsSetPstReadOnly = "SetPstReadOnly";
        public const string dvDsCompactPst = "CompactPst";
        public const string dvDsDeletePst = "DeletePst";
        public const string dvDsArchiveNonExpiredCalItems = "ArchiveNonExpiredCalItems";
        public const string dvDsCancelMbxAutoArchive = "CancelMbxAutoArchive";
        public const string dvDsMergePstFolders = "MergePstFolders";
        public const string dvDsUserCancelled = "UserCancelled";
        public const string dvDsFolderCount = "FolderCount";
        public const string dvDsMigratedMsgCount = "MigratedMsgCount";
        public const string dvDsMovedMsgCount = "MovedMsgCount";
        public const string dvDsFailedMsgCount = "FailedMsgCount";
        public const string dvDsFailedItemsFlag = "FailedItemsFlag";
        public const string dvDsNotEligibleForArchMsgCount = "NotEligibleForArchMsgCount";
        public const string dvDsNotEligibleForMoveMsgCount = "NotEligibleForMoveMsgCount";
        public const string dvDsShortcutsFixedCount = "ShortcutsFixedCount";
        public const string dvDsShortcutsCreated = "ShortcutsCreated";
        public const string dvDsJobResult = "JobResult";

        //Constants for PST Migration Settings
        public const string dvDspstRetentionCategoryId = "pstRetentionCategoryId";
        /// <summary>
        /// Pairs with dvDsPstLanguage, whose value differs only by an upper-case P.
        /// </summary>
        public const string dvDspstLanguage = "pstLanguage";
        public const string dvDspstMailboxFolder = "pstMailboxFolder";
        public const string dvDspstShortcutMode = "pstShortcutMode";
        public const string dvDspstIncludeDeletedItems = "pstIncludeDeletedItems";
        public const string dvDspstSetPstHidden = "pstSetPstHidden";
        public const string dvDspstSetPstReadOnly = "pstSetPstReadOnly";
        public const string dvDspstCompactPst = "pstCompactPst";
        public const string dvDspstDeletePst = "pstDeletePst";
        public const string dvDspstArchiveNonExpiredCalItems = "pstArchiveNonExpiredCalItems";
        public const string dvDspstCancelMbxAutoArchive = "pstCancelMbxAutoArchive";
        public const string dvDspstMergePstFolders = "pstMergePstFolders";
        public const string dvDspstRemoveFromProfile = "pstRemoveFromProfile";
        public const string dvDspstAdjustExchangeQuotas = "pstAdjustExchangeQuotas";
        /// <summary>
        /// The shortcut age is split into a period name and a unit name. The same pairing appears
        /// in RetryIntervalPeriod and RetryIntervalUnit, RegSearchPeriod and RegSearchUnit,
        /// FrequencyPeriod and FrequencyUnit, and ByAgePeriod and ByAgeUnits.
        /// </summary>
        public const string dvDspstShortcutAgePeriod = "pstShortcutAgePeriod";
        public const string dvDspstShortcutAgeUnit = "pstShortcutAgeUnit";
        public const string dvDspstExpandOfflineVault = "pstExpandOfflineVault";
        public const string dvDspstClientSearchRestricted = "pstClientSearchRestricted";
        public const string dvDspstDefineCustomProperties = "pstDefineCustomProperties";
        /// <summary>
        /// PSTHoldingDirectory and PSTHoldingLimit use an upper-case PST with no lower-case pst
        /// prefix, unlike the settings just above them.
        /// </summary>
        public const string dvDsPSTHoldingDirectory = "PSTHoldingDirectory";
        public const string dvDsPSTHoldingLimit = "PSTHoldingLimit";        
        public const string dvDsEnableCodeMonitoring = "EnableCodeMonitoring";

        //Constants for Task Entry
        public const string dvDstskTaskEntryID = "TaskEntryId";
        /// <summary>
        /// Same value as dvDsSiteEntryId. Several tsk symbols in this group repeat values that are
        /// defined elsewhere under other names.
        /// </summary>
        public const string dvDstskSiteEntryID = "SiteEntryId";
        /// <summary>
        /// ComputerEntryId is also the value of dvDsComputerEntryId in the ComputerEntry group.
        /// </summary>
        public const string dvDstskComputerEntryID = "ComputerEntryId";
        public const string dvDstskTaskType = "TaskType";
        /// <summary>
        /// Name and Description are generic words, and Description is also the value of
        /// dvDsSubTaskDescription.
        /// </summary>
        public const string dvDstskName = "Name";
        public const string dvDstskDescription = "Description";
        public const string dvDstskAdminNote = "AdminNote";
        public const string dvDstskSchedule = "Schedule";
        public const string dvDstskUseSiteSchedule = "UseSiteSchedule";
        public const string dvDstskNumberOfThreads = "NumberOfThreads";
        public const string dvDstskRetryCount = "RetryCount";
        public const string dvDstskReportingMode = "ReportingMode";
        /// <summary>
        /// UserDataEntryId is repeated by dvDsudatUserDataEntryID just below, so both groups hold
        /// the same text under two symbols.
        /// </summary>
        public const string dvDstskUserDataEntryID = "UserDataEntryId";
        public const string dvDstskStartupType = "StartupType";
        public const string dvDstskSubTaskMaxRetries = "SubTaskMaxRetries";
        public const string dvDstskTaskIdentity = "TaskIdentity";

        //Constants for User Data Entry
        public const string dvDsudatUserDataEntryID = "UserDataEntryId";
        public const string dvDsudatDesc = "UserDataDescription";
        public const string dvDsudatUN = "UN";
        public const string dvDsudatPW = "PW"; 

        //Constants for Vaultstore Entry
        public const string dvDsVaultStoreBackUp = "BackupFlag";
        public const string dvDsVaultStoreStatus = "VaultStoreStatus";
        public const string dvDsVaultStoreName = "VaultStoreName";
        public const string dvDsVaultStoreGroupEntryId = "VaultStoreGroupEntryId";
        /// <summary>
        /// The value is DisplayName, not VaultStoreGroupName. dvDsDomDisplayName holds the same
        /// text, so the two symbols are equal by value.
        /// </summary>
        public const string dvDsVaultStoreGroupName = "DisplayName";
        public const string dvDsSiteName = "SiteName";

        //Constants for Indexroot Path Entry
        public const string dvDsIndexRootPath               = "IndexRootPath";
        public const string dvDsIndexRootPathEntryId        = "IndexRootPathEntryId";
        /// <summary>
        /// BackupMode is a different text from BackupFlag in dvDsVaultStoreBackUp, so the index
        /// root path group and the vault store group use separate names.
        /// </summary>
        public const string dvDsIndexRootPathBackupMode     = "BackupMode";

        //Constants for Indexing Service Entry 
        public const string dvDsIndexServiceEntryId = "IndexServiceEntryId";

        //Constants for PST Locator
        public const string dvDsPstLocRetryIntervalPeriod = "RetryIntervalPeriod";
        public const string dvDsPstLocRetryIntervalUnit = "RetryIntervalUnit";
        public const string dvDsPstLocReportFiles = "ReportFiles";
        public const string dvDsPstLocMarkForMigration = "MarkForMigration";
        /// <summary>
        /// SearchThisComputer here equals dvDsSearchThisComputer, so the locator group and the
        /// computer-entry group share one name.
        /// </summary>
        public const string dvDsPstLocSearchThisComputer = "SearchThisComputer";
        public const string dvDsPstLocLocateRegistry = "LocateRegistry";
        public const string dvDsPstLocRegSearchLastTime = "RegSearchLastTime";
        public const string dvDsPstLocRegSearchPeriod = "RegSearchPeriod";
        public const string dvDsPstLocRegSearchUnit = "RegSearchUnit";
        /// <summary>
        /// RegSearchedComputers and RegSearchedComputersOf differ only by the Of suffix. A prefix
        /// or substring match on the shorter value will also hit the longer one.
        /// </summary>
        public const string dvDsPstLocRegSearchedComputers = "RegSearchedComputers";
        public const string dvDsPstLocRegSearchedComputersOf = "RegSearchedComputersOf";
        public const string dvDsPstLocRegSearchCompleted = "RegSearchCompleted";
        /// <summary>
        /// The hard-disk names mirror the seven registry names above, with Hard in place of Reg.
        /// The exception is LocateHardDisk, which puts its word last, as LocateRegistry does.
        /// </summary>
        public const string dvDsPstLocLocateHardDisk = "LocateHardDisk";
        public const string dvDsPstLocHardSearchLastTime = "HardSearchLastTime";
        public const string dvDsPstLocHardSearchPeriod = "HardSearchPeriod";
        public const string dvDsPstLocHardSearchUnit = "HardSearchUnit";
        public const string dvDsPstLocHardSearchedComputers = "HardSearchedComputers";
        public const string dvDsPstLocHardSearchedComputersOf = "HardSearchedComputersOf";
        public const string dvDsPstLocHardSearchCompleted = "HardSearchCompleted";
        public const string dvDsPstLocPstComputerPopulated = "PstComputerPopulated";
        public const string dvDsPstLocNetworkSearchMethod = "NetworkSearchMethod";
        //Constants for PST Collector
        public const string dvDsPstColPstForCollection = "PstForCollection";
        public const string dvDsPstColPstMigrated = "PstMigrated";
        public const string dvDsPstColWillBackup = "WillBackup";
        public const string dvDsPstColRespectBackupFlag = "RespectBackupFlag";
        /// <summary>
        /// HoldingPstLimit differs from PSTHoldingLimit in the migration settings by word order and
        /// case, so the two are not interchangeable.
        /// </summary>
        public const string dvDsPstColHoldingPstLimit = "HoldingPstLimit";
        //Constants for PST Migrator
        public const string dvDsPstMigPstForMigration = "PstForMigration";
        public const string dvDsPstMigMigrationDirectory = "MigrationDirectory";
        //Constants for ExchangeMailboxEntry
        public const string dvDsLegacyMbxDN = "LegacyMbxDN";
        /// <summary>
        /// The symbol begins with dvds in lower case, unlike its neighbours, so a case-sensitive
        /// search for dvDs will miss it.
        /// </summary>
        public const string dvdsDefaultVaultId = "DefaultVaultId";
        public const string dvDsMbxDisplayName = "MbxDisplayName";
        public const string dvDsAdMbxDN = "ADMbxDN";
        /// <summary>
        /// The value spells out ExchangeServerIdentity in full, although the symbol shortens it.
        /// </summary>
        public const string dvDsExchServerIdentity = "ExchangeServerIdentity";
        public const string dvDsAdMbxStoreDN = "ADMbxStoreDN";
        public const string dvDsMbxArchivingState = "MbxArchivingState";
        public const string dvDsPolicyEntryId = "PolicyEntryId";
        public const string dvDsMbxExchangeState = "MbxExchangeState";
        public const string dvDsAdMbxFlags = "ADMbxFlags";
        //Constant for Exchange Computers
        public const string dvDsExchComputer = "ExchangeComputer";
        //Constants for Retenton Category
        public const string dvDsRetentionCategoryName = "RetentionCategoryName";
        /// <summary>
        /// RetentionPeriodUnits ends in the plural Units, like ByAgeUnits and unlike the names
        /// elsewhere that end in Unit.
        /// </summary>
        public const string dvDsRetentionPeriod = "RetentionPeriod";
        public const string dvDsRetentionPeriodUnits = "RetentionPeriodUnits";
        /// <summary>
        /// GUID is in capitals at the end of the value, which matters wherever names are compared
        /// with case.
        /// </summary>
        public const string dvDsExchManagedContentSettingsGUID = "ExchangeManagedContentSettingsGUID";
        
        //Constants for Partition Entry/ Partition State
        public const string dvDsPartitionStatus                  = "PartitionStatus" ;
        public const string dvDsPartitionName                    = "PartitionName" ;
        /// <summary>
        /// The symbol says OpenDate, but the value is TimeOpened.
        /// </summary>
        public const string dvDsPartitionOpenDate                = "TimeOpened";
        /// <summary>
        /// ScanStartDateTime and ScanLastProcessedDateTime carry DateTime in the value, while
        /// MonitoringStartUTC carries UTC instead.
        /// </summary>
        public const string dvDsPartitionScanStart               = "ScanStartDateTime";
        public const string dvDsPartitionScanLastProcessed       = "ScanLastProcessedDateTime";
        public const string dvDsPartitionMonitoringStartUTC      = "MonitoringStartUTC";
        public const string dvDsPartitionScanUnsecureLocal       = "ScanUnsecureLocalItems";
        public const string dvDsPartitionScanUnsecureLocalSIS    = "ScanUnsecureLocalSISParts";
        public const string dvDsPartitionScanUnsecureRemoteSIS   = "ScanUnsecureRemoteSISParts";
        /// <summary>
        /// These eight values are four unit words, given first in plural and then in singular form.
        /// For example, Days and Day are separate constants, so a comparison must use the form that
        /// matches the text it is tested against.
        /// </summary>
        public const string dvDsDays                             = "Days";
        public const string dvDsWeeks                            = "Weeks";
        public const string dvDsMonths                           = "Months";
        public const string dvDsYears                            = "Years";
        public const string dvDsDay                              = "Day";
        public const string dvDsWeek                             = "Week";
        public const string dvDsMonth                            = "Month";
        public const string dvDsYear                             = "Year";

        //Conses for ArchiveTask State
        public const string dvDsSpArchiveReportFileVersions = "ReportFileVersions";
        public const string dvDsSpArchiveReportsEnabled = "ArchiveReportsEnabled";       
        /// <summary>
        /// The symbol ends in Reportlevel with a lower-case l, but the value is ArchiveReportLevel
        /// with a capital L.
        /// </summary>
        public const string dvDsSpArchiveReportlevel = "ArchiveReportLevel";

        // Monitoring Items
        public const string dvDsMonitoringEntryId = "MonitoringItemEntryId";
        public const string dvDsMonitoringType = "MonitoringItemType";
        /// <summary>
        /// Enabled, Threshold, StartAt and the frequency names are generic words. Only the entry id
        /// and type values carry the MonitoringItem prefix.
        /// </summary>
        public const string dvDsMonitoringEnabled = "Enabled";
        public const string dvDsMonitoringThreshold = "Threshold";
        public const string dvDsMonitoringFrequencyPeriod = "FrequencyPeriod";
        public const string dvDsMonitoringFrequencyUnit = "FrequencyUnit";
        public const string dvDsMonitoringStartAt = "StartAt";
        public const string dvDsMonitoringStartAtEnabled = "StartAtEnabled";
        /// <summary>
        /// Same text as dvDsSiteEntryId.
        /// </summary>
        public const string dvDsMonitoringSiteId = "SiteEntryId";
        /// <summary>
        /// The + joins are between string literals, so the result is still a compile-time constant.
        /// Its nine comma-separated names, with no spaces, repeat the values of the nine constants
        /// just above in the same order, from MonitoringItemEntryId to SiteEntryId. Nothing links
        /// them, so a change to any of those constants must be copied into this string by hand.
        /// </summary>
        public const string dvDsMonitoringAttributes = "MonitoringItemEntryId," +
                                    "MonitoringItemType,Enabled,Threshold,FrequencyPeriod," +
                                    "FrequencyUnit," + "StartAt,StartAtEnabled,SiteEntryId";

        // Task - Notes Journalling
        public const string dvDsSharePointServerEntryId = "SharePointServerEntryId";
        
        // Task - SharePointTLSTarget and SharePointPolicy
        public const string dvDsSharePointTLSTargetEntryId = "SharePointTLSTargetEntryId";
        /// <summary>
        /// The value keeps TLS and URL in capitals.
        /// </summary>
        public const string dvDsTLSPathURL = "TLSPathURL";
        public const string dvDsSharePointPolicyEntryId = "SharePointPolicyEntryId";
        public const string dvDsArchiveEntryId = "ArchiveEntryId";
        /// <summary>
        /// Despite the EntryId in the symbol, the value is RetentionCategoryId, the same text as
        /// dvDsRetentionCategoryId.
        /// </summary>
        public const string dvDsRetentionCategoryEntryId = "RetentionCategoryId" ;
        public const string dvDsArchiveThisPath = "ArchiveThisPath";
        public const string dvDsArchiveSubPaths = "ArchiveSubPaths";
        public const string dvDsAutoCreated = "AutoCreated";
        public const string dvDsSharePointSiteId = "SharePointSiteId";

        //Constants for FileSystemArchivingTask
        public const string dvDsVolumeName = "VolumeName";
        public const string dvDsVolumeEntryId = "VolumeEntryId";
        public const string dvDsFileServerEntryId = "FileServerEntryId";
        public const string dvDsFolderQueueThreshold = "FolderQueueThreshold";
        public const string dvDsNumberOfFolderWalkerThreads = "NumberOfFolderWalkerThreads";
        public const string dvDsArchiveRecyclerFolder = "ArchiveRecyclerFolder";
        public const string dvDsSynchronizeFolders = "SynchronizeFolders";
        public const string dvDsAlwaysUseCustomPropFiles = "AlwaysUseCustomPropFiles";
        public const string dvDsIgnoreFolderCreatedDate = "IgnoreFolderCreatedDate";
        public const string dvDsCheckPointFolder = "CheckPointFolder";
        public const string dvDsUseCheckPointing = "UseCheckPointing";
        /// <summary>
        /// ChkPointingSnapshotInterval keeps the Chk abbreviation in the stored text, while
        /// CheckPointFolder and UseCheckPointing spell the word out.
        /// </summary>
        public const string dvDsChkPointingSnapshotInterval = "ChkPointingSnapshotInterval";
        public const string dvDsFileSystemArchivingTaskEntryId = "FileSystemArchivingTaskEntryId";
        /// <summary>
        /// The symbol carries an FSATask prefix, but the value is the bare ShortcutDeletionRunTime.
        /// </summary>
        public const string dvDsFSATaskShortcutDeletionRunTime = "ShortcutDeletionRunTime";

        //Constants for PruningTask
        public const string dvDsPruningNumberOfVerionsToKeep = "NumberOfVersionsToKeep";
        public const string dvDsPruningByAge = "ByAge";
        /// <summary>
        /// ByAgeUnits and ByAgePeriod pair a unit with a period, and ByAge sits beside them as a
        /// separate name.
        /// </summary>
        public const string dvDsPruningByAgeUnits = "ByAgeUnits";
        public const string dvDsPruningByAgePeriod = "ByAgePeriod";

        //Constants for Lotus Task
        public const string dvDsDominoMailboxEntryId = "DominoMailboxEntryId";
        public const string dvDsDominoMailboxIdentity = "DominoMailboxIdentity";

        // Constants used by policies
        public const string dvDsPolicyTargetGroupEntryId = "PolicyTargetGroupEntryId";
        public const string dvDsPolicyTargetMemberEntryId = "PolicyTargetMemberEntryId";
        public const string dvDsDefaultArchiveEntryId = "DefaultArchiveEntryId";
        public const string dvDsStorageComputerEntryId = "StorageComputerEntryId";
        public const string dvDsLastSynchronized = "LastSynchronized";

        // Constants Used by LotusNotes Journal Mailbox
        public const string dvDsNotesMailServerEntryId = "NotesMailServerEntryId";
        public const string dvDsDbName                  = "DbName";
        public const string dvDsDbReplicaId             = "DbReplicaId";
        public const string dvDsMbxFullName             = "MbxFullName";
        public const string dvDsMbxState                = "MbxState";

        /*  Constants Used for Active Directory users synchronization */
        public const string dvDsCity = "City";
        public const string dvDsCompanyName = "CompanyName";
        /// <summary>
        /// country and employeeType start with a lower-case letter, unlike every other value in
        /// this group. They must be used exactly as written wherever names are compared with case.
        /// </summary>
        public const string dvDsCountry = "country";
        public const string dvDsDepartment = "Department";
        public const string dvDsEmployeeType = "employeeType";
        public const string dvDsFirstName = "FirstName";
        public const string dvDsLastName = "LastName";
        public const string dvDsOfficeCity = "OfficeCity";
        public const string dvDsOfficeState = "OfficeState";
        public const string dvDsTitle = "Title";
        /// <summary>
        /// DisplayName is shared with dvDsVaultStoreGroupName.
        /// </summary>
        public const string dvDsDomDisplayName = "DisplayName";
        public const string dvDsDomPersonDocUNID = "PersonDocUNID";

        /* SubTask constants */
        public const string dvDsSubTaskEntryId          = "SubTaskEntryId";
        public const string dvDsSubTaskIdentity         = "SubTaskIdentity";
        /// <summary>
        /// The value is the bare State, without the SubTask prefix that the entry id and identity
        /// values carry.
        /// </summary>
        public const string dvDsSubTaskState            = "State";
        public const string dvDsSubTaskDescription      = "Description";
        public const string dvDsSubTaskAuthor           = "Author";
        /// <summary>
        /// Same text as dvDsRetryCount, dvDstskRetryCount and ATTR_AJE_RCOU.
        /// </summary>
        public const string dvDsSubTaskRetryCount       = "RetryCount";
        /// <summary>
        /// Parameters also appears as ATTR_AJE_PRMS.
        /// </summary>
        public const string dvDsSubTaskParameters       = "Parameters";
        /// <summary>
        /// Only this value contains square brackets, the SQL Server identifier delimiters that let
        /// a reserved word such as CHECKPOINT be used as a column name. Code that builds a query
        /// from it must not add brackets again, and comparing it with the unbracketed name gives no
        /// match.
        /// </summary>
        public const string dvDsSubTaskCheckPoint       = "[CheckPoint]";  // SQL special
        public const string dvDsSubTaskProgress         = "Progress";
        /// <summary>
        /// The value ends in UTC, which the symbol leaves out.
        /// </summary>
        public const string dvDsSubTaskScheduledTime    = "ScheduledTimeUTC";

        /* Mailbox Archiving Constants for Domino */
        public const string dvDsDomMoveArchiveShortcutSubtask = "MoveArchiveShortcutSubtask";
        /// <summary>
        /// The value MaxNoOfMsgsPerPass is shorter than the symbol and leaves out its Dom and Mbx
        /// parts.
        /// </summary>
        public const string dvDsDomMbxTaskMaxMsgsPerPass = "MaxNoOfMsgsPerPass";

        /* Task requesting changes to user's expiry date */
        public const string dvDsExpiryDateBasis = "ExpiryDateBasis";
        public const string dvDsDefaultExpirySchedule = "DefaultExpirySchedule";
        public const string dvDsExpiryReportMode = "ExpiryReportMode";

        /* Domino Mail Archiving */
        public const string dvDsDefaultWebAppURL = "DefaultWebAppURL";
        public const string dvDsUsersCanDeleteItems = "UsersCanDeleteItems";

        public const string dvDsDefaultIndexingLevel = "DefaultIndexingLevel";

        public const string ReportsFolderName     = "Reports";
        /// <summary>
        /// The three recycler values are the folder names Windows has used for its recycle bin:
        /// $Recycle.bin from Vista onwards, RECYCLER on NTFS volumes and Recycled on FAT volumes of
        /// earlier releases. The $ is literal text because this is a plain literal, not an
        /// interpolated one. Windows compares file names without regard to case, so the lower-case
        /// b still matches.
        /// </summary>
        public const string RecyclerFolderNameVista = "$Recycle.bin";
        public const string RecyclerFolderNameNTFS = "RECYCLER";
        public const string RecyclerFolderNameFAT  = "Recycled";
        /// <summary>
        /// System Volume Information is the hidden folder Windows keeps at the root of each volume.
        /// The value includes spaces, which any path built from it must keep.
        /// </summary>
        public const string SysVolInfo            = "System Volume Information";

        /// <summary>
        /// The CCRM values are status texts with spaces and mixed case that do not echo their
        /// symbols. For example, CCRM_BUSY holds In Progress and CCRM_GENERIC_ERROR holds Error, so
        /// these must be matched by value.
        /// </summary>
        public const string CCRM_JOB_ABORTED      = "Job Aborted";
        public const string CCRM_OFFLINE          = "Offline";
        /// <summary>
        /// CCRM Full is the only value in this group that repeats the CCRM word.
        /// </summary>
        public const string CCRM_FULL             = "CCRM Full";
        public const string CCRM_BUSY             = "In Progress";
        public const string CCRM_SUCCESS          = "Success";
        public const string CCRM_JOB_FAILED       = "Job Failed";
        public const string CCRM_GENERIC_ERROR    = "Error";
        public const string CCRM_DB_ERROR         = "DB Error";
        public const string CCRM_JOB_SUSPENDED    = "Suspended";

        /// <summary>
        /// AdminJobEntry is declared apart from the dvDsTab group at the top, under a symbol with
        /// no dvDsTab prefix.
        /// </summary>
        public const string ADMIN_JOB_ENTRY_TABLE = "AdminJobEntry";

        // DEFINES for column names in AdminJobEntry table.
        //
        public const string ATTR_AJE_AJID         = "AdminJobEntryId";
        /// <summary>
        /// Same text as dvDsSiteEntryId and the other SiteEntryId symbols.
        /// </summary>
        public const string ATTR_AJE_SEID         = "SiteEntryId"; 
        public const string ATTR_AJE_UNJI         = "UniqueJobId";
        public const string ATTR_AJE_JBTY         = "JobType";
        public const string ATTR_AJE_JBST         = "JobState";
        public const string ATTR_AJE_JBDE         = "JobDescription";
        public const string ATTR_AJE_JBAU         = "JobAuthor";
        public const string ATTR_AJE_REJB         = "RestartJob";
        public const string ATTR_AJE_RCOU         = "RetryCount";
        /// <summary>
        /// StartTime and EndTime carry no UTC suffix, unlike ScheduledTimeUTC in the SubTask group.
        /// </summary>
        public const string ATTR_AJE_STTM         = "StartTime";
        public const string ATTR_AJE_ENTM         = "EndTime";
        /// <summary>
        /// Same text as dvDsSubTaskParameters.
        /// </summary>
        public const string ATTR_AJE_PRMS         = "Parameters";

        /* Retention policy transfer progress tracking */
        public const string dvDsSourceRetCatId  = "SourceRetCatEntryId";
        /// <summary>
        /// The symbol shortens Destination to Dest, but the value spells it out as
        /// DestinationRetCatEntryId, while its partner keeps Source in both.
        /// </summary>
        public const string dvDsDestRetCatId    = "DestinationRetCatEntryId";

        #endregion
    }

}
