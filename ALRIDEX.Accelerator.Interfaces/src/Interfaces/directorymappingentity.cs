/*
 * Holds one directory mapping as a record that can be bound to and serialized: an identifier, a
 * name, and per-source mapping settings. Every property setter stores its value and then raises
 * PropertyChanged with the property name as a literal string. None of the setters check for a
 * change, so bindings are told about repeated assignments too. Equals and Clone let callers
 * compare records by identifier and take working copies that are cut off from the original's
 * listeners.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace ALRIDEX.Accelerator.Interfaces
{
    /// <summary>
    /// Holds the Active Directory and Domino mapping names, each with its own enabled flag, plus
    /// the preferred source.
    /// </summary>
    [Serializable]
    [DataContract]
    public class DirectoryMappingEntity : INotifyPropertyChanged, IEquatable<DirectoryMappingEntity>, ICloneable
    {
        /// <summary>
        /// The [DataMember] attributes are on the private fields, so the data contract member names
        /// come from the field names, and renaming a field changes the contract.
        /// </summary>
        [DataMember]
        private int _ID;
        [DataMember]
        private string _name;
        [DataMember]
        private string _activeDirectoryMappingName;
        [DataMember]
        private bool _activeDirectoryMappingEnabled;
        [DataMember]
        private string _dominoMappingName;
        [DataMember]
        private bool _dominoMappingEnabled;
        [DataMember]
        private PlugInIDEnum _preferredSource;
        
        /// <summary>
        /// By default both mappings are disabled and the preferred source is Undefined.
        /// </summary>
        public DirectoryMappingEntity()
        {
            // These assignments go through the setters and raise PropertyChanged each time, but no
            // handler can be attached during construction, so none of them is observed.
            this.ID = -1;
            this.Name = string.Empty;
            this.ActiveDirectoryMappingName = string.Empty;
            this.ActiveDirectoryMappingEnabled = false;
            this.DominoMappingName = string.Empty;
            this.DominoMappingEnabled = false;
            this.PreferredSource = PlugInIDEnum.Undefined;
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
                // The field is written before the notification, so a handler that reads ID sees
                // the new value.
                this.NotifyPropertyChanged("ID");
            }
        }

        public string Name
        {
            get
            {
                return this._name;
            }
            set
            {
                this._name = value;
                this.NotifyPropertyChanged("Name");
            }
        }

        public string ActiveDirectoryMappingName
        {
            get
            {
                return this._activeDirectoryMappingName;
            }
            set
            {
                this._activeDirectoryMappingName = value;
                this.NotifyPropertyChanged("ActiveDirectoryMappingName");
            }
        }

        public bool ActiveDirectoryMappingEnabled
        {
            get
            {
                return this._activeDirectoryMappingEnabled;
            }
            set
            {
                this._activeDirectoryMappingEnabled = value;
                this.NotifyPropertyChanged("ActiveDirectoryMappingEnabled");
            }
        }

        public string DominoMappingName
        {
            get
            {
                return this._dominoMappingName;
            }
            set
            {
                this._dominoMappingName = value;
                this.NotifyPropertyChanged("DominoMappingName");
            }
        }

        public bool DominoMappingEnabled
        {
            get
            {
                return this._dominoMappingEnabled;
            }
            set
            {
                this._dominoMappingEnabled = value;
                this.NotifyPropertyChanged("DominoMappingEnabled");
            }
        }

        /// <summary>
        /// Nothing here requires PreferredSource to point at a mapping that is enabled.
        /// </summary>
        public PlugInIDEnum PreferredSource
        {
            get
            {
                return this._preferredSource;
            }
            set
            {
                this._preferredSource = value;
                this.NotifyPropertyChanged("PreferredSource");
            }
        }

        /// <summary>
        /// Not serialized. Subscribers must reattach after deserialization.
        /// </summary>
        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;
        private void NotifyPropertyChanged(String info)
        {
            // The null check skips the call when there are no subscribers, since invoking a null
            // delegate would throw a NullReferenceException.
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(info));
            }
        }

        #region IEquatable<DirectoryMappingEntity> Members

        /// <summary>
        /// Compares by ID only. Passing null throws.
        /// </summary>
        public bool Equals(DirectoryMappingEntity other)
        {
            // Two records that have not been stored yet both carry ID -1 and therefore compare
            // equal, even when their names and mappings differ.
            return this.ID == other.ID;
        }

        #endregion

        #region ICloneable Members

        /// <summary>
        /// Makes a shallow copy that does not share PropertyChanged subscribers with the original.
        /// </summary>
        public object Clone()
        {
            DirectoryMappingEntity copy = (DirectoryMappingEntity)this.MemberwiseClone();
            // MemberwiseClone also copies the event's backing delegate, so without this line the
            // handlers attached to the original would fire for changes made to the copy.
            copy.PropertyChanged = null;
            return copy;
        }

        #endregion
    }
}
