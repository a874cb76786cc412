/*
 * DepartmentEntity holds an integer id, a name and a selection flag, and raises PropertyChanged
 * from every setter, even when the new value equals the old one. Equals treats two departments as
 * equal when their ids match, while IsSame also requires the names to match. Clone returns a copy
 * with no listeners. The rules for Name are declared as validation attributes: not null, 1 to 50
 * characters, and none of the punctuation characters listed in the pattern, such as a dot, slash
 * or @.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using ALRIDEX.Accelerator.Common;
using ALRIDEX.Accelerator.Messages;

namespace ALRIDEX.Accelerator.Interfaces
{
    [Serializable]
    [DataContract]
    public class DepartmentEntity : AccEntity, INotifyPropertyChanged, IEquatable<DepartmentEntity>, ICloneable
    {
        #region constructor

        public DepartmentEntity(int id, string name)
        {
            this.ID = id;
            this.Name = name;
        }

        public DepartmentEntity()
        {
            // Name starts empty, which the 1-to-50 length validator rejects until a real name is
            // assigned.
            this.ID = 0;
            this.Name = string.Empty;
        }

        #endregion

        #region data

        [DataMemberAttribute]
        int _ID;

        /// <summary>
        /// Each Department will be identified by an Id
        /// </summary>
        public int ID
        {
            get { return this._ID; }
            // No comparison with the old value is made, so assigning the same id still notifies
            // listeners.
            set { this._ID = value; this.NotifyPropertyChanged("ID"); }
        }


        [RegexValidator(@"^[^\\&*:.<>?/|\""@;$=+]*$",
                      MessageTemplateResourceType = typeof(AcceleratorInterfacesResource),
                          MessageTemplateResourceName = "DepartmentEntity_Name_Error_Invalid")]
        [NotNullValidator]
        [StringLengthValidator(1, 50, MessageTemplateResourceType = typeof(AcceleratorInterfacesResource), MessageTemplateResourceName = "DepartmentEntity_Name_Error_Invalid")]
        public string Name
        {
            get { return this._name; }
            set { this._name = value; this.NotifyPropertyChanged("Name"); }
        }

        [DataMemberAttribute]
        string _name;

        public bool Selected
        {
            get { return this._IsSelected; }
            set { this._IsSelected = value; this.NotifyPropertyChanged("Selected"); }
        }

        [DataMemberAttribute]
        private bool _IsSelected;

        #endregion

        public bool IsSame(DepartmentEntity other)
        {
            // Names are compared with the string == operator, which is ordinal and case-sensitive,
            // so "Sales" and "sales" differ; other must not be null.
            return (this.ID == other.ID && this.Name == other.Name);
        }

        #region INotifyPropertyChanged


        /// <summary>
        /// The field attribute keeps listener delegates out of binary serialization; the event is
        /// not a DataMember, so data contract serialization skips it too.
        /// </summary>
        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;
        private void NotifyPropertyChanged(string info)
        {
            //Raise the PropertyChanged event
            if (this.PropertyChanged != null)
            {
                // With no subscribers the event field is null and nothing is raised.
                this.PropertyChanged(this, new PropertyChangedEventArgs(info));
            }
        }

        #endregion

        public bool Equals(DepartmentEntity other)
        {
            // Only the id decides equality, so a renamed department still equals its old version;
            // collection lookups such as IndexOf rely on this.
            return (this.ID == other.ID);
        }

        /// <summary>
        /// A shallow copy is enough because all fields are values or strings, and listeners on
        /// the PropertyChanged event are not copied.
        /// </summary>
        public object Clone()
        {
            DepartmentEntity deptEntity = (DepartmentEntity)this.MemberwiseClone();
            deptEntity.PropertyChanged = null;
            return deptEntity;
        }
    }
}
