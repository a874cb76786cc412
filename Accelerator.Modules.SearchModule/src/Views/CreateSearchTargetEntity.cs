/*
 * Extends the name-and-ID entity with a department name, a department ID and a parent department
 * ID. Each setter raises a property-changed notification under its own property name so bound
 * views refresh. Both IDs start at zero and the department name starts null until assigned.
 * Setters do not compare the old and new values, so assigning the same value still notifies.
 */
using System.Windows;
using Accelerator.Client.Common;
using Accelerator.Client.Entities;
using ALRIDEX.Accelerator.Common;
using ALRIDEX.Accelerator.Interfaces;
using ALRIDEX.Accelerator.Messages;
using ALRIDEX.Accelerator.Search;

namespace Accelerator.Modules.SearchModule.Views
{
    public class CreateSearchTargetEntity : NameIDEntity<int>
    {
        int myDepartmentID = 0;
        int myParentDepartmentID = 0;
        string myDepartment;

        public string Department
        {
            get
            {
                return myDepartment;
            }
            set
            {
                myDepartment = value;
                this.SendPropertyChanged("Department");
            }
        }
        public int DepartmentID
        {
            get
            {
                return myDepartmentID;
            }
            set
            {
                myDepartmentID = value;
                this.SendPropertyChanged("DepartmentID");
            }
        }
        public int ParentDepartmentID
        {
            get
            {
                return myParentDepartmentID;
            }
            set
            {
                myParentDepartmentID = value;
                this.SendPropertyChanged("ParentDepartmentID");
            }
        }

    }
}
