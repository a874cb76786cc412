/*
 * Carries escalation counts and an owner ID. Each property setter stores its value and then raises
 * PropertyChanged under the property's own name. The string AllEscalations sits beside integer
 * counts, and nothing in the class relates the counts to one another, such as Closed or Escalated
 * to TotalItems. The event is excluded from serialization, so a serialized copy loses its
 * handlers.
 */
namespace ALRIDEX.Accelerator.Interfaces.ClientEntities
{
    using System;
    using System.ComponentModel;

    [Serializable()]
    public class EscalationEntity : INotifyPropertyChanged
    {
        /// <summary>
        /// Starts as an empty string, not null.
        /// </summary>
        private string _allEscalations = string.Empty;
        private int _totalItems;
        private int _escalated;
        private int _closed;
        private int _myEscalations;
        private int _escalationOwnerID;
        /// <summary>
        /// Holds only the count; the day threshold it refers to is not stored on the entity.
        /// </summary>
        private int _escalatedGreaterThanXDays;

        public EscalationEntity()
        {
        }

        public int EscalationOwnerID
        {
            get
            {
                return _escalationOwnerID;
            }
            set
            {
                _escalationOwnerID = value;
                OnPropertyChanged("EscalationOwnerID");
            }
        }

        public string AllEscalations
        {
            get
            {
                return _allEscalations;
            }
            set
            {
                _allEscalations = value;
                OnPropertyChanged("AllEscalations");
            }
        }

        public int TotalItems
        {
            get
            {
                return _totalItems;
            }
            set
            {
                _totalItems = value;
                OnPropertyChanged("TotalItems");
            }
        }

        public int Escalated
        {
            get
            {
                return _escalated;
            }
            set
            {
                _escalated = value;
                OnPropertyChanged("Escalated");
            }
        }

        public int Closed
        {
            get
            {
                return _closed;
            }
            set
            {
                _closed = value;
                OnPropertyChanged("Closed");
            }
        }

        public int MyEscalations
        {
            get
            {
                return _myEscalations;
            }
            set
            {
                _myEscalations = value;
                OnPropertyChanged("MyEscalations");
            }
        }

        public int EscalatedGreaterThanXDays
        {
            get
            {
                return _escalatedGreaterThanXDays;
            }
            set
            {
                _escalatedGreaterThanXDays = value;
                OnPropertyChanged("EscalatedGreaterThanXDays");
            }
        }

        /// <summary>
        /// The field: target applies NonSerialized to the generated delegate field that holds the
        /// subscribers.
        /// </summary>
        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Invokes the handlers only when the event has subscribers; the name passed in must match
        /// a property name for listeners that filter by name to react.
        /// </summary>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
