/*
 * Holds one department attribute (ID, name, description, behaviour, free-text and enabled flags,
 * and its list of values) as a data-contract entity that raises PropertyChanged on every property
 * write. The serializers read and write the private DataMember fields directly, while observers
 * bind to the public properties. Clone gives an independent copy whose value list holds a clone of
 * each DepartmentAttributeValueEntity, so edits to the copy's values do not reach the source.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace ALRIDEX.Accelerator.Interfaces
{
    [DataContract]
    [Serializable]
    public class DepartmentAttributeEntity : INotifyPropertyChanged, IEquatable<DepartmentAttributeEntity>, ICloneable
    {
        [DataMember] private int _ID;
        [DataMember] private string _name;
        [DataMember] private string _description;
        [DataMember] private DepartmentAttributeBehaviorEnum _behaviourID;
        [DataMember] private bool _freeText;
        [DataMember] private bool _enabled;
        [DataMember] private ObservableCollection<DepartmentAttributeValueEntity> _values;

        /// <summary>
        /// Defaults are assigned through the setters, but no handler can be attached yet, so no
        /// event is raised here. Values starts as null rather than an empty collection, so readers
        /// must check it before iterating.
        /// </summary>
        public DepartmentAttributeEntity()
        {
            this.ID = -1;
            this.Name = string.Empty;
            this.Description = string.Empty;
            this.BehaviourID = DepartmentAttributeBehaviorEnum.DoNothing;
            this.FreeText = false;
            this.Enabled = false;
            this.Values = null;
        }

        public int ID
        {
            get { return _ID; }
            // Unlike the employee entities, these setters raise PropertyChanged on every
            // assignment, even when the new value equals the old one.
            set
            {
                _ID = value;
                NotifyPropertyChanged("ID");
            }
        }

        public string Name
        {
            get { return _name; }
            set
            {
                _name = value;
                NotifyPropertyChanged("Name");
            }
        }

        public string Description
        {
            get { return _description; }
            set
            {
                _description = value;
                NotifyPropertyChanged("Description");
            }
        }

        public DepartmentAttributeBehaviorEnum BehaviourID
        {
            get { return _behaviourID; }
            set
            {
                _behaviourID = value;
                NotifyPropertyChanged("BehaviourID");
            }
        }

        public bool FreeText
        {
            get { return _freeText; }
            set
            {
                _freeText = value;
                NotifyPropertyChanged("FreeText");
            }
        }

        public bool Enabled
        {
            get { return _enabled; }
            set
            {
                _enabled = value;
                NotifyPropertyChanged("Enabled");
            }
        }

        public ObservableCollection<DepartmentAttributeValueEntity> Values
        {
            get { return _values; }
            set
            {
                _values = value;
                NotifyPropertyChanged("Values");
            }
        }

        /// <summary>
        /// The field target puts NonSerialized on the compiler-generated delegate field, so binary
        /// serialization skips the subscribers; the event is not a DataMember either.
        /// </summary>
        [field: NonSerialized()]
        public event PropertyChangedEventHandler PropertyChanged;

        private void NotifyPropertyChanged(String info)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(info));
            }
        }

        /// <summary>
        /// Identity rests on ID alone, so name, flags and values are ignored; other must not be
        /// null, since it is dereferenced without a check.
        /// </summary>
        public bool Equals(DepartmentAttributeEntity other)
        {
            return (this.ID == other.ID);
        }

        public object Clone()
        {
            // MemberwiseClone copies the PropertyChanged delegate, so it is cleared here and the
            // clone starts with no subscribers of its own.
            DepartmentAttributeEntity dest = (DepartmentAttributeEntity)this.MemberwiseClone();
            dest.PropertyChanged = null;

            // When Values is null, the clone keeps the null copied by MemberwiseClone; otherwise
            // it gets its own collection, so adding or removing items on one list leaves the other
            // untouched.
            if (this.Values != null)
            {
                dest.Values = new ObservableCollection<DepartmentAttributeValueEntity>();
                foreach (DepartmentAttributeValueEntity value in this.Values)
                {
                    dest.Values.Add((DepartmentAttributeValueEntity)value.Clone());
                }
            }
            return dest;
        }

    }
}
