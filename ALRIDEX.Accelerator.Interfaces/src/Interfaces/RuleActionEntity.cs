/*
 * Describes one action attached to a rule: an action type plus two integer IDs, a target and a
 * mark group. Each setter stores its field and raises PropertyChanged with the property's name,
 * even when the value is unchanged. Instances compare equal only when they are the same reference,
 * and Clone makes a field-for-field copy without subscribers. Two static helpers convert between
 * the action enum and its integer value.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace ALRIDEX.Accelerator.Interfaces
{
    [DataContract]
    [Serializable]
    public class RuleActionEntity : INotifyPropertyChanged, IEquatable<RuleActionEntity>, ICloneable
    {
        [DataMember]
        [EnumMember]
        private RuleActionType action;

        [DataMember]
        private int targetId;

        [DataMember]
        private int markGroupId;

        /// <summary>
        /// Kept out of both serializers, so an entity received through serialization has no
        /// listeners.
        /// </summary>
        [NonSerialized]
        private PropertyChangedEventHandler _propertyChanged;

        public RuleActionType Action
        {
            get
            {
                return action;
            }

            set
            {
                this.action = value;
                OnPropertyChanged("Action");
            }
        }

        public int TargetId
        {
            get
            {
                return targetId;
            }

            set
            {
                this.targetId = value;
                OnPropertyChanged("TargetId");
            }
        }

        public int MarkGroupId
        {
            get
            {
                return markGroupId;
            }

            set
            {
                this.markGroupId = value;
                OnPropertyChanged("MarkGroupId");
            }
        }

        #region INotifyPropertyChanged Members

        /// <summary>
        /// Instance-synchronized accessors keep concurrent subscribe and unsubscribe calls from
        /// losing a handler.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this._propertyChanged += value;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this._propertyChanged -= value;
            }
        }

        protected virtual void OnPropertyChanged(string propertyName)
        {
            if (this._propertyChanged != null)
            {
                this._propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #endregion

        public bool Equals(RuleActionEntity other)
        {
            if ((object)this == other)
            {
                return true;
            }

            return false;   //because entities are session-based, if we are not the same reference, we can't be the same thing
        }

        /// <summary>
        /// Shallow copy: the clone starts with no change subscribers of its own.
        /// </summary>
        public object Clone()
        {
            RuleActionEntity copy = (RuleActionEntity)this.MemberwiseClone();
            copy._propertyChanged = null;
            return copy;
        }

        public static RuleActionType GetActionTypeFromNumber(int actionType)
        {
            // A plain cast with no range check: any integer, including one that matches no named
            // RuleActionType member, produces an enum value. GetNumberFromActionType reverses it,
            // so a round trip returns the same integer.
            return (RuleActionType)actionType;
        }

        public static int GetNumberFromActionType(RuleActionType actionType)
        {
            return (int)actionType;
        }
    }
}
