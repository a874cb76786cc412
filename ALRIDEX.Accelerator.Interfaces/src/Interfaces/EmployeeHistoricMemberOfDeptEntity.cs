/*
 * Holds one past department membership of a target: the department ID and name, a start and end
 * date, and two flags. Every setter writes and raises PropertyChanged with the property's name
 * only when the new value differs from the stored one. The event's delegate field is kept out of
 * binary serialization and cleared in Clone, so neither a serialized form nor a copy carries
 * subscribers. Equals matches on DeptID and TargetID only.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Diagnostics.CodeAnalysis;

namespace ALRIDEX.Accelerator.Interfaces
{
    /// <summary>
    /// Past department membership of a target over a date span. DateTime.MinValue marks an unset
    /// start or end.
    /// </summary>
    [DataContract]
    [Serializable]
    public class EmployeeHistoricMemberOfDeptEntity : INotifyPropertyChanged, IEquatable<EmployeeHistoricMemberOfDeptEntity>, ICloneable
    {
        [DataMember] private bool _ClosedOrParentClosed;
        /// <summary>
        /// The -1 and empty defaults come from field initializers. Serializers that skip
        /// constructors, such as DataContractSerializer, also skip these initializers, so a member
        /// missing from the payload is left as null, 0 or false instead.
        /// </summary>
        [DataMember] private string _Department = string.Empty;
        [DataMember] private int _DeptID = -1;
        [DataMember] private DateTime _EndDate = DateTime.MinValue;
        [DataMember] private bool _Exception;
        [DataMember] private DateTime _StartDate = DateTime.MinValue;
        [DataMember] private int _TargetID = -1;

        /// <summary>
        /// The body is empty because the field initializers already set every default. They write
        /// the fields directly, so construction raises no PropertyChanged.
        /// </summary>
        public EmployeeHistoricMemberOfDeptEntity()
        {

        }

        public bool ClosedOrParentClosed
        {
            get { return _ClosedOrParentClosed; }
            set
            {
                if (_ClosedOrParentClosed != value)
                {
                    _ClosedOrParentClosed = value;
                    NotifyPropertyChanged("ClosedOrParentClosed");
                }
            }
        }

        public string Department
        {
            get { return _Department; }
            set
            {
                // String inequality is ordinal and case-sensitive. Changing "Sales" to "sales"
                // raises an event, and null and the empty string count as different values.
                if (_Department != value)
                {
                    _Department = value;
                    NotifyPropertyChanged("Department");
                }
            }
        }

        public int DeptID
        {
            get { return _DeptID; }
            set
            {
                if (_DeptID != value)
                {
                    _DeptID = value;
                    NotifyPropertyChanged("DeptID");
                }
            }
        }

        public DateTime EndDate
        {
            get { return _EndDate; }
            set
            {
                // DateTime inequality compares ticks only. A value with the same ticks but a
                // different Kind counts as unchanged, so it is not stored and the old Kind stays.
                if (_EndDate != value)
                {
                    _EndDate = value;
                    NotifyPropertyChanged("EndDate");
                }
            }
        }

        /// <summary>
        /// Inside this class the simple name Exception binds to this bool property, not to
        /// System.Exception.
        /// </summary>
        public bool Exception
        {
            get { return _Exception; }
            set
            {
                if (_Exception != value)
                {
                    _Exception = value;
                    NotifyPropertyChanged("Exception");
                }
            }
        }

        public DateTime StartDate
        {
            get { return _StartDate; }
            set
            {
                if (_StartDate != value)
                {
                    _StartDate = value;
                    NotifyPropertyChanged("StartDate");
                }
            }
        }

        public int TargetID
        {
            get { return _TargetID; }
            set
            {
                if (_TargetID != value)
                {
                    _TargetID = value;
                    NotifyPropertyChanged("TargetID");
                }
            }
        }

        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        private void NotifyPropertyChanged(String info)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(info));
            }
        }

        /// <summary>
        /// Identity is (DeptID, TargetID) without the dates, so two spells in the same department
        /// compare as equal. Passing null throws NullReferenceException.
        /// </summary>
        public bool Equals(EmployeeHistoricMemberOfDeptEntity other)
        {
            // For example, DeptID 5 with TargetID 9 and an EndDate set equals DeptID 5 with
            // TargetID 9 and EndDate left at DateTime.MinValue.
            return DeptID == other.DeptID && TargetID == other.TargetID;
        }

        /// <summary>
        /// Shallow copy without the original's event subscribers.
        /// </summary>
        public object Clone()
        {
            EmployeeHistoricMemberOfDeptEntity copy = (EmployeeHistoricMemberOfDeptEntity)MemberwiseClone();
            // MemberwiseClone copies the delegate field. Without this line, the original's
            // handlers would also be called for changes made on the copy.
            copy.PropertyChanged = null;
            return copy;
        }
    }
}
