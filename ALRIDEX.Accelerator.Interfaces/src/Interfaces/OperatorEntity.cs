/*
 * Describes one operator a condition can offer: a display name and its resource id, an internal
 * name, a negation flag, a note and its resource id, and a stemming flag. Each setter stores its
 * value and then raises PropertyChanged with the property's name. The fields carry DataMember for
 * data contract transfer and the class is Serializable for binary transfer, while the event goes
 * through neither. Equality rests on the internal name, and Clone gives a copy with no listeners.
 */
using System;
using System.Runtime.Serialization;
using System.ComponentModel;

namespace ALRIDEX.Accelerator.Interfaces
{
    /// <summary>
    /// Condition operator.
    /// </summary>
    [Serializable]
    [DataContract]
    public class OperatorEntity : INotifyPropertyChanged, IEquatable<OperatorEntity>, ICloneable
    {
        #region Properties

        /// <summary>
        /// Private fields marked DataMember are still written by a data contract serializer under
        /// their own field names, so renaming a field changes the transferred member name.
        /// </summary>
        [DataMember]
        string displayNameResourceId;
        [DataMember]
        string displayName;
        [DataMember]
        string internalName;
        [DataMember]
        bool isNegation;
        [DataMember]
        string noteResourceID;
        [DataMember]
        string note;
        [DataMember]
        bool showStemming;

        public string DisplayNameResourceId
        {
            get { return displayNameResourceId; }
            set
            {
                // The notice is raised on every assignment, even when the new value equals the old
                // one, and only after the field is stored, so handlers read the new value.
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
        public bool IsNegation
        {
            get { return isNegation; }
            set
            {
                isNegation = value;
                OnPropertyChanged("IsNegation");
            }
        }
        public string NoteResourceID
        {
            get { return noteResourceID; }
            set
            {
                noteResourceID = value;
                OnPropertyChanged("NoteResourceID");
            }
        }
        public string Note
        {
            get { return note; }
            set
            {
                note = value;
                OnPropertyChanged("Note");
            }
        }
        public bool ShowStemming
        {
            get { return showStemming; }
            set
            {
                showStemming = value;
                OnPropertyChanged("ShowStemming");
            }
        }
        #endregion

        #region INotifyPropertyChanged Members

        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Protected and virtual so a derived class can intercept or extend every change notice;
        /// with no handler attached the call does nothing.
        /// </summary>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #endregion

        #region IEquatable<OperatorEntity>

        public bool Equals(OperatorEntity other)
        {
            // Example: two operators whose InternalName is null on both sides pass the comparison
            // below and count as equal, since string == treats two nulls as the same.
            if (other == null)
                return false;

            // Operators are matched by InternalName only; display text and negation flag are
            // ignored.
            return (this.InternalName == other.InternalName);
        }

        #endregion

        #region ICloneable

        public object Clone()
        {
            // All fields are strings or booleans, so a shallow copy holds independent data; the
            // event listeners are not shared.
            OperatorEntity copy = (OperatorEntity)this.MemberwiseClone();
            copy.PropertyChanged = null;
            return copy;
        }

        #endregion
    }
}
