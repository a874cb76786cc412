/*
 * Represents one selectable value of a column, pairing display text with an internal name and
 * value. Four string fields are data members and raise PropertyChanged on set; InternalDisplayName
 * and IsSelected are plain fields that neither notify nor travel with data contract serialization.
 * Equality looks only at InternalName, and Clone yields an independent copy.
 */
using System;
using System.Runtime.Serialization;
using System.ComponentModel;

namespace ALRIDEX.Accelerator.Interfaces
{
    /// <summary>
    /// Value.
    /// </summary>
    [Serializable]
    [DataContract]
    public class ValueEntity : INotifyPropertyChanged, IEquatable<ValueEntity>, ICloneable
    {
        #region Properties

        [DataMember]
        string displayNameResourceId;
        [DataMember]
        string displayName;
        [DataMember]
        string internalName;
        [DataMember]
        string internalValue;

        /// <summary>
        /// Not a data member, so data contract serialization drops it, while binary serialization
        /// under Serializable still includes it.
        /// </summary>
        string internalDisplayName;

        /// <summary>
        /// Like internalDisplayName, kept by binary serialization only and changed without
        /// notification.
        /// </summary>
        bool isSelected;

        public string DisplayNameResourceId
        {
            get { return displayNameResourceId; }
            set
            {
                displayNameResourceId = value;
                OnPropertyChanged("DisplayNameResourceId");
            }
        }
        public string DisplayName
        {
            get { return displayName; }
            set
            {
                displayName = value;
                OnPropertyChanged("DisplayName");
            }
        }
        public string InternalName
        {
            get { return internalName; }
            set
            {
                internalName = value;
                OnPropertyChanged("InternalName");
            }
        }
        public string InternalValue
        {
            get { return internalValue; }
            set
            {
                internalValue = value;
                OnPropertyChanged("InternalValue");
            }
        }

        public string InternalDisplayName
        {
            get { return internalDisplayName; }
            set { internalDisplayName = value; }
        }

        public bool IsSelected
        {
            get { return isSelected; }
            set { isSelected = value; }
        }
        #endregion

        #region INotifyPropertyChanged Members

        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Virtual, so a subclass can observe or replace notification for the four notifying
        /// setters.
        /// </summary>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #endregion

        #region IEquatable<ValueEntity>

        public bool Equals(ValueEntity other)
        {
            if (other == null)
                return false;

            // Only InternalName counts: values named "a" with display names "A" and "B" are equal,
            // and two values whose InternalName is null also compare equal.
            return (this.InternalName == other.InternalName);
        }

        #endregion

        #region ICloneable

        public object Clone()
        {
            // Shallow copy; the string fields are immutable and listeners are not shared, so the
            // copy can be edited independently.
            ValueEntity copy = (ValueEntity)this.MemberwiseClone();
            copy.PropertyChanged = null;
            return copy;
        }

        #endregion
    }
}
