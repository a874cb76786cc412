/*
 * Defines a plain record that describes an entry ID: its format, table type and network type, a
 * GUID kept as text, a DNS alias and reserved strings. It has no behaviour of its own.
 * XmlSerializer maps each public field to a child element, in declaration order, under the
 * namespace set by the attributes.
 */
using System;

namespace ALRIDEX.EnterpriseVault.Common
{
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:rendator-com:EnterpriseVault.Common")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "urn:rendator-com:EnterpriseVault.Common", IsNullable = false)]
    public class EntryIdInfo
    {
        
        /// <summary>
        /// Defaults to NoEntry (0) on a new instance, since FormatType members take the implicit
        /// values 0 to 4 in declaration order.
        /// </summary>
        public FormatType Format;
        
        public TableType Table;
        
        public NetworkType Network;
        
        /// <summary>
        /// Held as a string, so no GUID format is checked when it is set or deserialized.
        /// </summary>
        public string Guid;
        
        public string DnsAlias;
        
        /// <summary>
        /// XmlSerializer writes each item as a string child of the Reserved element, and writes no
        /// element when the array is null.
        /// </summary>
        public string[] Reserved;

        public enum FormatType {
            
            NoEntry,
            
            Default,
            
            MS,
            
            Site,
            
            None,
        }

        /// <summary>
        /// XmlSerializer writes enum fields by member name, not number, so renaming a member
        /// changes the XML. The numbers are explicit, are out of order in places (SPSService is 16,
        /// declared after 21), and skip values such as 17.
        /// </summary>
        public enum TableType {
            
            None = 0,
            
            Vault = 1,
            
            VaultStore = 2,
            
            ArchivingService = 3,
            
            Computer = 4,
            
            Directory = 5,
            
            Filter = 6,
            
            IndexingService = 7,
            
            IndexRootPath = 8,
            
            MessageClass = 9,
            
            RetrievalService = 10,
            
            RetentionCategory = 11,
            
            ShoppingService = 12,
            
            Site = 13,
            
            StorageService = 14,
            
            Subscriber = 15,
            
            JournalingService = 18,
            
            PublicFolderService = 19,
            
            AgentService = 20,
            
            JournalingMailbox = 21,
            
            SPSService = 16,
            
            SPSWorkspace = 22,
            
            ExchangeMailbox = 23,
            
            ExchangeServer = 24,
            
            AdminJob = 25,
            
            Partition = 26,
            
            HSMType = 27,
            
            Policy = 28,
            
            VolumePolicy = 29,
            
            FolderPolicy = 30,
            
            RetentionCategoryPolicySettings = 31,
            
            QuotaPolicySetting = 34,
            
            PlaceholderPolicySettings = 32,
            
            PolicyRule = 33,
            
            FileServer = 35,
            
            FileServerVolume = 36,
            
            FileServerFolder = 37,
            
            PSTComputer = 43,
            
            PSTFile = 44,
            
            Task = 53,
            
            SharePointServer = 56,
            
            SharePointTLSTarget = 58,
            
            SharePointPathTarget = 59,
            
            SharePointPolicy = 60,
            
            SpPolicyRules = 62,
            
            PstDomain = 80,
            
            NotesJournalingTask = 83,
            
            NotesMailServer = 84,
            
            NotesDomain = 85,
            
            NotesJournalMailbox = 86,
            
            FileSystemArchivingTask = 87,
            
            FileSystemSynchronizationTask = 88,
            
            FileSystemPruningTask = 89,

            FileSystemCelerraDeleteOnDeleteTask = 104,
            
            DominoMailboxPolicyView = 93,
            
            DominoPolicyTargetView = 98,
            
            DominoDesktopPolicyView = 110,
            
            VaultStoreGroup = 111,
        }

        /// <summary>
        /// Members take 0 and 1 by declaration order.
        /// </summary>
        public enum ReserveElement
        {
            Reserved0,

            Reserved1
        }

        /// <summary>
        /// Has no member for 0, which is the default of the Network field on a new EntryIdInfo.
        /// XmlSerializer throws on an enum value with no named member, so Network needs DNS or WINS
        /// before the object is serialized.
        /// </summary>
        public enum NetworkType
        {
            
            DNS = 1,
            
            WINS = 2,
        }
    }
}
