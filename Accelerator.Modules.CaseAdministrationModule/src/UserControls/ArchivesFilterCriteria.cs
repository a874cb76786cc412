/*
 * Holds the criteria a user picks to filter the archive list and tests archive values against
 * them. The constructor builds three dictionaries that pair each selectable enum value with its
 * localized label. It then calls Clear, so every criterion starts at its neutral value. Each
 * criterion setter stores the value, calls the base MarkFilterChanged and raises a change
 * notification, so bound controls and the owning list view see each edit. Each matcher answers one
 * criterion and returns true when that criterion is unset, and the list view joins their results
 * with a logical AND; Parse copies another instance's criteria into this one.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Controls;
using System.Windows.Documents;
using Accelerator.Client.Common.Controls;
using Accelerator.Client.Entities;
using Accelerator.Modules.CaseAdministrationModule.Views;
using ALRIDEX.Accelerator.Archives;
using ALRIDEX.Accelerator.Interfaces; 

namespace Accelerator.Modules.CaseAdministrationModule.UserControls
{
    /// <summary>
    /// Derives from the shared FilterCriteria base, whose MarkFilterChanged, NotifyPropertyChanged,
    /// Parse and Clear the members here call.
    /// </summary>
    public class ArchivesFilterCriteria : Accelerator.Client.Common.Controls.FilterCriteria, INotifyPropertyChanged
    {
        /// <summary>
        /// Starts at Both, and Clear sets it back to Both.
        /// </summary>
        private ArchiveFilterSelection _currentFilterSelection = ArchiveFilterSelection.Both;
        private ArchiveTypeSelectionEnum _currentArchiveTypeFilterSelection;
        private ArchiveStatusSelectionEnum _currentArchiveStatusFilterSelection;
        /// <summary>
        /// The status criterion that IsEmpty and MatchesStatus read; All means no status
        /// restriction.
        /// </summary>
        private ArchiveStatusSelectionEnum _archiveStatusSelection;
              
        #region Private Members

        private string _name = string.Empty;
        /// <summary>
        /// Null means no restriction on the include flag; see Matches(bool).
        /// </summary>
        private bool? _include = null;

        #endregion

        /// <summary>
        /// Archive type IDs compared by Matches(int); an empty list means no restriction on type.
        /// </summary>
        private List<int> _listFilterSelection = new List<int>();
        /// <summary>
        /// Vault store IDs tested by MatchesVaultStoreList; an empty list means every store
        /// matches.
        /// </summary>
        private List<int> _vaultStoreList = new List<int>();

        public ArchivesFilterCriteria()
        {
            // The label dictionaries are built before Clear runs, so they already exist when
            // Clear's setters raise change notifications.
            IncludeFilterSelectionList = GetArchiveFilterSelection();
            ArchiveTypeSelectionList = GetArchiveTypeSelectionList();
            ArchiveStatusSelectionList = GetArchiveStatusSelectionList();
            Clear();
        }
        public Dictionary<ArchiveFilterSelection, string> GetArchiveFilterSelection()
        {
            return new Dictionary<ArchiveFilterSelection, string>()
            {                
                { ArchiveFilterSelection.Both, CasesRes.Get("Archive_Filter_Both") },                             
                { ArchiveFilterSelection.Selected, CasesRes.Get("Archive_Filter_Selected") },
                { ArchiveFilterSelection.Unselected, CasesRes.Get("Archive_Filter_UnSelected") },               
            };
        }
        public Dictionary<ArchiveTypeSelectionEnum, string> GetArchiveTypeSelectionList()
        {
            return new Dictionary<ArchiveTypeSelectionEnum, string>()
            {
                  { ArchiveTypeSelectionEnum.All, CasesRes.Get("Archive_Filter_All") },    
                  { ArchiveTypeSelectionEnum.FileSystem, CasesRes.Get("Archive_Filter_FileSystem") },
                  { ArchiveTypeSelectionEnum.Journal, CasesRes.Get("Archive_Filter_Journal") },
                  { ArchiveTypeSelectionEnum.MailBox, CasesRes.Get("Archive_Filter_MailBox") },
                  { ArchiveTypeSelectionEnum.PublicFolder, CasesRes.Get("Archive_Filter_PublicFolder") },
                  { ArchiveTypeSelectionEnum.Shared, CasesRes.Get("Archive_Filter_Shared") },
                  { ArchiveTypeSelectionEnum.SharePoint, CasesRes.Get("Archive_Filter_SharePoint") },
                  { ArchiveTypeSelectionEnum.SPS, CasesRes.Get("Archive_Filter_SPS") }
            };
        }
        public Dictionary<ArchiveStatusSelectionEnum, string> GetArchiveStatusSelectionList()
        {
            Dictionary<ArchiveStatusSelectionEnum, string> dictionary = new Dictionary<ArchiveStatusSelectionEnum, string>();
            // Adds one entry per enum value, labelled from a resource key built from the value's
            // name; for Copied the key is ArchiveStatusSelectionEnum_Copied.
            foreach (ArchiveStatusSelectionEnum p in Enum.GetValues(typeof(ArchiveStatusSelectionEnum)))
            {
                dictionary.Add(p, CasesRes.Get("ArchiveStatusSelectionEnum_" + p.ToString()));
            }
            return dictionary;
        }
        #region Public Properties

        public Dictionary<ArchiveFilterSelection, string> IncludeFilterSelectionList { get; set; }
        public Dictionary<ArchiveTypeSelectionEnum, string> ArchiveTypeSelectionList { get; set; }
        public Dictionary<ArchiveStatusSelectionEnum, string> ArchiveStatusSelectionList { get; set; }

        public ArchiveFilterSelection CurrentFilterSelection
        {
            get { return this._currentFilterSelection; }
            // Assigning any value, even an unchanged one, marks the filter changed and raises the
            // notification; the other criterion setters below follow the same pattern.
            set { this._currentFilterSelection = value; this.MarkFilterChanged(); NotifyPropertyChanged("CurrentFilterSelection"); }
        }
        public ArchiveTypeSelectionEnum CurrentArchiveTypeFilterSelection
        {
            get { return this._currentArchiveTypeFilterSelection; }
            set { this._currentArchiveTypeFilterSelection = value; this.MarkFilterChanged(); NotifyPropertyChanged("CurrentArchiveTypeFilterSelection"); }
        }
        public ArchiveStatusSelectionEnum CurrentArchiveStatusFilterSelection
        {
            get { return this._currentArchiveStatusFilterSelection; }
            set { this._currentArchiveStatusFilterSelection = value; this.MarkFilterChanged(); NotifyPropertyChanged("CurrentArchiveStatusFilterSelection"); }
        }
        public string Name
        {
            get { return this._name; }
            set { this._name = value; this.MarkFilterChanged(); NotifyPropertyChanged("Name"); }
        }
        public bool? Include
        {
            get { return this._include; }
            set { this._include = value; this.MarkFilterChanged(); NotifyPropertyChanged("Include"); }
        }

        public ArchiveStatusSelectionEnum ArchiveStatusSelection
        {
            get { return this._archiveStatusSelection; }
            set { this._archiveStatusSelection = value; this.MarkFilterChanged(); NotifyPropertyChanged("ArchiveStatusSelection"); }
        }

        public List<int> ListFilterSelection
        {
            get { return this._listFilterSelection; }
            set { this._listFilterSelection = value; this.MarkFilterChanged(); NotifyPropertyChanged("ListFilterSelection"); }
        }
        public List<int> VaultStoreList
        {
            get { return this._vaultStoreList; }
            set { this._vaultStoreList = value; this.MarkFilterChanged(); NotifyPropertyChanged("VaultStoreList"); }
        }

        #endregion

        #region Public Functions

        public override bool IsEmpty
        {
            get
            {
                // True only when all six criteria the matchers read sit at their cleared values:
                // Include and VaultStoreID null, Name null or empty, both lists empty and status
                // All.
                return this.Include == null && this.VaultStoreID == null && string.IsNullOrEmpty(this.Name) && this.VaultStoreList.Count == 0 && this.ListFilterSelection.Count == 0 
                    && this.ArchiveStatusSelection == ArchiveStatusSelectionEnum.All;
            }
        }

        private int? _vaultStoreID = null;
        public int? VaultStoreID
        {
            get { return this._vaultStoreID; }
            set { this._vaultStoreID = value; this.MarkFilterChanged(); NotifyPropertyChanged("VaultStoreID"); }
        }


        public override void Parse(Accelerator.Client.Common.Controls.FilterCriteria filter)
        {
            // A filter of another type copies nothing, but base.Parse still runs.
            ArchivesFilterCriteria listViewFilter = filter as ArchivesFilterCriteria;
            if (listViewFilter != null)
            {
                this.Include = listViewFilter.Include;
                this.Name = listViewFilter.Name;
                // The lists are assigned by reference, so this filter and the source then share
                // the same List instances.
                this.ListFilterSelection = listViewFilter.ListFilterSelection;
                this.VaultStoreID = listViewFilter.VaultStoreID;
                this.VaultStoreList = listViewFilter.VaultStoreList;
                this.ArchiveStatusSelection = listViewFilter.ArchiveStatusSelection;
            }

            base.Parse();
        }

        public override void Clear()
        {
            // Each setter call here marks the filter changed and raises its notification; the two
            // lists are emptied in place rather than replaced.
            this.CurrentFilterSelection = ArchiveFilterSelection.Both;
            this.CurrentArchiveTypeFilterSelection = ArchiveTypeSelectionEnum.All;
            this.CurrentArchiveStatusFilterSelection = ArchiveStatusSelectionEnum.All;
            this.Name = string.Empty;
            this.Include = null;
            this.ListFilterSelection.Clear();
            this.VaultStoreID = null;
            this.VaultStoreList.Clear();
            this.ArchiveStatusSelection = ArchiveStatusSelectionEnum.All;
            // base.Clear runs last, after this class's own criteria are reset.
            base.Clear();
        }

        public bool Matches(string itemName)
        {
            bool match = true;

            // An empty item name or an empty Name skips the test and counts as a match.
            if (!string.IsNullOrEmpty(itemName) && !string.IsNullOrEmpty(this.Name))
            {
                // Case-insensitive substring test: Name "arc" matches item "MyArchive" because
                // "myarchive" contains "arc".
                match = itemName.ToLower().Contains(this.Name.ToLower());
            }

            return match;
        }
        public bool Matches(bool filter)
        {
            // An unset Include matches both true and false; otherwise the flag must equal it.
            if (!this.Include.HasValue || filter == this.Include.GetValueOrDefault())
                return true;
            else
                return false;
        }
        public bool Matches(int archiveType)
        {
            // A null or empty list places no restriction on type.
            if (this.ListFilterSelection == null || this.ListFilterSelection.Count == 0)
                return true;
            // A list holding the numeric value of ArchiveTypeSelectionEnum.All also matches every
            // type; otherwise the archive's type ID must be in the list.
            if (this.ListFilterSelection.Contains((int)ArchiveTypeSelectionEnum.All))
                return true;
            else
                return this.ListFilterSelection.Contains(archiveType);          

        }
        public bool MatchesVaultStore(int filter)
        {
            // An unset VaultStoreID matches every store; otherwise only an equal ID matches.
            if (!this.VaultStoreID.HasValue || filter == this.VaultStoreID.GetValueOrDefault())
                return true;
            else
                return false;
        }
        public bool MatchesVaultStoreList(int vaultStoreID)
        {
            // An empty list matches every store; otherwise a linear scan looks for an equal ID, so
            // the list {2, 5} matches 5 and rejects 3.
            if (this.VaultStoreList.Count == 0)
                return true;
            else
            {
                foreach(int i in this.VaultStoreList)
                {
                    if (i == vaultStoreID)
                        return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Copied and Moved test only the flags; Deleted needs Deleted status on an
        /// archive not marked moved. Any selection value without a case here matches nothing.
        /// </summary>
        public bool MatchesStatus(VaultEntity archive)
        {
            ArchiveStatus status = archive.Status;
            switch (this.ArchiveStatusSelection)
            {
                case ArchiveStatusSelectionEnum.All:
                    return true;
                case ArchiveStatusSelectionEnum.Copied:
                    return archive.IsCopied; 
                case ArchiveStatusSelectionEnum.Deleted:
                    return (!archive.IsMoved && status == ArchiveStatus.Deleted); 
                case ArchiveStatusSelectionEnum.Moved:
                    return archive.IsMoved ; 
            }
            return false;
        }
        #endregion

    }
}
