/*
 * Defines detailed data for a single target and for a group; both derive from an empty abstract
 * base so they can be handled as one kind. Each raises PropertyChanged only when a setter changes
 * something, and the string setters go through InterfaceUtil.SetString with trimming, so stored
 * names are trimmed. Targets are equal by TargetID and groups by TargetGroupID. A group keeps its
 * members as TargetAndGroupBasicEntity items and exposes a filtered view that hides those marked
 * Removed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace ALRIDEX.Accelerator.Interfaces
{
    /// <summary>
    /// Base class for group and custodian detailed entities
    /// </summary>
    [Serializable]
    [DataContract]
    public abstract class TargetAndGroupDetailedBaseEntity
    {
        /// <summary>
        /// Protected, so only derived entity types can be created.
        /// </summary>
        protected TargetAndGroupDetailedBaseEntity()
        {
        }
    }

    /// <summary>
    /// This is AD Data for a target.
    /// </summary>
    [Serializable]
    [DataContract]
    public class TargetDetailedEntity : TargetAndGroupDetailedBaseEntity, INotifyPropertyChanged, IEquatable<TargetDetailedEntity>, ICloneable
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

        /// <summary>
        /// Strings start empty and the id at -1 until set.
        /// </summary>
        [DataMember] private string _Addresses = string.Empty;
        [DataMember] private string _DisplayName = string.Empty;
        [DataMember] private string _FirstName = string.Empty;
        [DataMember] private string _LastName = string.Empty;
        [DataMember] private int _TargetID = -1;

        public TargetDetailedEntity()
        {
        }

        public string Addresses
        {
            get { return _Addresses; }
            // SetString stores the trimmed value, or null as given, and its true result decides
            // whether the notification is raised.
            set { if (InterfaceUtil.SetString(ref _Addresses, value, true)) { NotifyPropertyChanged("Addresses"); } }
        }

        public string DisplayName
        {
            get { return _DisplayName; }
            set { if (InterfaceUtil.SetString(ref _DisplayName, value, true)) { NotifyPropertyChanged("DisplayName"); } }
        }

        public string FirstName
        {
            get { return _FirstName; }
            set { if (InterfaceUtil.SetString(ref _FirstName, value, true)) { NotifyPropertyChanged("FirstName"); } }
        }

        public string LastName
        {
            get { return _LastName; }
            set { if (InterfaceUtil.SetString(ref _LastName, value, true)) { NotifyPropertyChanged("LastName"); } }
        }

        public int TargetID
        {
            get { return _TargetID; }
            set
            {
                if (_TargetID != value)
                {
                    _TargetID = value;
                    NotifyPropertyChanged("TargetID");
                }
            }
        }

        public bool Equals(TargetDetailedEntity other)
        {
            // Only the id is compared; names and addresses are ignored.
            return (TargetID == other.TargetID);
        }

        public object Clone()
        {
            TargetDetailedEntity copy = (TargetDetailedEntity)MemberwiseClone();
            copy.PropertyChanged = null;
            return copy;
        }
    }

    /// <summary>
    /// Holds a Group's details
    /// Includes list of TargetAndGroupBasicEntities
    /// </summary>
    [Serializable]
    [DataContract]
    public class TargetGroupDetailedEntity : TargetAndGroupDetailedBaseEntity, INotifyPropertyChanged, IEquatable<TargetGroupDetailedEntity>, ICloneable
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

        [DataMember] private string _Description = string.Empty;
        [DataMember] private string _GroupName = string.Empty;
        /// <summary>
        /// The same list instance is kept for the object's life; the Members setter refills it
        /// instead of replacing it.
        /// </summary>
        [DataMember] private List<TargetAndGroupBasicEntity> _Members = new List<TargetAndGroupBasicEntity>();
        [DataMember] private int _TargetGroupID = -1;

        public TargetGroupDetailedEntity()
        {
        }

        public string Description
        {
            get { return _Description; }
            set { if (InterfaceUtil.SetString(ref _Description, value, true)) { NotifyPropertyChanged("Description"); } }
        }

        public string GroupName
        {
            get { return _GroupName; }
            set { if (InterfaceUtil.SetString(ref _GroupName, value, true)) { NotifyPropertyChanged("GroupName"); } }
        }

        public IList<TargetAndGroupBasicEntity> Members
        {
            get { return _Members; }
            set
            {
                // The incoming items are copied first because value may be _Members itself, and
                // clearing before copying would then empty the source; a null value just leaves
                // the list empty.
                List<TargetAndGroupBasicEntity> items = (value != null) ? new List<TargetAndGroupBasicEntity>(value) : null;
                _Members.Clear();
                if (items != null)
                {
                    _Members.AddRange(items);
                }
                // Both names are raised because Members_UnchangedOrAdded is computed from the same
                // list.
                NotifyPropertyChanged("Members");
                NotifyPropertyChanged("Members_UnchangedOrAdded");
            }
        }

        public IList<TargetAndGroupBasicEntity> Members_UnchangedOrAdded
        {
            get
            {
                // Builds a new list on each read, keeping every member whose state is not Removed
                // in the original order; editing the returned list does not change the group.
                List<TargetAndGroupBasicEntity> tmpMembers = new List<TargetAndGroupBasicEntity>();
                foreach (TargetAndGroupBasicEntity member in _Members)
                {
                    if (member.AddedRemovedState != AddRemoveState.Removed) { tmpMembers.Add(member); }
                }
                return tmpMembers;
            }
        }

        public int TargetGroupID
        {
            get { return _TargetGroupID; }
            set
            {
                if (_TargetGroupID != value)
                {
                    _TargetGroupID = value;
                    NotifyPropertyChanged("TargetGroupID");
                }
            }
        }

        public bool Equals(TargetGroupDetailedEntity other)
        {
            // Identity is TargetGroupID alone; name, description and members are ignored.
            return (TargetGroupID == other.TargetGroupID);
        }

        public object Clone()
        {
            // The memberwise copy shares the original's _Members list and its member entities, so
            // a change to members through either object is seen by both.
            TargetGroupDetailedEntity copy = (TargetGroupDetailedEntity)MemberwiseClone();
            copy.PropertyChanged = null;
            return copy;
        }
    }
}
