/*
 * Holds one report template as a bindable, serializable value. It has five data-member fields,
 * each behind a property whose setter stores the value and then raises PropertyChanged with that
 * property's name, even when the value has not changed. The data contract sits on the private
 * fields, so a DataContractSerializer round trip reads and writes them directly and skips the
 * setters and the constructor, raising no events. Equals compares by value and Clone returns a
 * copy with no subscribers, so a clone can be edited and then compared against its source.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace ALRIDEX.Accelerator.Interfaces
{
    [Serializable]
    [DataContract]
    public class ReportTemplateEntity : INotifyPropertyChanged, IEquatable<ReportTemplateEntity>, ICloneable
    {
        [DataMember]
        private int _ID;
        [DataMember]
        private string _name;
        [DataMember]
        private string _menuName;
        [DataMember]
        private int _typeID;
        [DataMember]
        private int _paramReq;

        public ReportTemplateEntity()
        {
            // Minus one marks a template not yet stored; TypeID and ParamReq start at fixed
            // defaults.
            ID = -1;
            Name = string.Empty;
            MenuName = string.Empty;
            // These defaults apply only to objects built with new, because data contract
            // deserialization does not run the constructor, so a member absent from the data reads
            // as zero.
            TypeID = 3;
            ParamReq = 9;
        }

        #region Public Properties

        public int ID
        {
            get { return _ID; }
            set
            {
                _ID = value;
                NotifyPropertyChanged("ID");
            }
        }

        public string Name
        {
            get { return _name; }
            set
            {
                _name = value;
                NotifyPropertyChanged("Name");
            }
        }

        public string MenuName
        {
            get { return _menuName; }
            set
            {
                _menuName = value;
                NotifyPropertyChanged("MenuName");
            }
        }

        public int TypeID
        {
            get { return _typeID; }
            set
            {
                _typeID = value;
                NotifyPropertyChanged("TypeID");
            }
        }

        public int ParamReq
        {
            get { return _paramReq; }
            set
            {
                _paramReq = value;
                NotifyPropertyChanged("ParamReq");
            }
        }

        /// <summary>
        /// Excluded from binary serialization so subscribers are not carried with the object.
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

        #endregion

        /// <summary>
        /// Value equality over all five fields.
        /// </summary>
        public bool Equals(ReportTemplateEntity other)
        {
            if (other == null)
                return false; // non existent can't be same

            // Strings compare ordinally with ==, so null equals null, null differs from an empty
            // string, and a difference only in letter case still counts as unequal.
            if (ID == other.ID &&
                Name == other.Name &&
                MenuName == other.MenuName &&
                TypeID == other.TypeID &&
                ParamReq == other.ParamReq)
                    return true;

            return false;
        }

        /// <summary>
        /// A shallow copy suffices, as the fields are ints and immutable strings.
        /// </summary>
        public object Clone()
        {
            ReportTemplateEntity copy = (ReportTemplateEntity)this.MemberwiseClone();
            // MemberwiseClone also copies the event's delegate field, and clearing it keeps the
            // original's handlers from firing when the copy changes.
            copy.PropertyChanged = null;
            return copy;
        }
    }
}
