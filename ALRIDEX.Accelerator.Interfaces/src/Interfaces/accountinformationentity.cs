/*
 * Holds the values behind DomainName, UseSpecificAccount, AccountUserName, AccountPassword,
 * UseDedicatedGC, GCServer and FQDNList, keyed by ID. Every setter stores its value and then
 * raises PropertyChanged through NotifyPropertyChanged, so a bound view sees each assignment, even
 * one that repeats the current value. For IEquatable comparisons, identity is the ID alone. Clone
 * gives an independent copy that has none of the original's listeners.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace ALRIDEX.Accelerator.Interfaces
{
    /// <summary>
    /// Both serializers are supported. Binary serialization copies every field except the event.
    /// Data-contract serialization writes only the [DataMember] fields. In both cases subscribers
    /// never travel with the object.
    /// </summary>
    [Serializable]
    [DataContract]
    public class AccountInformationEntity : INotifyPropertyChanged, IEquatable<AccountInformationEntity>, ICloneable
    {
        /// <summary>
        /// DataMember sits on the private fields, so DataContractSerializer reads and writes the
        /// fields directly. Deserialization runs no setter, raises no PropertyChanged and does not
        /// run the constructor, so a missing member stays null or 0 rather than taking the
        /// constructor's defaults.
        /// </summary>
        [DataMember]
        private int _ID;
        [DataMember]
        private string _domainName;
        [DataMember]
        private bool _useSpecificAccount;
        [DataMember]
        private string _accountUserName;
        [DataMember]
        private string _accountPassword;
        [DataMember]
        private bool _useDedicatedGC;
        [DataMember]
        private string _GCServer;
        [DataMember]
        private string _FQDNList;
        
        /// <summary>
        /// Uses -1 as the ID of an object not yet stored, and empty strings rather than null for
        /// text. Each line passes through a setter and raises PropertyChanged, but nothing can have
        /// subscribed yet, so no handler runs.
        /// </summary>
        public AccountInformationEntity()
        {
            this.ID = -1;
            this.DomainName = string.Empty;
            this.UseSpecificAccount = false;
            this.AccountUserName = string.Empty;
            this.AccountPassword = string.Empty;
            this.UseDedicatedGC = false;
            this.GCServer = string.Empty;
            this.FQDNList = string.Empty;
        }
        
        public int ID
        {
            get
            {
                return this._ID;
            }
            set
            {
                this._ID = value;
                this.NotifyPropertyChanged("ID");
            }
        }

        public string DomainName
        {
            get
            {
                return this._domainName;
            }
            set
            {
                this._domainName = value;
                this.NotifyPropertyChanged("DomainName");
            }
        }

        public bool UseSpecificAccount
        {
            get
            {
                return this._useSpecificAccount;
            }
            set
            {
                this._useSpecificAccount = value;
                this.NotifyPropertyChanged("UseSpecificAccount");
            }
        }

        public string AccountUserName
        {
            get
            {
                return this._accountUserName;
            }
            set
            {
                this._accountUserName = value;
                this.NotifyPropertyChanged("AccountUserName");
            }
        }

        public string AccountPassword
        {
            get
            {
                return this._accountPassword;
            }
            set
            {
                this._accountPassword = value;
                this.NotifyPropertyChanged("AccountPassword");
            }
        }

        public bool UseDedicatedGC
        {
            get
            {
                return this._useDedicatedGC;
            }
            set
            {
                this._useDedicatedGC = value;
                this.NotifyPropertyChanged("UseDedicatedGC");
            }
        }

        public string GCServer
        {
            get
            {
                return this._GCServer;
            }
            set
            {
                this._GCServer = value;
                this.NotifyPropertyChanged("GCServer");
            }
        }

        public string FQDNList
        {
            get
            {
                return this._FQDNList;
            }
            set
            {
                this._FQDNList = value;
                this.NotifyPropertyChanged("FQDNList");
            }
        }

        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;
        private void NotifyPropertyChanged(String info)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(info));
            }
        }

        #region IEquatable<AccountInformationEntity> Members

        /// <summary>
        /// Compares only ID, so two freshly constructed objects, both with ID -1, compare equal
        /// whatever their other fields hold. A null argument throws NullReferenceException when
        /// other.ID is read. Object.Equals and GetHashCode are not overridden, so hash-based
        /// collections still compare by reference.
        /// </summary>
        public bool Equals(AccountInformationEntity other)
        {
            return this.ID == other.ID;
        }

        #endregion

        #region ICloneable Members

        /// <summary>
        /// Makes a shallow copy. The copy shares the original's string fields but not its event
        /// subscribers.
        /// </summary>
        public object Clone()
        {
            AccountInformationEntity copy = (AccountInformationEntity)this.MemberwiseClone();
            copy.PropertyChanged = null;
            return copy;
        }

        #endregion
    }
}
