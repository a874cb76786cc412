/*
 * Holds one free-form search condition (name, value, data type and combine operator) and raises
 * PropertyChanged each time any of its four setters runs, so bound views can refresh.
 * Serialization goes through the private fields, not the properties.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;

// implements INotifyPropertyChanged interface

namespace ALRIDEX.Accelerator.Interfaces
{
    [Serializable]
    [DataContract]
    public class FreeFormSearchAttributeEntity : INotifyPropertyChanged
    {
        #region Public Methods
        public FreeFormSearchAttributeEntity()
        {
            // default values when creating this object
            Name = string.Empty;
            // Value starts as two double-quote characters rather than an empty string, unlike
            // Name.
            Value = "\"\"";
            DataType = SearchCustomAttributeDataType.String;
            Operator = SearchTermMemberCombineOperator.Any;
        }
        #endregion

        public string Name
        {
            get { return _name; }
            set
            {
                // Each setter raises the event even when the value is unchanged, and the string
                // passed must match the property name for bindings to react.
                _name = value;
                NotifyPropertyChanged("Name");
            }
        }

        public string Value
        {
            get { return _value; }
            set
            {
                _value = value;
                NotifyPropertyChanged("Value");
            }
        }

        public SearchCustomAttributeDataType DataType
        {
            get { return _dataType; }
            set
            {
                _dataType = value;
                NotifyPropertyChanged("DataType");
            }
        }

        public SearchTermMemberCombineOperator Operator
        {
            get { return _operator; }
            set
            {
                _operator = value;
                NotifyPropertyChanged("Operator");
            }
        }

        /// <summary>
        /// DataMember sits on the fields, so DataContract serialization reads and writes them
        /// directly, raises no events, and skips the constructor defaults.
        /// </summary>
        [DataMember]
        private String _name;
        [DataMember]
        private String _value;
        [DataMember]
        private SearchCustomAttributeDataType _dataType;
        [DataMember]
        private SearchTermMemberCombineOperator _operator;

        #region Implementation of INotifyPropertyChanged

        /// <summary>
        /// The field: target applies NonSerialized to the event's backing delegate, so binary
        /// serialization does not carry subscribers along.
        /// </summary>
        [field: NonSerialized()]
        public event PropertyChangedEventHandler PropertyChanged;


        private void NotifyPropertyChanged(String info)
        {
            // With no subscribers the event is null, and raising it does nothing.
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(info));
            }
        }
        #endregion
    }
}
