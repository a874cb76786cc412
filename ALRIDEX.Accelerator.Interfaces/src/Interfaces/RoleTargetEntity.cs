/*
 * Holds one user or group principal with its role assignments on a case, plus a TargetState used
 * when changes are written; every setter raises PropertyChanged. A null CaseRoles list marks the
 * entity as a server-side add or remove of the whole principal, while a non-null list carries
 * individual CaseRoleEntity rows. Equals and Clone both keep that distinction, comparing and
 * copying the list element by element through CaseRoleEntity's own Equals and Clone.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;

namespace ALRIDEX.Accelerator.Interfaces
{
    /// <summary>
    /// represents a useser or group with roles assigned for a specific case
    /// can be used for either reading or writing
    /// when writing, it can be in a "change state" where it will add or remove
    /// </summary>
    [Serializable]
    [DataContract]
    public class RoleTargetEntity : INotifyPropertyChanged, IEquatable<RoleTargetEntity>, ICloneable
    {
        [DataMember]
        private int _principalID;
        [DataMember]
        private string _principalLogin;
        [DataMember]
        private string _principalName;
        [DataMember]
        private string _dispalayName;
        [DataMember]
        private EmployeeTypeEnum _principalType;
        [DataMember]
        private RoleTargetState _targetState;
        /// <summary>
        /// Serialized with the entity; null here carries meaning and is not the same as an empty
        /// list.
        /// </summary>
        [DataMember]
        private ObservableCollection<CaseRoleEntity> _caseRoles;

        /// <summary>
        /// The defaults describe an unidentified employee-type principal in the unchanged state
        /// with no role list.
        /// </summary>
        public RoleTargetEntity()
        {
            PrincipalID = -1;
            PrincipalLogin = string.Empty;
            PrincipalName = string.Empty;
            DisplayName = string.Empty;
            PrincipalType = EmployeeTypeEnum.Employee;
            TargetState = RoleTargetState.Unchanged;
            CaseRoles = null; // here we use a null to indicate that this is a server add or remove operation
        }

        public int PrincipalID
        {
            get { return _principalID; }
            set
            {
                _principalID = value;
                NotifyPropertyChanged("PrincipalID");
            }
        }

        public string PrincipalLogin
        {
            get { return _principalLogin; }
            set
            {
                _principalLogin = value;
                NotifyPropertyChanged("PrincipalLogin");
            }
        }

        public string PrincipalName
        {
            get { return _principalName; }
            set
            {
                _principalName = value;
                NotifyPropertyChanged("PrincipalName");
            }
        }

        public string DisplayName
        {
            get { return _dispalayName; }
            set
            {
                _dispalayName = value;
                NotifyPropertyChanged("DisplayName");
            }
        }

        public EmployeeTypeEnum PrincipalType
        {
            get { return _principalType; }
            set
            {
                _principalType = value;
                NotifyPropertyChanged("PrincipalType");
            }
        }

        public RoleTargetState TargetState
        {
            get { return _targetState; }
            set
            {
                _targetState = value;
                NotifyPropertyChanged("TargetState");
            }
        }

        public ObservableCollection<CaseRoleEntity> CaseRoles
        {
            get { return _caseRoles; }
            set
            {
                _caseRoles = value;
                NotifyPropertyChanged("CaseRoles");
            }
        }

        /// <summary>
        /// Excluded from binary serialization, so listeners are never written out with the entity.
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

        public bool Equals(RoleTargetEntity other)
        {
            if (other == null)
                return false; // non existent can't be same

            // subtle difference, when set to null represents a server add remove
            if ((CaseRoles == null && other.CaseRoles != null) ||
                (CaseRoles != null && other.CaseRoles == null))
            {
                // One side null and the other not means only one is a server add or remove, so
                // they can never be equal.
                return false;
            }

            // The scalar result is held back until the role lists are checked, because a list
            // mismatch must still return false.
            bool r = (PrincipalID == other.PrincipalID &&
                PrincipalLogin == other.PrincipalLogin &&
                PrincipalName == other.PrincipalName &&
                DisplayName == other.DisplayName &&
                PrincipalType == other.PrincipalType &&
                TargetState == other.TargetState);

            // following only if its not a server add or remove
            if (CaseRoles != null && other.CaseRoles != null)
            {
                if (CaseRoles.Count != other.CaseRoles.Count)
                    return false; // different number of elements
                // Roles compare by position, so the same roles in another order are unequal: [A,
                // B] against [B, A] fails at index 0.
                for (int i = 0; i < CaseRoles.Count; i++)
                {
                    if (!CaseRoles[i].Equals(other.CaseRoles[i]))
                        return false;
                }
            }
            return r;
        }

        public object Clone()
        {
            // MemberwiseClone alone would leave both objects sharing one CaseRoles collection; the
            // steps below replace it with a new collection of cloned roles.
            RoleTargetEntity r = (RoleTargetEntity)this.MemberwiseClone();
            // Cleared before CaseRoles is reassigned, so the setter's notification on the copy
            // reaches none of the original's handlers.
            r.PropertyChanged = null;
            // A null list is already null in the memberwise copy, so the server add or remove
            // marker carries over.
            if (CaseRoles != null)
            {
                r.CaseRoles = new ObservableCollection<CaseRoleEntity>();
                foreach (CaseRoleEntity cr in CaseRoles)
                {
                    r.CaseRoles.Add((CaseRoleEntity)cr.Clone());
                }
            }
            return r;
        }
    }
}
