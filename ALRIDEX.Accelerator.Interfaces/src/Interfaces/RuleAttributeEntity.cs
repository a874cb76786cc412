/*
 * Holds one rule attribute: identifying strings such as id, names, type, resource id, two physical
 * location strings and a data template, a stemming flag, and arrays of values, tags, operators,
 * operands and stemming options, plus nested inner attributes and a group name. Most setters store
 * the value and then raise PropertyChanged with the property name, while a few only store it.
 * Equality depends on Id alone, and cloning is shallow, so a copy shares every array with its
 * source. DataMember fields travel through a data contract, [Serializable] also carries the
 * unmarked fields in binary form, and the event travels in neither.
 */
using System;
using System.Runtime.Serialization;
using System.ComponentModel;
using Accelerator.Client.Common;

namespace ALRIDEX.Accelerator.Interfaces
{
    /// <summary>
    /// Rule attribute offered in rule conditions, with its operators, operands, values and stemming
    /// options.
    /// </summary>
    [Serializable]
    [DataContract]
    public class RuleAttributeEntity : INotifyPropertyChanged, IEquatable<RuleAttributeEntity>, ICloneable
    {
        #region Properties

        /// <summary>
        /// Private fields with DataMember are serialized under their own field names, so renaming
        /// one changes the data contract.
        /// </summary>
        [DataMember]
        string id;
        [DataMember]
        string displayName;
        [DataMember]
        string internalName;
        [DataMember]
        string type;
        [DataMember]
        string displayNameResourceId;
        [DataMember]
        string physicalNameLocation;
        [DataMember]
        string dataTemplate;
        [DataMember]
        bool showStemming;

        [DataMember]
        string physicalValueLocation;
        /// <summary>
        /// Arrays are stored by reference: the setter keeps the caller's array, so later edits to
        /// its elements show up here without any change notice.
        /// </summary>
        [DataMember]
        ValueEntity[] values;

        /// <summary>
        /// This field is public, so Tags can be changed through it without raising a change notice.
        /// </summary>
        [DataMember]
        public global::Accelerator.Client.Entities.MarkingGroupHelper[] tags;

        [DataMember]
        OperatorEntity[] operators;
        [DataMember]
        Operand[] operands;

        [DataMember]
        ConditionStemmingOption[] stemmingOptions;

        [DataMember]
        bool requiresLangDetection;

        /// <summary>
        /// InnerAttributes and GroupName carry no DataMember, so they are lost when sent through a
        /// data contract.
        /// </summary>
        RuleAttributeEntity[] innerAttributes;

        /// <summary>
        /// Without NonSerialized, this field and innerAttributes are still written by binary
        /// serialization under [Serializable]; only the data contract leaves them out.
        /// </summary>
        string groupName;

        public string Id
        {
            get { return id; }
            set
            {
                id = value;
                OnPropertyChanged("Id");
            }
        }
        public string DisplayName
        {
            get { return displayName; }
            set
            {
                displayName = value;
                OnPropertyChanged("DisplayName");
            }
        }
        public string InternalName
        {
            get { return internalName; }
            set
            {
                internalName = value;
                OnPropertyChanged("InternalName");
            }
        }
        public string Type
        {
            get { return type; }
            set
            {
                type = value;
                OnPropertyChanged("Type");
            }
        }
        public string DisplayNameResourceId
        {
            get { return displayNameResourceId; }
            set
            {
                displayNameResourceId = value;
                OnPropertyChanged("DisplayNameResourceId");
            }
        }
        public string PhysicalNameLocation
        {
            get { return physicalNameLocation; }
            set
            {
                physicalNameLocation = value;
                OnPropertyChanged("PhysicalNameLocation");
            }
        }
        public string DataTemplate
        {
            get { return dataTemplate; }
            set
            {
                dataTemplate = value;
                OnPropertyChanged("DataTemplate");
            }
        }

        public bool ShowStemming
        {
            get { return showStemming; }
            set
            {
                showStemming = value;
                OnPropertyChanged("ShowStemming");
            }
        }

        public string PhysicalValueLocation
        {
            get { return physicalValueLocation; }
            set
            {
                physicalValueLocation = value;
                OnPropertyChanged("PhysicalValueLocation");
            }
        }
        public ValueEntity[] Values
        {
            get { return values; }
            set
            {
                // Only replacing the whole array raises a notice; setting an element of Values
                // does not.
                values = value;
                OnPropertyChanged("Values");
            }
        }

        public global::Accelerator.Client.Entities.MarkingGroupHelper[] Tags
        {
            get { return tags; }
            set
            {
                tags = value;
                OnPropertyChanged("Tags");
            }
        }
        /// <summary>
        /// Operators, StemmingOptions, RequiresLangDetection, InnerAttributes and GroupName set
        /// without raising change notices.
        /// </summary>
        public OperatorEntity[] Operators
        {
            get { return operators; }
            set { operators = value; }
        }
        public Operand[] Operands
        {
            get { return operands; }
            set
            {
                operands = value;
                OnPropertyChanged("Operands");
            }
        }
        public ConditionStemmingOption[] StemmingOptions
        {
            get { return stemmingOptions; }
            set { stemmingOptions = value; }
        }

        public bool RequiresLangDetection
        {
            get { return requiresLangDetection; }
            set { requiresLangDetection = value; }
        }

        /// <summary>
        /// Clone shares this nested array with the copy rather than cloning its elements.
        /// </summary>
        public RuleAttributeEntity[] InnerAttributes
        {
            get { return innerAttributes; }
            set { innerAttributes = value; }
        }

        public string GroupName
        {
            get { return groupName; }
            set { groupName = value; }
        }
        #endregion

        #region INotifyPropertyChanged Members

        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Virtual so a derived type can hook each notice; when no handler is attached the call
        /// does nothing.
        /// </summary>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #endregion

        #region IEquatable<RuleAttributeEntity>

        public bool Equals(RuleAttributeEntity other)
        {
            // Example: two attributes whose Id is null on both sides compare equal, since string
            // == treats two nulls as the same.
            if (other == null)
                return false;

            // Identity is the Id alone, so two attributes with the same Id but different names or
            // values count as equal.
            return (this.Id == other.Id);
        }

        #endregion

        #region ICloneable

        public object Clone()
        {
            // Shallow copy: arrays of values, operators, operands and inner attributes are shared
            // with the source.
            RuleAttributeEntity copy = (RuleAttributeEntity)this.MemberwiseClone();
            // Cleared because MemberwiseClone also copies the delegate field; without this,
            // handlers of the source would hear changes made to the copy.
            copy.PropertyChanged = null;
            // Replacing an array on the copy through its setter leaves the source untouched, but
            // editing an element of a shared array changes both.
            return copy;
        }

        #endregion
    }
}
