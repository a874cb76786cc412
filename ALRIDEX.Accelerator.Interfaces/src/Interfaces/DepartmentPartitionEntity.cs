/*
 * DepartmentPartitionEntity groups a collection of DepartmentEntity items under an id, a name and
 * a description, with the same change notification and name validation as a department. Equals
 * compares ids only. IsSame compares the id, name and description, then compares the department
 * lists through IsSameDepartment, which finds each department by id and checks its name. A null
 * list and an empty list count as the same. Clone gives a copy with its own collection of cloned
 * departments, so editing the copy's departments leaves the original untouched.
 */
using System;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.Linq;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using ALRIDEX.Accelerator.Common;
using ALRIDEX.Accelerator.Messages;

namespace ALRIDEX.Accelerator.Interfaces
{
    [Serializable]
    [DataContract]
    public class DepartmentPartitionEntity : AccEntity, INotifyPropertyChanged, IEquatable<DepartmentPartitionEntity>, ICloneable
    {
       

        #region Constructors

        public DepartmentPartitionEntity()
        {
            // Departments is left null here; IsSameDepartment and Clone both accept a null list.
            this.ID = 0;
            this.Name = string.Empty;
            this.Description = string.Empty;
        }

        public DepartmentPartitionEntity(int id, string name, string description)
        {
            this.ID = id;
            this.Name = name;
            this.Description = description;
        }

        #endregion

       #region Data

        [DataMemberAttribute]
        int _ID;

        /// <summary>
        /// Each Department Partition will be identified by an Id
        /// </summary>
        public int ID
        {
            get { return this._ID; }
            set { this._ID = value; this.NotifyPropertyChanged("ID"); }
        }

           
        /// <summary>
        /// These are the same rules as for a department name; ID and Description carry no
        /// validators.
        /// </summary>
        [StringLengthValidator(1, 50, MessageTemplateResourceType = typeof(AcceleratorInterfacesResource), MessageTemplateResourceName = "DepartmentPartitionEntity_Name_Error_Invalid")]
        [RegexValidator(@"^[^\\&*:.<>?/|\""@;$=+]*$",
                    MessageTemplateResourceType = typeof(AcceleratorInterfacesResource),
                        MessageTemplateResourceName = "DepartmentPartitionEntity_Name_Error_Invalid")]
        [NotNullValidator]
        public string Name
        {
            get { return _name; }
            set { _name = value; this.NotifyPropertyChanged("Name"); }

        }

        [DataMemberAttribute]
        string _name;

        /// <summary>
        /// Unlike DepartmentEntity, which reports "Selected", this property reports its change as
        /// "IsSelected".
        /// </summary>
        public bool IsSelected
        {
            get { return this._IsSelected; }
            set { this._IsSelected = value; this.NotifyPropertyChanged("IsSelected"); }
        }

        [DataMemberAttribute]
        private bool _IsSelected;

        public string Description
        {
            get { return _description; }
            set { _description = value; this.NotifyPropertyChanged("Description"); }
        }

        [DataMemberAttribute]
        string _description;


        public ObservableCollection<DepartmentEntity> Departments
        {
            get { return _departments; }
            // Only replacing the whole collection raises this event; adding or removing items
            // raises the collection's own CollectionChanged instead.
            set { _departments = value; this.NotifyPropertyChanged("Departments"); }
        }

        /// <summary>
        /// Each department in the list is serialized through its own DataMember fields.
        /// </summary>
        [DataMemberAttribute]
        ObservableCollection<DepartmentEntity> _departments;

        #endregion

        #region INotifyPropertyChanged

        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;
        private void NotifyPropertyChanged(string info)
        {
            //Raise the PropertyChanged event
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(info));
            }
        }

        #endregion

        /// <summary>
        /// It will check whether any properties are not changed
        /// or not.
        /// </summary>
        /// <param name="other">Object to be compared against</param>
        /// <returns>true -> All property values are same
        /// false -> any property values are not same
        /// </returns>
        public bool IsSame(DepartmentPartitionEntity other)
        {
            // The && chain short-circuits, so the list comparison runs only when id, name and
            // description already match.
            return (this.ID == other.ID &&
                this.Name == other.Name &&
                this.Description == other.Description &&
                this.IsSameDepartment(other));
        }

        public bool IsSameDepartment(DepartmentPartitionEntity other)
        {
            // Four cases follow: both lists present, only this list, only the other list, neither.
            if (this.Departments != null)
            {
                if (other.Departments != null)
                {
                    // Equal counts are checked first; after that, each of this entity's
                    // departments must be found in the other list, so order does not matter: {1
                    // "A", 2 "B"} and {2 "B", 1 "A"} give true.
                    if (this.Departments.Count != other.Departments.Count)
                    {
                        return false;
                    }

                    foreach (DepartmentEntity dep1 in this.Departments)
                    {
                        // IndexOf uses DepartmentEntity.Equals, so it returns the first department
                        // with the same id, whatever its name.
                        int index = other.Departments.IndexOf(dep1);
                        if (index < 0)
                        {
                            return false;
                        }

                        DepartmentEntity secondDep = other.Departments[index];
                        // The names are checked here, so a department with the same id but a new
                        // name makes the lists differ.
                        if (!dep1.IsSame(secondDep))
                        {
                            return false;
                        }
                    }
                    return true;
                }
                // The other list is null, so the lists match only if this one is empty.
                return this.Departments.Count == 0;
            }

            // This list is null, so the lists match if the other is also null or empty.
            if (other.Departments != null)
            {
                return other.Departments.Count == 0;
            }
            return true;
        }

        public bool Equals(DepartmentPartitionEntity other)
        {
            // Only the id decides equality; name, description and departments are ignored.
            return (this.ID == other.ID);
        }

        /// <summary>
        /// Creates new object and copy property values from the existing one.
        /// </summary>
        /// <returns>freshly created duplicate copy</returns>
        public object Clone()
        {
            // MemberwiseClone copies the PropertyChanged delegate too, so it is cleared and the
            // copy starts with no listeners.
            DepartmentPartitionEntity copy = (DepartmentPartitionEntity)this.MemberwiseClone();
            // This clearing must come before the Departments assignment below, whose setter raises
            // PropertyChanged; otherwise the original's listeners would receive an event from the
            // copy.
            copy.PropertyChanged = null;

            // The copy always gets a new collection, so cloning an entity whose list is null
            // yields an empty list, which IsSameDepartment still treats as the same.
            copy.Departments = new ObservableCollection<DepartmentEntity>();

            if (Departments != null)
            {
                foreach (DepartmentEntity dep in Departments)
                {
                    // Each department is cloned as well, so the copy's items carry no listeners
                    // and can be changed without affecting the original items.
                    copy.Departments.Add((DepartmentEntity)dep.Clone());
                }
            }
            return copy;
        }
    }
}
