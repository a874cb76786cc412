/*
 * Holds one row of past case permission: which target held which permission on which case, the
 * scope as an enum and as text, an optional proxy, and a start and end date. Every setter compares
 * before writing and raises PropertyChanged with the property's name only on a real change. IDs
 * default to -1, strings to empty and dates to DateTime.MinValue. Equals compares
 * HistCasePermissionID only, and Clone makes a shallow copy with no subscribers.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;

namespace ALRIDEX.Accelerator.Interfaces
{
    /// <summary>
    /// Past case permission held by a target, optionally through a proxy, over a time span.
    /// Identity is HistCasePermissionID alone.
    /// </summary>
    [DataContract]
    [Serializable]
    public class HistoricPermissionEntity : INotifyPropertyChanged, IEquatable<HistoricPermissionEntity>, ICloneable
    {
        /// <summary>
        /// The defaults come from field initializers. Deserialization that bypasses constructors
        /// leaves missing members at 0 or null rather than -1 or empty.
        /// </summary>
        [DataMember] private int _CaseID = -1;
        /// <summary>
        /// DateTime.MinValue is the unset marker for both dates. No check keeps StartDate at or
        /// before EndDate.
        /// </summary>
        [DataMember] private DateTime _EndDate = DateTime.MinValue;
        /// <summary>
        /// The history row ID is the only field Equals reads.
        /// </summary>
        [DataMember] private int _HistCasePermissionID = -1;
        [DataMember] private string _PermissionDesc = string.Empty;
        [DataMember] private string _PermissionName = string.Empty;
        /// <summary>
        /// PermissionID is stored next to PermissionName and PermissionDesc, and no setter updates
        /// one from another.
        /// </summary>
        [DataMember] private int _PermissionID = -1;
        /// <summary>
        /// -1 with an empty ProxyName marks a permission held without a proxy.
        /// </summary>
        [DataMember] private int _ProxyID = -1;
        [DataMember] private string _ProxyName = string.Empty;
        /// <summary>
        /// Scope is a display text carried next to ScopeID. Nothing here keeps the two in step.
        /// </summary>
        [DataMember] private string _Scope = string.Empty;
        /// <summary>
        /// ScopeID has no initializer, so it starts at the enum's zero value.
        /// </summary>
        [DataMember] private PermissionScope _ScopeID;
        [DataMember] private DateTime _StartDate = DateTime.MinValue;
        [DataMember] private int _TargetID = -1;

        /// <summary>
        /// Construction raises no events, because the defaults are written to fields and not
        /// through setters.
        /// </summary>
        public HistoricPermissionEntity()
        {

        }

        public int CaseID
        {
            get { return _CaseID; }
            set
            {
                if (_CaseID != value)
                {
                    _CaseID = value;
                    NotifyPropertyChanged("CaseID");
                }
            }
        }

        public DateTime EndDate
        {
            get { return _EndDate; }
            set
            {
                // DateTime comparison uses ticks only. A value with the same ticks but a different
                // Kind counts as unchanged and is not stored.
                if (_EndDate != value)
                {
                    _EndDate = value;
                    NotifyPropertyChanged("EndDate");
                }
            }
        }

        /// <summary>
        /// Changing this ID changes the record's identity under Equals, so a lookup that uses
        /// Equals finds the record under its new ID.
        /// </summary>
        public int HistCasePermissionID
        {
            get { return _HistCasePermissionID; }
            set
            {
                if (_HistCasePermissionID != value)
                {
                    _HistCasePermissionID = value;
                    NotifyPropertyChanged("HistCasePermissionID");
                }
            }
        }

        public string PermissionDesc
        {
            get { return _PermissionDesc; }
            set
            {
                if (_PermissionDesc != value)
                {
                    _PermissionDesc = value;
                    NotifyPropertyChanged("PermissionDesc");
                }
            }
        }

        public string PermissionName
        {
            get { return _PermissionName; }
            set
            {
                if (_PermissionName != value)
                {
                    _PermissionName = value;
                    NotifyPropertyChanged("PermissionName");
                }
            }
        }

        public int PermissionID
        {
            get { return _PermissionID; }
            set
            {
                if (_PermissionID != value)
                {
                    _PermissionID = value;
                    NotifyPropertyChanged("PermissionID");
                }
            }
        }

        /// <summary>
        /// ProxyID and ProxyName change independently, and setting one leaves the other as it was.
        /// </summary>
        public int ProxyID
        {
            get { return _ProxyID; }
            set
            {
                if (_ProxyID != value)
                {
                    _ProxyID = value;
                    NotifyPropertyChanged("ProxyID");
                }
            }
        }

        public string ProxyName
        {
            get { return _ProxyName; }
            set
            {
                if (_ProxyName != value)
                {
                    _ProxyName = value;
                    NotifyPropertyChanged("ProxyName");
                }
            }
        }

        public string Scope
        {
            get { return _Scope; }
            set
            {
                if (_Scope != value)
                {
                    _Scope = value;
                    NotifyPropertyChanged("Scope");
                }
            }
        }

        public PermissionScope ScopeID
        {
            get { return _ScopeID; }
            set
            {
                // Enum inequality compares underlying values, so a cast number that names no
                // member is still accepted and stored.
                if (_ScopeID != value)
                {
                    _ScopeID = value;
                    NotifyPropertyChanged("ScopeID");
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

        /// <summary>
        /// The field: target applies NonSerialized to the delegate field behind this event, so
        /// binary serialization skips the subscriber list.
        /// </summary>
        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        private void NotifyPropertyChanged(String info)
        {
            // With no subscribers the field is null and the call is skipped. Otherwise handlers
            // run synchronously after the new value is stored.
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(info));
            }
        }

        /// <summary>
        /// Only the history row ID is compared, so two unsaved records, both at -1, count as equal.
        /// Passing null throws NullReferenceException.
        /// </summary>
        public bool Equals(HistoricPermissionEntity other)
        {
            // Example: two rows with HistCasePermissionID 40 are equal even if one has TargetID 7
            // and the other TargetID 8.
            return HistCasePermissionID == other.HistCasePermissionID;
        }

        /// <summary>
        /// Shallow copy without the original's event subscribers.
        /// </summary>
        public object Clone()
        {
            HistoricPermissionEntity copy = (HistoricPermissionEntity)MemberwiseClone();
            // Without this reset the copy would share the original's delegate, and changes made on
            // the copy would reach the original's handlers.
            copy.PropertyChanged = null;
            return copy;
        }
    }
}
