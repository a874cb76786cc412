/*
 * Holds one reviewing status: an ID, a ReviewingStatusEnum StatusType, a Name, a Description and
 * an AccessKey. Every setter raises PropertyChanged after storing, even when the value is
 * unchanged. For IEquatable, equality needs both ID and StatusType to match, and Clone produces a
 * shallow copy that carries no listeners.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace ALRIDEX.Accelerator.Interfaces
{
    [Serializable]
    [DataContract]
    public class ReviewingStatusEntity : INotifyPropertyChanged, IEquatable<ReviewingStatusEntity>, ICloneable
    {
        [DataMember]
        private int _ID;
        [DataMember]
        private ReviewingStatusEnum _statusType;
        [DataMember]
        private string _name;
        [DataMember]
        private string _description;
        [DataMember]
        private string _accessKey;

        /// <summary>
        /// Defaults are ID -1, StatusType Mark and empty text, so two fresh objects compare equal
        /// under Equals.
        /// </summary>
        public ReviewingStatusEntity()
            : base()
        {
            this.ID = -1;
            this.StatusType = ReviewingStatusEnum.Mark;
            this.Name = string.Empty;
            this.Description = string.Empty;
            this.AccessKey = string.Empty;
        }

        public int ID
        {
            get
            {
                return this._ID;
            }
            set
            {
                this._ID = value;
                this.NotifyPropertyChanged("ID");
            }
        }

        public ReviewingStatusEnum StatusType
        {
            get
            {
                return this._statusType;
            }
            set
            {
                this._statusType = value;
                this.NotifyPropertyChanged("StatusType");
            }
        }

        public string Name
        {
            get
            {
                return this._name;
            }
            set
            {
                this._name = value;
                this.NotifyPropertyChanged("Name");
            }
        }

        public string Description
        {
            get
            {
                return this._description;
            }
            set
            {
                this._description = value;
                this.NotifyPropertyChanged("Description");
            }
        }

        /// <summary>
        /// AccessKey is stored as any string and is empty by default; nothing here checks its
        /// length or whether it repeats across statuses.
        /// </summary>
        public string AccessKey
        {
            get
            {
                return this._accessKey;
            }
            set
            {
                this._accessKey = value;
                this.NotifyPropertyChanged("AccessKey");
            }
        }

        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// The null check lets setters run before anyone subscribes, as happens in the constructor.
        /// </summary>
        private void NotifyPropertyChanged(String info)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(info));
            }
        }

        #region IEquatable<ReviewingStatusEntity> Members

        /// <summary>
        /// Both keys must agree: ID 3 with StatusType Mark does not equal ID 3 with another status.
        /// A shared ID and StatusType with a different Name or AccessKey still compares equal. A
        /// null argument throws NullReferenceException, and Object.Equals and GetHashCode are not
        /// overridden.
        /// </summary>
        public bool Equals(ReviewingStatusEntity other)
        {
            return this.ID == other.ID && this.StatusType == other.StatusType;
        }

        #endregion

        #region ICloneable Members

        /// <summary>
        /// Makes a shallow copy. The event delegate is cleared, so handlers attached to the
        /// original do not fire for the clone.
        /// </summary>
        public object Clone()
        {
            ReviewingStatusEntity copy = (ReviewingStatusEntity)this.MemberwiseClone();
            copy.PropertyChanged = null;
            return copy;
        }

        #endregion
    }
}
