/*
 * Describes one vault entry with its store, type, directory server, inclusion flag and archive
 * status. It also records a final-destination archive name and entry ID, plus a copy time. Setters
 * raise PropertyChanged only on a real change. IsCopied and IsMoved are computed on each read from
 * Status and FinalDestinationALRIDEXArchiveName. Equality uses VaultID alone, and Clone gives an
 * independent copy with no subscribers.
 */
using System;
using System.ComponentModel;

namespace ALRIDEX.Accelerator.Interfaces
{
    using System.Runtime.Serialization;
    using ALRIDEX.Accelerator.Archives;
    using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

    [Serializable]
    [DataContract]
    public class VaultEntity : INotifyPropertyChanged, IEquatable<VaultEntity>, ICloneable
    {
        /// <summary>
        /// _vaultid, _vaultstoreid and _typeid start at -1 on a constructed instance, while a
        /// deserialized one takes the values from the message.
        /// </summary>
        [DataMember]
        private Int32 _vaultid = -1;
        [DataMember]
        private string _alridexVaultName = string.Empty;
        [DataMember]
        private string _alridexVaultEntryID = string.Empty;
        [DataMember]
        private string _finalDestinationAlridexVaultEntryID = string.Empty;
        [DataMember]
        private Int32 _vaultstoreid = -1;
        [DataMember]
        private Int32 _typeid = -1;
        [DataMember]
        private string _directoryserver = string.Empty;
        [DataMember]
        private bool _include = false;
        /// <summary>
        /// Starting at Unknown means a new entry is never reported as moved until Status becomes
        /// Deleted.
        /// </summary>
        [DataMember]
        private ArchiveStatus _status = ArchiveStatus.Unknown;
        /// <summary>
        /// _displayStatus and _finalDestinationALRIDEXArchiveName have no initializer and start
        /// null, unlike the other string fields, which start empty.
        /// </summary>
        [DataMember]
        private string _displayStatus;
        [DataMember]
        private string _finalDestinationALRIDEXArchiveName;
        /// <summary>
        /// Starts at DateTime.MinValue until CopyDateUTC is set, and nothing here converts the
        /// value or checks its Kind.
        /// </summary>
        [DataMember]
        private DateTime _copyDateUTC;

        public VaultEntity()
        {
            // The field already holds -1, so the setter finds no change and raises nothing.
            VaultID = -1;
        }

        #region Public Properties

        [NotNullValidator]
        public Int32 VaultID
        {
            get { return _vaultid; }
            set
            {
                if (_vaultid != value)
                {
                    _vaultid = value;
                    OnPropertyChanged("VaultID");
                }
            }
        }

        [NotNullValidator]
        public string AlridexVaultName
        {
            get { return _alridexVaultName; }
            set
            {
                if (_alridexVaultName != value)
                {
                    _alridexVaultName = value;
                    OnPropertyChanged("AlridexVaultName");
                }
            }
        }
        public string AlridexVaultEntryID
        {
            get { return _alridexVaultEntryID; }
            set
            {
                if (_alridexVaultEntryID != value)
                {
                    _alridexVaultEntryID = value;
                    OnPropertyChanged("AlridexVaultEntryID");
                }
            }
        }

        public string FinalDestinationAlridexVaultEntryID
        {
            get { return _finalDestinationAlridexVaultEntryID; }
            set
            {
                if (_finalDestinationAlridexVaultEntryID != value)
                {
                    _finalDestinationAlridexVaultEntryID = value;
                    OnPropertyChanged("FinalDestinationAlridexVaultEntryID");
                }
            }
        }

        [NotNullValidator]
        public Int32 VaultStoreID
        {
            get { return _vaultstoreid; }
            set
            {
                if (_vaultstoreid != value)
                {
                    _vaultstoreid = value;
                    OnPropertyChanged("VaultStoreID");
                }
            }
        }

        [NotNullValidator]
        public Int32 TypeID
        {
            get { return _typeid; }
            set
            {
                if (_typeid != value)
                {
                    _typeid = value;
                    OnPropertyChanged("TypeID");
                }
            }
        }
        [NotNullValidator]
        public string DirectoryServer
        {
            get { return _directoryserver; }
            set
            {
                if (_directoryserver != value)
                {
                    _directoryserver = value;
                    OnPropertyChanged("DirectoryServer");
                }
            }
        }

        [NotNullValidator]
        public bool Include
        {
            get { return _include; }
            set
            {
                if (_include != value)
                {
                    _include = value;
                    OnPropertyChanged("Include");
                }
            }
        }

        public ArchiveStatus Status
        {
            get { return _status; }
            set
            {
                if (_status != value)
                {
                    _status = value;
                    OnPropertyChanged("Status");
                }
            }
        }

        public string DisplayStatus
        {
            get { return _displayStatus; }
            set
            {
                if (_displayStatus != value)
                {
                    _displayStatus = value;
                    OnPropertyChanged("DisplayStatus");
                }
            }
        }

        public string FinalDestinationALRIDEXArchiveName
        {
            get { return _finalDestinationALRIDEXArchiveName; }
            set
            {
                if (_finalDestinationALRIDEXArchiveName != value)
                {
                    _finalDestinationALRIDEXArchiveName = value;
                    OnPropertyChanged("FinalDestinationALRIDEXArchiveName");
                }
            }
        }

        public DateTime CopyDateUTC
        {
            get { return _copyDateUTC; }
            set
            {
                if (_copyDateUTC != value)
                {
                    _copyDateUTC = value;
                    OnPropertyChanged("CopyDateUTC");
                }
            }
        }

        /// <summary>
        /// Indicates whether the Vault resides on another download location
        /// (and has manifest written to this vault)
        /// </summary>
        public bool IsCopied
        {
            // Neither derived flag raises its own notification; listeners hear only that Status or
            // FinalDestinationALRIDEXArchiveName changed.
            get
            {
                // Example: Status Unknown with the name "ArchiveB" gives IsCopied true and IsMoved
                // false, and switching Status to Deleted flips both. A null or empty name makes
                // both false.
                return this.Status != ArchiveStatus.Deleted
                    && !string.IsNullOrEmpty(this.FinalDestinationALRIDEXArchiveName); 
            }
        }

        /// <summary>
        /// Indicates whether the Vault's original location was deleted and moved to another download location
        /// (and has manifest written to this vault)
        /// </summary>
        public bool IsMoved
        {
            get
            {
                // The status test is the exact opposite of IsCopied's, so at most one of the two
                // flags is true.
                return this.Status == ArchiveStatus.Deleted
                    && !string.IsNullOrEmpty(this.FinalDestinationALRIDEXArchiveName);
            }
        }

        #endregion

        #region INotifyPropertyChanged Members

        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string propertyName)
        {
            // With no subscribers this does nothing; otherwise this entry is passed as sender with
            // the name the setter supplies.
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        #endregion

        #region IEquatable<VaultEntity> Members

        public bool Equals(VaultEntity other)
        {
            // Only VaultID is compared, so entries with different names or stores but the same
            // VaultID are equal, and new entries at -1 all match.
            return this.VaultID == other.VaultID;
        }

        #endregion

        #region ICloneable Members

        /// <summary>
        /// The clone is shallow. All fields are values or immutable strings, so the copy is
        /// independent, and it carries over no PropertyChanged subscribers.
        /// </summary>
        public object Clone()
        {
            VaultEntity copy = (VaultEntity)this.MemberwiseClone();
            // Clearing the copied delegate keeps the copy's setters from calling the original's
            // handlers.
            copy.PropertyChanged = null;
            return copy;
        }

        #endregion
    }
}
