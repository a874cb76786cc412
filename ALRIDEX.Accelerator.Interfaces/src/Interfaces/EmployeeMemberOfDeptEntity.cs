/*
 * Holds one current link between an employee target and a department: the department name,
 * capping, monitoring and exception flags, and an exception reviewer given by ID, name and group
 * flag. Every setter writes only when the value differs and then raises PropertyChanged with that
 * property's name. The reviewer's ID, name and group flag are separate fields, and setting one
 * leaves the others as they were. Equals compares TargetID and DeptID, and Clone returns a shallow
 * copy with no subscribers.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;

namespace ALRIDEX.Accelerator.Interfaces
{
    /// <summary>
    /// Links an employee target to one department, with per-membership flags and an optional
    /// exception reviewer.
    /// </summary>
    [DataContract]
    [Serializable]
    public class EmployeeMemberOfDeptEntity : INotifyPropertyChanged, IEquatable<EmployeeMemberOfDeptEntity>, ICloneable
    {
        /// <summary>
        /// The bool fields have no initializer and start false. Only the ID, name and reviewer-kind
        /// fields start at -1, empty or null.
        /// </summary>
        [DataMember] private bool _CappingDisabled;
        [DataMember] private bool _ClosedOrParentClosed;
        [DataMember] private int _DeptID = -1;
        [DataMember] private string _DeptName = string.Empty;
        [DataMember] private bool _Exception;
        /// <summary>
        /// -1 is the unset marker. Nothing here ties it to ExceptionReviewerIsGroup or
        /// ExceptionReviewerName.
        /// </summary>
        [DataMember] private int _ExceptionReviewerID = -1;
        /// <summary>
        /// A null value means no reviewer is set or the reviewer kind is unknown. Otherwise it
        /// tells whether the reviewer ID refers to a group.
        /// </summary>
        [DataMember] private bool? _ExceptionReviewerIsGroup = null;
        [DataMember] private string _ExceptionReviewerName = string.Empty;
        [DataMember] private bool _MonitoringDisabled;
        /// <summary>
        /// Together with DeptID, this is the identity used by Equals. -1 means unset.
        /// </summary>
        [DataMember] private int _TargetID = -1;

        /// <summary>
        /// Defaults come from the field initializers, which write fields directly and raise no
        /// events. Deserialization that skips constructors also skips those initializers.
        /// </summary>
        public EmployeeMemberOfDeptEntity()
        {

        }

        public bool CappingDisabled
        {
            get { return _CappingDisabled; }
            set
            {
                if (_CappingDisabled != value)
                {
                    _CappingDisabled = value;
                    NotifyPropertyChanged("CappingDisabled");
                }
            }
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

        /// <summary>
        /// DeptID is half of the identity used by Equals. Changing it on an instance already held
        /// in a list makes that instance match a different membership.
        /// </summary>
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

        public string DeptName
        {
            get { return _DeptName; }
            set
            {
                // The comparison is ordinal and case-sensitive. Null and the empty string count as
                // different, so assigning either over the other raises an event.
                if (_DeptName != value)
                {
                    _DeptName = value;
                    NotifyPropertyChanged("DeptName");
                }
            }
        }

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
        
        public int ExceptionReviewerID
        {
            get { return _ExceptionReviewerID; }
            set
            {
                if (_ExceptionReviewerID != value)
                {
                    _ExceptionReviewerID = value;
                    NotifyPropertyChanged("ExceptionReviewerID");
                }
            }
        }

        public bool? ExceptionReviewerIsGroup
        {
            get { return _ExceptionReviewerIsGroup; }
            set
            {
                // Lifted comparison on bool?: null to false counts as a change, and null to null
                // does not.
                if (_ExceptionReviewerIsGroup != value)
                {
                    _ExceptionReviewerIsGroup = value;
                    NotifyPropertyChanged("ExceptionReviewerIsGroup");
                }
            }
        }

        public string ExceptionReviewerName
        {
            get { return _ExceptionReviewerName; }
            set
            {
                if (_ExceptionReviewerName != value)
                {
                    _ExceptionReviewerName = value;
                    NotifyPropertyChanged("ExceptionReviewerName");
                }
            }
        }

        public bool MonitoringDisabled
        {
            get { return _MonitoringDisabled; }
            set
            {
                if (_MonitoringDisabled != value)
                {
                    _MonitoringDisabled = value;
                    NotifyPropertyChanged("MonitoringDisabled");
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

        /// <summary>
        /// The field: target puts NonSerialized on the delegate field behind the event rather than
        /// on the event itself.
        /// </summary>
        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Handlers run synchronously inside the setter, after the field is written, so a handler
        /// that reads the property sees the new value.
        /// </summary>
        private void NotifyPropertyChanged(String info)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(info));
            }
        }

        /// <summary>
        /// Identity is the pair (TargetID, DeptID). The flags and names are ignored. Passing null
        /// throws NullReferenceException.
        /// </summary>
        public bool Equals(EmployeeMemberOfDeptEntity other)
        {
            // Example: TargetID 12 in DeptID 3 with Exception true equals TargetID 12 in DeptID 3
            // with Exception false. A flag edit does not change identity.
            return TargetID == other.TargetID && DeptID == other.DeptID;
        }

        /// <summary>
        /// Shallow copy. The clone does not keep the original's PropertyChanged subscribers.
        /// </summary>
        public object Clone()
        {
            EmployeeMemberOfDeptEntity copy = (EmployeeMemberOfDeptEntity)MemberwiseClone();
            // MemberwiseClone copies the delegate field. This reset keeps changes made on the copy
            // from reaching the source's handlers.
            copy.PropertyChanged = null;
            return copy;
        }
    }
}
