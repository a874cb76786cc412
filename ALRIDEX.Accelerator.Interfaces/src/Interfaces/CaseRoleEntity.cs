/*
 * Holds one role assigned on one case, with its name, description and locked and active flags, and
 * raises PropertyChanged from every setter so bound views refresh. The constructor seeds -1 ids
 * and empty strings through those setters. Equals compares all six values, and Clone gives a
 * detached copy; RoleTargetEntity uses both when it compares and copies its CaseRoles list.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;

namespace ALRIDEX.Accelerator.Interfaces
{
    /// <summary>
    /// Represents a role mapping for a specific case
    /// can be read as is or extracted from a tarhget to use it as that basis for a role change
    /// </summary>
    [Serializable]
    [DataContract]
    public class CaseRoleEntity : INotifyPropertyChanged, IEquatable<CaseRoleEntity>, ICloneable
    {
        [DataMember] private int _caseID;
        [DataMember] private int _roleID;
        [DataMember] private string _roleName;
        [DataMember] private string _roleDescription;
        [DataMember] private bool _isRoleLocked;
        [DataMember] private bool _isRoleActive;

        /// <summary>
        /// Ids start at -1 and strings at empty, so a new instance never holds null names; each
        /// assignment goes through a setter, but no handler can be attached yet to hear it.
        /// </summary>
        public CaseRoleEntity()
        {
            CaseID = -1;
            RoleID = -1;
            RoleName = string.Empty;
            RoleDescription = string.Empty;
            IsRoleLocked = false;
            IsRoleActive = false;
        }

        public int CaseID 
        { 
            get { return _caseID; }
            // Setters here raise PropertyChanged on every assignment, even when the value is
            // unchanged.
            set 
            { 
                _caseID = value;
                NotifyPropertyChanged("CaseID");
            } 
        }

        public int RoleID
        {
            get { return _roleID; }
            set 
            { 
                _roleID = value;
                NotifyPropertyChanged("RoleID");
            }
        }

        public string RoleName
        {
            get { return _roleName; }
            set 
            { 
                _roleName = value;
                NotifyPropertyChanged("RoleName");
            }
        }

        public string RoleDescription
        {
            get { return _roleDescription; }
            set 
            { 
                _roleDescription = value;
                NotifyPropertyChanged("RoleDescription");
            }
        }

        public bool IsRoleLocked
        {
            get { return _isRoleLocked; }
            set 
            { 
                _isRoleLocked = value;
                NotifyPropertyChanged("IsRoleLocked");
            }
        }

        public bool IsRoleActive
        {
            get { return _isRoleActive; }
            set 
            { 
                _isRoleActive = value;
                NotifyPropertyChanged("IsRoleActive");
            }
        }

        /// <summary>
        /// The handler delegate is kept out of binary serialization, so subscribers are not written
        /// out and a deserialized instance starts with no listeners.
        /// </summary>
        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;
        private void NotifyPropertyChanged(string info)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(info));
            }
        }

        public bool Equals(CaseRoleEntity other)
        {
            if (other == null)
                return false; // non existent can't be same

            // Strings compare by value with ==, so two null names are equal, while a null name
            // differs from an empty one.
            return (CaseID == other.CaseID &&
                RoleID == other.RoleID &&
                RoleName == other.RoleName &&
                RoleDescription == other.RoleDescription &&
                IsRoleLocked == other.IsRoleLocked &&
                IsRoleActive == other.IsRoleActive);
        }

        public object Clone()
        {
            CaseRoleEntity copy = (CaseRoleEntity)MemberwiseClone();
            // MemberwiseClone copies the event's delegate too; clearing it stops the copy from
            // notifying the original's subscribers.
            copy.PropertyChanged = null;
            return copy;
        }
    }
}
