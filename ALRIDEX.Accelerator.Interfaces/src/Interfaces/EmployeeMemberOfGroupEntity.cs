/*
 * Records that one employee belongs to one group, holding the two target IDs and the group's name.
 * It raises PropertyChanged only when a value actually changes. Equality uses the two IDs, so the
 * same pairing with a different GroupName still counts as equal.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;

namespace ALRIDEX.Accelerator.Interfaces
{
    [DataContract]
    [Serializable]
    public class EmployeeMemberOfGroupEntity : INotifyPropertyChanged, IEquatable<EmployeeMemberOfGroupEntity>, ICloneable
    {
        /// <summary>
        /// Both IDs start at -1 through field initializers, which run through the empty constructor
        /// but not when DataContractSerializer creates the object.
        /// </summary>
        [DataMember] private int _EmployeeTargetID = -1;
        [DataMember] private int _GroupTargetID = -1;
        [DataMember] private string _GroupName = string.Empty;

        public EmployeeMemberOfGroupEntity()
        {

        }

        public int EmployeeTargetID
        {
            get { return _EmployeeTargetID; }
            set
            {
                // Comparing first means assigning the current value raises no event.
                if(_EmployeeTargetID != value)
                {
                    _EmployeeTargetID = value;
                    NotifyPropertyChanged("EmployeeTargetID");
                }
            }
        }

        public int GroupTargetID
        {
            get { return _GroupTargetID; }
            set
            {
                if(_GroupTargetID != value)
                {
                    _GroupTargetID = value;
                    NotifyPropertyChanged("GroupTargetID");
                }
            }
        }

        public string GroupName
        {
            get { return _GroupName; }
            set
            {
                if(_GroupName != value)
                {
                    _GroupName = value;
                    NotifyPropertyChanged("GroupName");
                }
            }
        }
        /// <summary>
        /// NonSerialized applies to the backing delegate field, so binary serialization skips the
        /// subscribers.
        /// </summary>
        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        private void NotifyPropertyChanged(String info)
        {
            if(PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(info));
            }
        }

        /// <summary>
        /// other must not be null, since its members are read without a check.
        /// </summary>
        public bool Equals(EmployeeMemberOfGroupEntity other)
        {
            return EmployeeTargetID == other.EmployeeTargetID && GroupTargetID == other.GroupTargetID;
        }

        /// <summary>
        /// Shallow copy. Every field is a value or an immutable string, and the event subscribers
        /// are not shared.
        /// </summary>
        public object Clone()
        {
            EmployeeMemberOfGroupEntity copy = (EmployeeMemberOfGroupEntity)MemberwiseClone();
            copy.PropertyChanged = null;
            return copy;
        }
    }
}
