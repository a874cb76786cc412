using System;
using System.Runtime.Serialization;
using System.ComponentModel;

namespace ALRIDEX.Accelerator.Interfaces
{
    /// <summary>
    /// Record for storing the valid parameters values.
    /// </summary>
    [Serializable]
    [DataContract]
    public class ValidValueEntity : INotifyPropertyChanged,
                                    IEquatable<ValidValueEntity>,
                                    ICloneable
    {
        #region Private

        /// <summary>
        /// Value name.
        /// </summary>
        [DataMember]
        private string _label;
        
        /// <summary>
        /// Value to store.
        /// </summary>
        [DataMember]
        private string _value;

        #endregion

        /// <summary>
        /// Default constructor.
        /// </summary>
        public ValidValueEntity()
        {
            // Both fields start empty rather than null, so equality on fresh records matches.
            Label = string.Empty;
            Value = string.Empty;
        }

        /// <summary>
        /// Gets/sets the value name.
        /// </summary>
        public string Label
        {
            get
            {
                return _label;
            }
            set
            {
                _label = value;
                NotifyPropertyChanged("Label");
            }
        }

        /// <summary>
        /// Gets/sets the value to store.
        /// </summary>
        public string Value
        {
            get
            {
                return _value;
            }
            set
            {
                _value = value;
                NotifyPropertyChanged("Value");
            }
        }

        #region INotifyPropertyChanged Members

        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        private void NotifyPropertyChanged(String info)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(info));
            }
        }

        #endregion

        #region IEquatable<ValidValueEntity>

        public bool Equals(ValidValueEntity other)
        {
            // Check whether the other object is null.
            if (other == null)
                return false;

            // Both the shown label and the stored value must match; string comparison is ordinal
            // and case-sensitive.
            return this.Label == other.Label &&
                this.Value == other.Value;
        }

        #endregion

        #region ICloneable Members

        /// <summary>
        /// Clones the object.
        /// </summary>
        /// <returns>The cloned object.</returns>
        public object Clone()
        {
            // A shallow copy is enough because both fields are immutable strings, and the event
            // delegate is not shared with the source.
            ValidValueEntity copy = (ValidValueEntity)this.MemberwiseClone();
            copy.PropertyChanged = null;
            return copy;
        }

        #endregion
    }
}
