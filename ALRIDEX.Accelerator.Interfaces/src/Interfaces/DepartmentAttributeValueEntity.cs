/*
 * Represents one value of a department attribute: ID, name, description and a State that starts as
 * Unmodified. It raises PropertyChanged on every property write. It is serialized through its
 * private DataMember fields, and DepartmentAttributeEntity.Clone clones it item by item when
 * copying its Values list.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace ALRIDEX.Accelerator.Interfaces
{
    [DataContract]
    [Serializable]
    public class DepartmentAttributeValueEntity : INotifyPropertyChanged, IEquatable<DepartmentAttributeValueEntity>, ICloneable
    {
        [DataMember] private int _ID;
        [DataMember] private string _name;
        [DataMember] private string _description;
        [DataMember] private DepartmentAttributeValueStateEnum _state;

        /// <summary>
        /// Defaults go through the setters, and since no handler can be attached during
        /// construction, nothing is raised.
        /// </summary>
        public DepartmentAttributeValueEntity()
        {
            this.ID = -1;
            this.Name = string.Empty;
            this.Description = string.Empty;
            this.State = DepartmentAttributeValueStateEnum.Unmodified;
        }

        public int ID
        {
            get { return _ID; }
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

        public DepartmentAttributeValueStateEnum State
        {
            get { return _state; }
            set
            {
                _state = value;
                NotifyPropertyChanged("State");
            }
        }

        /// <summary>
        /// NonSerialized lands on the backing delegate field, so binary serialization does not
        /// carry subscribers along.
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
        /// Two values are equal when their IDs match; State, Name and Description play no part.
        /// other must not be null, because its ID is read without a check.
        /// </summary>
        public bool Equals(DepartmentAttributeValueEntity other)
        {
            return (this.ID == other.ID);
        }

        public object Clone()
        {
            // This is a shallow copy. The strings are immutable and the event subscribers are
            // cleared, so nothing mutable is shared.
            DepartmentAttributeValueEntity copy = (DepartmentAttributeValueEntity)this.MemberwiseClone();
            copy.PropertyChanged = null;
            return copy;
        }

    }
}
