/*
 * Carries the basic record of an employee or group: ID, type, display name, deactivated and
 * suspended flags, add/remove state, and the last sync date, status and error. It raises
 * PropertyChanged only when a property's value actually changes. Equals identifies a record by ID
 * together with Type. CopyTo pushes this record's values into an existing instance and reports
 * whether anything differed, so a caller can update a bound object in place.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace ALRIDEX.Accelerator.Interfaces
{
    [DataContract]
    [Serializable]
    public class EmployeeAndGroupBasicEntity : INotifyPropertyChanged, IEquatable<EmployeeAndGroupBasicEntity>, ICloneable
    {
        /// <summary>
        /// Field initializers supply the defaults (ID -1, empty strings, DateTime.MinValue).
        /// DataContractSerializer does not run them when it creates an instance, so members absent
        /// from the data come back as type defaults, such as ID 0.
        /// </summary>
        [DataMember] private AddRemoveState _AddedRemovedState = AddRemoveState.Unchanged;
        [DataMember] private bool _Deactivated;
        [DataMember] private string _DisplayName = string.Empty;
        [DataMember] private int _ID = -1;
        [DataMember] private bool _Suspended;
        [DataMember] private DateTime _SyncDate = DateTime.MinValue;
        [DataMember] private SyncStatusEnum _SyncStatus;
        [DataMember] private string _SyncError = string.Empty;
        [DataMember] private EmployeeTypeEnum _Type;

        public AddRemoveState AddedRemovedState
        {
            get { return _AddedRemovedState; }
            set
            {
                // Each setter compares before assigning, so writing the current value raises no
                // event; string comparisons are ordinal by value.
                if(_AddedRemovedState != value)
                {
                    _AddedRemovedState = value;
                    NotifyPropertyChanged("AddedRemovedState");
                }
            }
        }

        public bool Deactivated
        {
            get { return _Deactivated; }
            set
            {
                if(_Deactivated != value)
                {
                    _Deactivated = value;
                    NotifyPropertyChanged("Deactivated");
                }
            }
        }

        public string DisplayName
        {
            get { return _DisplayName; }
            set
            {
                if(_DisplayName != value)
                {
                    _DisplayName = value;
                    NotifyPropertyChanged("DisplayName");
                }
            }
        }

        public int ID
        {
            get { return _ID; }
            set
            {
                if(_ID != value)
                {
                    _ID = value;
                    NotifyPropertyChanged("ID");
                }
            }
        }

        public bool Suspended
        {
            get { return _Suspended; }
            set
            {
                if(_Suspended != value)
                {
                    _Suspended = value;
                    NotifyPropertyChanged("Suspended");
                }
            }
        }

        public DateTime SyncDate
        {
            get { return _SyncDate; }
            set
            {
                if(_SyncDate != value)
                {
                    _SyncDate = value;
                    NotifyPropertyChanged("SyncDate");
                }
            }
        }

        public string SyncError
        {
            get { return _SyncError; }
            set
            {
                if(_SyncError != value)
                {
                    _SyncError = value;
                    NotifyPropertyChanged("SyncError");
                }
            }
        }

        public SyncStatusEnum SyncStatus
        {
            get { return _SyncStatus; }
            set
            {
                if(_SyncStatus != value)
                {
                    _SyncStatus = value;
                    NotifyPropertyChanged("SyncStatus");
                }
            }
        }

        public EmployeeTypeEnum Type
        {
            get { return _Type; }
            set
            {
                if(_Type != value)
                {
                    _Type = value;
                    NotifyPropertyChanged("Type");
                }
            }
        }

        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        private void NotifyPropertyChanged(String info)
        {
            if(PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(info));
            }
        }

        /// <summary>
        /// Both ID and Type must match, so ID 5 under two different EmployeeTypeEnum values counts
        /// as two records. other must not be null.
        /// </summary>
        public bool Equals(EmployeeAndGroupBasicEntity other)
        {
            return ID == other.ID && Type == other.Type;
        }

        public object Clone()
        {
            // MemberwiseClone also copies the delegate field, so it is cleared to keep the copy's
            // subscribers separate.
            EmployeeAndGroupBasicEntity copy = (EmployeeAndGroupBasicEntity)MemberwiseClone();
            copy.PropertyChanged = null;
            return copy;
        }

        public bool CopyTo(EmployeeAndGroupBasicEntity dest)
        {
            bool changed = false;

            // AddedRemovedState is not compared here. If only it differs, nothing is copied and
            // false is returned. If any compared field differs, it is copied with the rest.
            if (dest.Deactivated != Deactivated ||
                dest.DisplayName != DisplayName ||
                dest.ID != ID ||
                dest.Suspended != Suspended ||
                dest.SyncDate != SyncDate ||
                dest.SyncError != SyncError ||
                dest.SyncStatus != SyncStatus ||
                dest.Type != Type)
            {
                // Because dest's setters compare first, it raises events only for properties that
                // really differ. For example, if only SyncStatus differs, exactly one event fires.
                dest.AddedRemovedState = AddedRemovedState;
                dest.Deactivated = Deactivated;
                dest.DisplayName = DisplayName;
                dest.ID = ID;
                dest.Suspended = Suspended;
                dest.SyncDate = SyncDate;
                dest.SyncError = SyncError;
                dest.SyncStatus = SyncStatus;
                dest.Type = Type;

                // true means at least one compared field differed; dest must not be null.
                changed = true;
            }

            return changed;
        }
    }
}
