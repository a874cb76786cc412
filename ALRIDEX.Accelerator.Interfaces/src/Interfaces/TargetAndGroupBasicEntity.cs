/*
 * Represents a target or group by id, type and display name, with an add/remove state for editing
 * member lists. Setters raise PropertyChanged only when the value actually changes. Equals treats
 * two entities as the same when ID and Type match, and CopyTo pushes values into another instance
 * through its setters, so that instance raises its own notifications.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace ALRIDEX.Accelerator.Interfaces
{
    /// <summary>
    /// Represents a target or a group
    /// </summary>
    [Serializable]
    [DataContract]
    public class TargetAndGroupBasicEntity : INotifyPropertyChanged, IEquatable<TargetAndGroupBasicEntity>, ICloneable
    {
        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;
        private void NotifyPropertyChanged(string info)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(info));
            }
        }

        [DataMember] private TargetTypeEnum _Type;
        /// <summary>
        /// New entities start Unchanged, with an empty name and id -1.
        /// </summary>
        [DataMember] private AddRemoveState _AddedRemovedState = AddRemoveState.Unchanged;
        [DataMember] private string _DisplayName = string.Empty;
        [DataMember] private int _ID = -1;

        public TargetAndGroupBasicEntity()
        {
        }

        public AddRemoveState AddedRemovedState
        {
            get { return _AddedRemovedState; }
            set
            {
                if (_AddedRemovedState != value)
                {
                    _AddedRemovedState = value;
                    NotifyPropertyChanged("AddedRemovedState");
                }
            }
        }

        public string DisplayName
        {
            get { return _DisplayName; }
            set
            {
                if (_DisplayName != value)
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
                if (_ID != value)
                {
                    _ID = value;
                    NotifyPropertyChanged("ID");
                }
            }
        }

        public TargetTypeEnum Type
        {
            get { return _Type; }
            set
            {
                if (_Type != value)
                {
                    _Type = value;
                    NotifyPropertyChanged("Type");
                }
            }
        }

        public bool Equals(TargetAndGroupBasicEntity other)
        {
            // Display name and add/remove state are ignored, so a renamed or removed copy still
            // equals its source.
            return (ID == other.ID &&
                Type == other.Type);
        }

        public object Clone()
        {
            TargetAndGroupBasicEntity copy = (TargetAndGroupBasicEntity)MemberwiseClone();
            // Drops subscribers copied by MemberwiseClone, so the copy notifies no one registered
            // on the original.
            copy.PropertyChanged = null;
            return copy;
        }

        public bool CopyTo(TargetAndGroupBasicEntity dest)
        {
            bool changed = false;
            // AddedRemovedState is not compared: if only the state differs, nothing is copied and
            // false is returned. Example: the same name, ID 5 and Type on both sides with
            // different states leaves dest unchanged.
            if (dest.DisplayName != DisplayName || dest.ID != ID || dest.Type != Type)
            {
                dest.AddedRemovedState = AddedRemovedState;
                dest.DisplayName = DisplayName;
                dest.ID = ID;
                dest.Type = Type;
                changed = true;
            }
            return changed;
        }
    }
}
