using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace ALRIDEX.Accelerator.Interfaces
{
    /// <summary>
    /// A single tag. Every field is a DataMember and crosses the service boundary; the event
    /// handler is excluded so listeners are never serialized with it.
    /// </summary>
    [Serializable]
    [DataContract]
    public class MarkingEntity : MarkingBaseEntity, INotifyPropertyChanged, IEquatable<MarkingEntity>, ICloneable
    {
        [DataMember] private int _ID;
        [DataMember] private MarkingTypeEnum _type;
        [DataMember] private MarkingDisplayTypeEnum _displayType;
        [DataMember] private string _name;
        [DataMember] private string _description;
        [DataMember] private int _statusID;
        [DataMember] private string _statusName;
        [DataMember] private string _accessKey;
        [DataMember] private bool _global;
        [DataMember] private bool _isApplicationMarking;
        [DataMember] private bool _isGroupMember;
        [DataMember] private GroupMarkingActivityEnum _groupMarkingActivity;
        [DataMember] private MarkingCaseRoleEntity[] _roles;

        /// <summary>
        /// NonSerialized keeps subscribers, often UI objects, out of binary serialization.
        /// </summary>
        [NonSerialized] private PropertyChangedEventHandler _PropertyChanged;


        /// <summary>
        /// Setting through the properties raises a notice each time, but no handler exists yet in a
        /// new object. ID -1 marks a tag not yet saved.
        /// </summary>
        public MarkingEntity()
        {
            this.ID = -1;
            this.Type = MarkingTypeEnum.Mark;
            this.DisplayType = MarkingDisplayTypeEnum.Undefined;
            this.Name = String.Empty;
            this.Description = String.Empty;
            // StatusID 1 must stay paired with StatusName "Unreviewed"; change both together.
            this.StatusID = 1; // Default status is Unreviewed
            this.StatusName = "Unreviewed"; // Default status is Unreviewed
            this.AccessKey = String.Empty;
            this.Global = false;
            this.IsApplicationMarking = false;
            this.IsGroupMember = false;
            this.GroupMarkingActivity = GroupMarkingActivityEnum.None;
            // Null Roles pairs with Global false here; see Global for the rule when Global is
            // true.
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
        /// Status of the Marking. Example: Unreviewed;Hot;ForExport 
        /// </summary>
        public int StatusID
        {
            get { return _statusID; }
            set
            {
                _statusID = value;
                NotifyPropertyChanged("StatusID");
            }
        }

        public string StatusName
        {
            get { return _statusName; }
            set
            {
                _statusName = value;
                NotifyPropertyChanged("StatusName");
            }
        }

        /// <summary>
        /// AccessKey of the Marking. This represents a shortcut key for selecting this Marking
        /// </summary>
        public string AccessKey
        {
            get { return _accessKey; }
            set
            {
                _accessKey = value;
                NotifyPropertyChanged("AccessKey");
            }
        }

        /// <summary>
        /// Flag indicating whether this Marking has been globally assigned with all Roles
        /// in the Case. If this is True, the array of MarkingCaseRoleEntity will be null.
        /// </summary>
        public bool Global
        {
            get { return _global; }
            set
            {
                _global = value;
                NotifyPropertyChanged("Global");
            }
        }

        /// <summary>
        /// Flag indicating whether this Marking is an Application defined Marking. 
        /// </summary>
        public bool IsApplicationMarking
        {
            get { return _isApplicationMarking; }
            set
            {
                _isApplicationMarking = value;
                NotifyPropertyChanged("IsApplicationMarking");
            }
        }

        /// <summary>
        /// Flag indicating whether this Marking is part of a MultiSeletion Group
        /// </summary>
        public bool IsGroupMember
        {
            get { return _isGroupMember; }
            set
            {
                _isGroupMember = value;
                NotifyPropertyChanged("IsGroupMember");
            }
        }

        public GroupMarkingActivityEnum GroupMarkingActivity
        {
            get { return _groupMarkingActivity; }
            set
            {
                _groupMarkingActivity = value;
                NotifyPropertyChanged("GroupMarkingActivity");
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
            // Synchronized locks on this instance, so concurrent subscribes and unsubscribes don't
            // lose handlers.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { _PropertyChanged += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { _PropertyChanged -= value; }
        }

        /// <summary>
        /// Reads the delegate field twice; removing the last handler on another thread between the
        /// check and the call leaves a null delegate to invoke.
        /// </summary>
        private void NotifyPropertyChanged(string info)
        {
            if (_PropertyChanged != null)
            {
                _PropertyChanged(this, new PropertyChangedEventArgs(info));
            }
        }

        #endregion

        #region IEquatable<MarkingEntity> Members

        /// <summary>
        /// Compares ID only; a null argument throws NullReferenceException instead of returning
        /// false.
        /// </summary>
        public bool Equals(MarkingEntity other)
        {
            return this.ID == other.ID;
        }

        #endregion

        #region ICloneable Members

        /// <summary>
        /// MemberwiseClone also copies the event delegate, which is cleared so the clone starts with
        /// no listeners. Roles gets a new array of cloned roles so edits to the copy don't reach the
        /// original; the other reference fields stay shared.
        /// </summary>
        public object Clone()
        {
            MarkingEntity result = (MarkingEntity) this.MemberwiseClone();
            result._PropertyChanged = null;

            if (Roles != null)
            {
                // Assigning through the property raises a Roles notice on the clone, which has no
                // listeners yet.
                result.Roles = new MarkingCaseRoleEntity[Roles.Length];
                for (int i = 0; i < Roles.Length; i++)
                {
                    result.Roles[i] = (MarkingCaseRoleEntity) Roles[i].Clone();
                }
            }
            return result;
        }

        #endregion
    }
}
