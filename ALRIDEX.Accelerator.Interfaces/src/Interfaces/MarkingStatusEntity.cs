/*
 * Pairs a status ID with its name and raises PropertyChanged after each set. Subscribers are held
 * in a non-serialized delegate whose add and remove accessors lock on the instance. Equals
 * compares only ID, and Clone returns a memberwise copy without listeners.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace ALRIDEX.Accelerator.Interfaces
{
    [Serializable]
    [DataContract]
    public class MarkingStatusEntity : INotifyPropertyChanged, IEquatable<MarkingStatusEntity>, ICloneable
    {
        [DataMember] private int _ID;
        [DataMember] private string _name;
        /// <summary>
        /// Neither serializer carries this field, so a deserialized status has no subscribers until
        /// new ones are added.
        /// </summary>
        [NonSerialized] private PropertyChangedEventHandler _PropertyChanged;


        public int ID
        {
            get { return _ID; }
            set { _ID = value; NotifyPropertyChanged("ID"); }
        }

        public string Name
        {
            get { return _name; }
            set { _name = value; NotifyPropertyChanged("Name"); }
        }

        #region INotifyPropertyChanged Members

        public event PropertyChangedEventHandler PropertyChanged
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { _PropertyChanged += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { _PropertyChanged -= value; }
        }

        private void NotifyPropertyChanged(string info)
        {
            if (_PropertyChanged != null)
            {
                _PropertyChanged(this, new PropertyChangedEventArgs(info));
            }
        }

        #endregion

        #region IEquatable<MarkingStatusEntity> Members

        public bool Equals(MarkingStatusEntity other)
        {
            // Only ID counts. Two statuses with ID 2 and different names compare equal.
            return this.ID == other.ID;
        }

        #endregion

        #region ICloneable Members

        /// <summary>
        /// Shallow copy; the clone starts with no listeners of its own.
        /// </summary>
        public object Clone()
        {
            MarkingStatusEntity copy = (MarkingStatusEntity)this.MemberwiseClone();
            // MemberwiseClone copies the delegate too, so it is cleared here to keep the
            // original's listeners from hearing the copy's changes.
            copy._PropertyChanged = null;
            return copy;
        }

        #endregion
    }
}
