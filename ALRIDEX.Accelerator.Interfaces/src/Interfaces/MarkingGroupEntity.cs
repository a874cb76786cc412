/*
 * Describes a multi-selection group of markings: its ID, group type and behaviour, display type,
 * name and description, the MarkingEntity array it contains and the case roles it is assigned to.
 * Each setter stores its field and then raises PropertyChanged with the property name through
 * NotifyPropertyChanged. The constructor's defaults go through those same setters, so they fire
 * before anything can subscribe. Equality compares ID alone, and Clone returns a shallow copy with
 * no listeners.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using ALRIDEX.Accelerator.Marking;

namespace ALRIDEX.Accelerator.Interfaces
{
    [Serializable]
    [DataContract]
    public class MarkingGroupEntity : MarkingBaseEntity, INotifyPropertyChanged, IEquatable<MarkingGroupEntity>,
                                      ICloneable
    {
        /// <summary>
        /// DataMember on private fields serializes them under their field names, so renaming a
        /// field changes the contract that serialized groups must match.
        /// </summary>
        [DataMember] private int _ID;
        [DataMember] private MarkingTypeEnum _type;
        [DataMember] private TagGroupType _groupType;
        [DataMember] private TagGroupBehavior _groupBehaviour;
        [DataMember] private MarkingDisplayTypeEnum _displayType;
        [DataMember] private string _name;
        [DataMember] private string _description;
        [DataMember] private MarkingEntity[] _markings;
        [DataMember] private MarkingCaseRoleEntity[] _roles;

        /// <summary>
        /// This field is NonSerialized and has no DataMember, so neither binary nor DataContract
        /// serialization carries subscribers. A deserialized group starts with none.
        /// </summary>
        [NonSerialized] private PropertyChangedEventHandler _PropertyChanged;


        public MarkingGroupEntity()
        {
            // ID starts at -1 rather than 0. Equals compares only ID, so two new groups that still
            // hold this default compare equal.
            this.ID = -1;
            // The default type is MultiSelectionGroup, whereas MarkingEntity starts as Mark.
            // Callers reading Type should not assume one default for both.
            this.Type = MarkingTypeEnum.MultiSelectionGroup;
            this.DisplayType = MarkingDisplayTypeEnum.Undefined;
            this.Name = String.Empty;
            this.Description = String.Empty;
            // Markings and Roles start as null, not as empty arrays, so code that walks them has
            // to check for null first.
            this.Markings = null;
            this.Roles = null;
        }

        /// <summary>
        /// System Generated Identification number for this Marking
        /// </summary>
        public override int ID
        {
            get { return _ID; }
            set
            {
                _ID = value;
                NotifyPropertyChanged("ID");
            }
        }

        /// <summary>
        /// Type of Marking, Marking or MultiSelectionGroup
        /// </summary>
        public override MarkingTypeEnum Type
        {
            get { return _type; }
            set
            {
                _type = value;
                NotifyPropertyChanged("Type");
            }
        }

        public TagGroupType GroupType
        {
            get { return _groupType; }
            set
            {
                _groupType = value;
                NotifyPropertyChanged("GroupType");
            }
        }

        public TagGroupBehavior GroupBehaviour
        {
            get { return _groupBehaviour; }
            set
            {
                _groupBehaviour = value;
                NotifyPropertyChanged("GroupBehaviour");
            }
        }

        /// <summary>
        /// Specifies the Display behavior of the Marking in the UI
        /// </summary>
        public override MarkingDisplayTypeEnum DisplayType
        {
            get { return _displayType; }
            set
            {
                _displayType = value;
                NotifyPropertyChanged("DisplayType");
            }
        }

        /// <summary>
        /// Name of the Marking
        /// </summary>
        public override string Name
        {
            get { return _name; }
            set
            {
                _name = value;
                NotifyPropertyChanged("Name");
            }
        }

        /// <summary>
        /// Description of the Marking
        /// </summary>
        public override string Description
        {
            get { return _description; }
            set
            {
                _description = value;
                NotifyPropertyChanged("Description");
            }
        }

        /// <summary>
        /// List of Markings in this MultiSelectionGroup
        /// </summary>
        public MarkingEntity[] Markings
        {
            get { return _markings; }
            set
            {
                _markings = value;
                NotifyPropertyChanged("Markings");
            }
        }

        /// <summary>
        /// Collection of Roles in which this Marking has been assigned.
        /// </summary>
        public MarkingCaseRoleEntity[] Roles
        {
            get { return _roles; }
            set
            {
                _roles = value;
                NotifyPropertyChanged("Roles");
            }
        }

        #region INotifyPropertyChanged Members

        public event PropertyChangedEventHandler PropertyChanged
        {
            // Synchronized on an instance accessor locks on the instance. This stops concurrent
            // add and remove calls from losing a handler while the combined delegate is rebuilt.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { _PropertyChanged += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { _PropertyChanged -= value; }
        }

        private void NotifyPropertyChanged(string info)
        {
            // With no subscribers the delegate is null, and invoking it without this check would
            // throw NullReferenceException.
            if (_PropertyChanged != null)
            {
                _PropertyChanged(this, new PropertyChangedEventArgs(info));
            }
        }

        #endregion

        #region IEquatable<MarkingGroup> Members

        public bool Equals(MarkingGroupEntity other)
        {
            // Only ID is compared. Name, markings and roles play no part, so two groups with the
            // same ID are equal whatever their contents.
            return this.ID == other.ID;
        }

        #endregion

        #region ICloneable Members

        /// <summary>
        /// Shallow copy: the clone shares the Markings and Roles arrays with the original, so
        /// changing an element through either one changes both; it starts with no listeners.
        /// </summary>
        public object Clone()
        {
            MarkingGroupEntity copy = (MarkingGroupEntity)this.MemberwiseClone();
            // MemberwiseClone copies the delegate reference. Without clearing it, the original's
            // subscribers would receive the clone's change notices with the clone as sender.
            copy._PropertyChanged = null;
            return copy;
        }

        #endregion
    }
}
