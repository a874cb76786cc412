using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ComponentModel;

namespace ALRIDEX.Accelerator.Interfaces
{
    /// <summary>
    /// Report parameter.
    /// </summary>
    [Serializable]
    [DataContract]
    public class ReportParameterEntity : INotifyPropertyChanged,
                                         IEquatable<ReportParameterEntity>,
                                         ICloneable
    {
        #region Private

        /// <summary>
        /// Parameter name.
        /// </summary>
        [DataMember]
        private string _name;

        /// <summary>
        /// Parameter prompt text.
        /// </summary>
        [DataMember]
        private string _prompt;

        /// <summary>
        /// Shows whether it is possible to select multiple values.
        /// </summary>
        [DataMember]
        private bool _multiValue;

        /// <summary>
        /// Flag which shows whether is possible to give blank value for parameter.
        /// </summary>
        [DataMember]
        private bool _allowBlank;

        /// <summary>
        /// Flag which shows whether is possible to give NULL value for parameter.
        /// </summary>
        [DataMember]
        private bool _nullable;

        /// <summary>
        /// Type of parameter.
        /// </summary>
        [DataMember]
        private ReportParameterTypeEnum _type;

        /// <summary>
        /// List of valid values.
        /// </summary>
        [DataMember]
        private ValidValueEntity[] _validValues;

        #endregion

        /// <summary>
        /// Default constructor for ReportParameterEntity class.
        /// </summary>
        public ReportParameterEntity()
        {
            Name = string.Empty;
            Prompt = string.Empty;
            MultiValue = false;
            // By default blank values are allowed and null values are not, with a single string
            // value.
            AllowBlank = true;
            Nullable = false;
            Type = ReportParameterTypeEnum.String;
            // A null ValidValues array is kept distinct from an empty one by Equals and Clone.
            ValidValues = null;
        }

        /// <summary>
        /// Gets/sets the parameter name.
        /// </summary>
        public string Name
        {
            get
            {
                return _name;
            }
            set
            {
                _name = value;
                NotifyPropertyChanged("Name");
            }
        }

        /// <summary>
        /// Gets/sets the parameter prompt text.
        /// </summary>
        public string Prompt
        {
            get
            {
                return _prompt;
            }
            set
            {
                _prompt = value;
                NotifyPropertyChanged("Prompt");
            }
        }

        /// <summary>
        /// Gets/sets the flag which shows whether it is possible to select multiple values.
        /// </summary>
        public bool MultiValue
        {
            get
            {
                return _multiValue;
            }
            set
            {
                _multiValue = value;
                NotifyPropertyChanged("MultiValue");
            }
        }

        /// <summary>
        /// Gets/sets whether is possible to give blank value for parameter.
        /// </summary>
        public bool AllowBlank
        {
            get
            {
                return _allowBlank;
            }
            set
            {
                _allowBlank = value;
                NotifyPropertyChanged("AllowBlank");
            }
        }

        /// <summary>
        /// Gets/sets whether is possible to give NULL value for parameter.
        /// </summary>
        public bool Nullable
        {
            get
            {
                return _nullable;
            }
            set
            {
                _nullable = value;
                NotifyPropertyChanged("Nullable");
            }
        }

        /// <summary>
        /// Gets/sets the parameter type.
        /// </summary>
        public ReportParameterTypeEnum Type
        {
            get
            {
                return _type;
            }
            set
            {
                _type = value;
                NotifyPropertyChanged("Type");
            }
        }

        /// <summary>
        /// Gets/sets the list of valid values.
        /// </summary>
        public ValidValueEntity[] ValidValues
        {
            get
            {
                return _validValues;
            }
            set
            {
                _validValues = value;
                NotifyPropertyChanged("ValidValues");
            }
        }

        #region INotifyPropertyChanged Members

        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raised only when a listener is attached; no check is made that the value really changed.
        /// </summary>
        private void NotifyPropertyChanged(String info)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(info));
            }
        }

        #endregion

        #region IEquatable<ReportParameterEntity>

        public bool Equals(ReportParameterEntity other)
        {
            // Check whether the other object is null.
            if (other == null)
                return false;

            // Valid value arrays must be both null or both present to be equal.
            if ((this.ValidValues == null && other.ValidValues != null) ||
                (this.ValidValues != null && other.ValidValues == null))
                return false;

            bool isEqual = this.Name == other.Name &&
                this.Prompt == other.Prompt &&
                this.MultiValue == other.MultiValue &&
                this.AllowBlank == other.AllowBlank &&
                this.Nullable == other.Nullable &&
                this.Type == other.Type;

            if (!isEqual)
                return false;

            if (this.ValidValues != null && other.ValidValues != null)
            {
                if (this.ValidValues.Length != other.ValidValues.Length)
                    return false;

                // Valid values are compared position by position, so order matters.
                for (int i = 0; i < this.ValidValues.Length; i++)
                {
                    if (!this.ValidValues[i].Equals(other.ValidValues[i]))
                        return false;
                }
            }

            return true;
        }

        #endregion

        #region ICloneable Members

        /// <summary>
        /// Clones the object.
        /// </summary>
        /// <returns>The cloned object.</returns>
        public object Clone()
        {
            // The shallow copy drops the PropertyChanged delegate of the source; only the valid
            // value array is rebuilt.
            ReportParameterEntity result = (ReportParameterEntity)this.MemberwiseClone();
            result.PropertyChanged = null;

            if (this.ValidValues != null)
            {
                result.ValidValues = new ValidValueEntity[this.ValidValues.Length];

                for (int i = 0; i < this.ValidValues.Length; i++)
                {
                    result.ValidValues[i] = (ValidValueEntity)this.ValidValues[i].Clone();
                }
            }

            return result;
        }

        #endregion
    }
}
