/*
 * Holds one configuration setting with its customer, case, section and type IDs, its current and
 * saved values, validation state, numeric bounds, visibility, modification fields and default
 * value. Every setter stores the value and raises PropertyChanged unconditionally, so bindings
 * hear about each assignment. The class itself never validates Value, copies it into SavedValue or
 * applies DefaultValue; those fields change only through their setters. For IEquatable, identity
 * is ConfigurationID alone, and Clone produces a shallow copy without listeners.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using ALRIDEX.Accelerator.Interfaces;

namespace ALRIDEX.Accelerator.Interfaces
{
    [Serializable]
    [DataContract]
    public class ConfigurationSettingEntity : INotifyPropertyChanged, IEquatable<ConfigurationSettingEntity>, ICloneable
    {
        /// <summary>
        /// The fields, not the properties, carry [DataMember], so DataContractSerializer restores
        /// them without calling setters or the constructor. No PropertyChanged fires on
        /// deserialization, and a member absent from the payload stays at its CLR default (0, null,
        /// false, DateTime.MinValue) instead of the constructor's -1 or empty string.
        /// </summary>
        [DataMember]
        private int _customerID;
        [DataMember]
        private int _caseID;
        [DataMember]
        private int _configurationID;
        [DataMember]
        private int _sectionID;
        [DataMember]
        private string _sectionName;
        [DataMember]
        private int _typeID;
        [DataMember]
        private string _name;
        [DataMember]
        private string _description;
        /// <summary>
        /// Value and SavedValue are held as strings whatever TypeID says; this class does not parse
        /// or convert them.
        /// </summary>
        [DataMember]
        private String _value;
        [DataMember]
        private String _savedValue;
        [DataMember]
        private bool _errorOnValidation;
        [DataMember]
        private string _errorText;
        /// <summary>
        /// The bounds are plain ints stored as given. Nothing here checks that MinimumValue is at
        /// most MaximumValue or compares Value against them, and both start at 0.
        /// </summary>
        [DataMember]
        private int _minimumValue;
        [DataMember]
        private int _maximumValue;
        [DataMember]
        private int _restartRequired;
        [DataMember]
        private bool _visible;
        [DataMember]
        private string _modifiedBy;
        [DataMember]
        private DateTime _modifiedDate;
        [DataMember]
        private string _lastModification;
        [DataMember]
        private int _applicationType;
        [DataMember]
        private String _defaultValue;
        [DataMember]
        private bool _revertToDefault;
        [DataMember]
        private int _scope;

        /// <summary>
        /// CaseID, ConfigurationID, CustomerID and SectionID start at -1. Text starts empty rather
        /// than null, flags start false, and numeric fields start at 0 except TypeID. Each
        /// assignment goes through a setter and raises PropertyChanged, but no handler can be
        /// attached during construction.
        /// </summary>
        public ConfigurationSettingEntity()
            : base()
        {
            this.ApplicationType = 0;
            this.CaseID = -1;
            this.ConfigurationID = -1;
            this.CustomerID = -1;
            this.DefaultValue = string.Empty;
            this.Description = string.Empty;
            this.MaximumValue = 0;
            this.MinimumValue = 0;
            this.ModifiedBy = string.Empty;
            // DateTime is a value type and cannot be null, so DateTime.MinValue stays the value
            // until a caller sets ModifiedDate.
            this.ModifiedDate = DateTime.MinValue;
            this.LastModification = string.Empty;
            this.Name = string.Empty;
            this.RestartRequired = 0;
            this.RevertToDefault = false;
            this.Scope = 0;
            this.SectionID = -1;
            this.SectionName = string.Empty;
            // TypeID is the only numeric field given a starting value other than 0 or -1.
            this.TypeID = 96;
            this.Value = string.Empty;
            this.SavedValue = string.Empty;
            this.ErrorOnValidation = false;
            this.ErrorText = string.Empty;
            this.Visible = false;
        }

        public int CustomerID
        {
            get
            {
                return this._customerID;
            }
            set
            {
                this._customerID = value;
                this.NotifyPropertyChanged("CustomerID");
            }
        }

        public int CaseID
        {
            get
            {
                return this._caseID;
            }
            set
            {
                this._caseID = value;
                this.NotifyPropertyChanged("CaseID");
            }
        }

        public int ConfigurationID
        {
            get
            {
                return this._configurationID;
            }
            set
            {
                this._configurationID = value;
                this.NotifyPropertyChanged("ConfigurationID");
            }
        }

        public int SectionID
        {
            get
            {
                return this._sectionID;
            }
            set
            {
                this._sectionID = value;
                this.NotifyPropertyChanged("SectionID");
            }
        }

        public string SectionName
        {
            get
            {
                return this._sectionName;
            }
            set
            {
                this._sectionName = value;
                this.NotifyPropertyChanged("SectionName");
            }
        }

        public int TypeID
        {
            get
            {
                return this._typeID;
            }
            set
            {
                this._typeID = value;
                this.NotifyPropertyChanged("TypeID");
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

        public string Value
        {
            get
            {
                return this._value;
            }
            // Assigning Value does not touch SavedValue, ErrorOnValidation or ErrorText. A caller
            // that wants them kept in step must set each one itself.
            set
            {
                this._value = value;
                this.NotifyPropertyChanged("Value");
            }
        }

        public string SavedValue
        {
            get
            {
                return this._savedValue;
            }
            set
            {
                this._savedValue = value;
                this.NotifyPropertyChanged("SavedValue");
            }
        }

        public bool ErrorOnValidation
        {
            get
            {
                return this._errorOnValidation;
            }
            // ErrorOnValidation and ErrorText are independent: setting the flag to false leaves
            // any earlier ErrorText in place.
            set
            {
                this._errorOnValidation = value;
                this.NotifyPropertyChanged("ErrorOnValidation");
            }
        }

        public string ErrorText
        {
            get
            {
                return this._errorText;
            }
            set
            {
                this._errorText = value;
                this.NotifyPropertyChanged("ErrorText");
            }
        }

        public int MinimumValue
        {
            get
            {
                return this._minimumValue;
            }
            set
            {
                this._minimumValue = value;
                this.NotifyPropertyChanged("MinimumValue");
            }
        }

        public int MaximumValue
        {
            get
            {
                return this._maximumValue;
            }
            set
            {
                this._maximumValue = value;
                this.NotifyPropertyChanged("MaximumValue");
            }
        }

        /// <summary>
        /// RestartRequired is an int, not a bool, and starts at 0; this class gives no meaning to
        /// any particular value.
        /// </summary>
        public int RestartRequired
        {
            get
            {
                return this._restartRequired;
            }
            set
            {
                this._restartRequired = value;
                this.NotifyPropertyChanged("RestartRequired");
            }
        }

        public bool Visible
        {
            get
            {
                return this._visible;
            }
            set
            {
                this._visible = value;
                this.NotifyPropertyChanged("Visible");
            }
        }

        public string ModifiedBy
        {
            get
            {
                return this._modifiedBy;
            }
            set
            {
                this._modifiedBy = value;
                this.NotifyPropertyChanged("ModifiedBy");
            }
        }

        public DateTime ModifiedDate
        {
            get
            {
                return this._modifiedDate;
            }
            set
            {
                this._modifiedDate = value;
                this.NotifyPropertyChanged("ModifiedDate");
            }
        }

        public string LastModification
        {
            get
            {
                return this._lastModification;
            }
            set
            {
                this._lastModification = value;
                this.NotifyPropertyChanged("LastModification");
            }
        }

        public int ApplicationType
        {
            get
            {
                return this._applicationType;
            }
            set
            {
                this._applicationType = value;
                this.NotifyPropertyChanged("ApplicationType");
            }
        }

        public string DefaultValue
        {
            get
            {
                return this._defaultValue;
            }
            set
            {
                this._defaultValue = value;
                this.NotifyPropertyChanged("DefaultValue");
            }
        }

        /// <summary>
        /// Setting RevertToDefault to true only records the flag; Value is not replaced with
        /// DefaultValue here.
        /// </summary>
        public bool RevertToDefault
        {
            get
            {
                return this._revertToDefault;
            }
            set
            {
                this._revertToDefault = value;
                this.NotifyPropertyChanged("RevertToDefault");
            }
        }

        public int Scope
        {
            get
            {
                return this._scope;
            }
            set
            {
                this._scope = value;
                this.NotifyPropertyChanged("Scope");
            }
        }

        /// <summary>
        /// NonSerialized on the event's backing field keeps the delegate, and so every subscriber,
        /// out of binary serialization. The event has no [DataMember], so data contracts skip it as
        /// well.
        /// </summary>
        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raises PropertyChanged with the given name, and the null check lets setters run before
        /// anyone subscribes. The name strings must match the property names exactly for bindings
        /// to refresh.
        /// </summary>
        private void NotifyPropertyChanged(String info)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(info));
            }
        }

        #region IEquatable<ConfigurationSettingEntity> Members

        /// <summary>
        /// Only ConfigurationID is compared, so two settings with ID 12 but different Value text
        /// compare equal, and two new settings (both -1) compare equal too. A null argument throws
        /// NullReferenceException, and GetHashCode is not overridden, so hash-based collections
        /// still use reference identity.
        /// </summary>
        public bool Equals(ConfigurationSettingEntity other)
        {
            return this.ConfigurationID == other.ConfigurationID;
        }

        #endregion

        #region ICloneable Members

        /// <summary>
        /// Makes a shallow copy. Value and SavedValue are strings, and strings are immutable, so
        /// sharing them between copies is harmless. The event subscribers are not shared.
        /// </summary>
        public object Clone()
        {
            ConfigurationSettingEntity copy = (ConfigurationSettingEntity)this.MemberwiseClone();
            copy.PropertyChanged = null;
            return copy;
        }

        #endregion
    }
}
