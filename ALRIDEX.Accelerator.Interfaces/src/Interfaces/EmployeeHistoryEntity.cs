/*
 * Holds an employee and department pair with an optional start and end date and an exception flag,
 * as a data contract with change notification. Every setter stores the value and raises
 * PropertyChanged unconditionally, so even an unchanged assignment notifies. All fields are values
 * or strings, so Clone yields an independent copy, and Equals compares ID alone.
 */
using System;
using System.ComponentModel;

namespace ALRIDEX.Accelerator.Interfaces
{
    using System.Runtime.Serialization;
    using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

    [Serializable]
    [DataContract]
    public class EmployeeHistoryEntity : INotifyPropertyChanged, IEquatable<EmployeeHistoryEntity>, ICloneable
    {
        [DataMember]
        private Int32 _id;
        [DataMember]
        private string _department = string.Empty;
        [DataMember]
        private string _employee = string.Empty;
        /// <summary>
        /// _startDate has no initializer and _endDate is set to null explicitly, so both start
        /// null, meaning no date.
        /// </summary>
        [DataMember]
        private Nullable<DateTime> _startDate;
        [DataMember]
        private Nullable<DateTime> _endDate = null;
        [DataMember]
        private bool _isException;

        public EmployeeHistoryEntity()
        {
            // Runs before any handler can attach, so the notification reaches no one and ID simply
            // becomes -1.
            ID = -1;
        }

        #region Public Properties

        [NotNullValidator]
        public Int32 ID
        {
            get { return _id; }
            set
            {
                // There is no change check here or in the other setters, so writing the current
                // value still notifies.
                _id = value;
                OnPropertyChanged("ID");
            }
        }

        public string Department
        {
            get { return _department; }
            set
            {
                _department = value;
                OnPropertyChanged("Department");
            }
        }

        public string Employee
        {
            get { return _employee; }
            set
            {
                _employee = value;
                OnPropertyChanged("Employee");
            }
        }

        public bool IsException
        {
            get { return _isException; }
            set
            {
                _isException = value;
                OnPropertyChanged("IsException");
            }
        }

        /// <summary>
        /// This is the Start Date after we adjust the start date if IsGroup=false
        /// and Employee is in exclude monitoring list
        /// </summary>
        public Nullable<DateTime> StartDate
        {
            get { return _startDate; }
            set
            {
                _startDate = value;
                OnPropertyChanged("StartDate");
            }
        }

        public Nullable<DateTime> EndDate
        {
            get { return _endDate; }
            set
            {
                _endDate = value;
                OnPropertyChanged("EndDate");
            }
        }
        #endregion

        #region INotifyPropertyChanged Members

        /// <summary>
        /// Not serialized, and not a DataMember, so a deserialized entry starts with no
        /// subscribers.
        /// </summary>
        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        #endregion

        #region IEquatable<EmployeeHistoryEntity> Members

        public bool Equals(EmployeeHistoryEntity other)
        {
            // Only ID is compared, so entries that differ in every other field still match, and
            // two new entries at -1 are equal.
            return this.ID == other.ID;
        }

        #endregion

        #region ICloneable Members

        /// <summary>
        /// This member-wise copy also duplicates the event delegate, which is cleared so the clone
        /// does not notify the original's subscribers.
        /// </summary>
        public object Clone()
        {
            EmployeeHistoryEntity copy = (EmployeeHistoryEntity)this.MemberwiseClone();
            copy.PropertyChanged = null;
            return copy;
        }

        #endregion
    }
}
