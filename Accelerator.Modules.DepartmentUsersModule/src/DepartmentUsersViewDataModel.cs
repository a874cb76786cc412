/*
 * Holds the state the department users view binds to: the user list, the selected user, the
 * commands and two flags. The selection and flag setters raise change notifications.
 * AreOperationsEnabled is computed from the two flags, so each flag setter also announces it.
 */
using System.Collections.ObjectModel;
using Accelerator.Client.Common;
using Accelerator.Client.Common.Application;
using ALRIDEX.Accelerator.Interfaces;

namespace Accelerator.Modules.DepartmentUsersModule
{
    public class DepartmentUsersViewDataModel : AccViewDataModel
    {
        /// <summary>
        /// Starts with an empty collection, so the presenter can clear and fill it without a null
        /// check.
        /// </summary>
        private AccDataField<ObservableCollection<DeptCasePersonEntity>> _departmentUsers = new AccDataField<ObservableCollection<DeptCasePersonEntity>>(
           new ObservableCollection<DeptCasePersonEntity>());
        private DepartmentUsersViewCommands _viewCommands;
        private DeptCasePersonEntity _selectedItem;
        private bool _canManageDepartmentUsers;
        private bool _areChineseWallsEnabled;

        public DepartmentUsersViewCommands ViewCommands
        {
            get { return _viewCommands; }
            set { _viewCommands = value; }
        }

        public AccDataField<ObservableCollection<DeptCasePersonEntity>> DepartmentUsers
        {
            get { return _departmentUsers; }
            set { _departmentUsers = value; }
        }

        public DeptCasePersonEntity SelectedItem
        {
            get { return _selectedItem; }
            set { _selectedItem = value; SendPropertyChanged("SelectedItem"); }
        }

        public bool CanManageDepartmentUsers
        {
            get { return _canManageDepartmentUsers; }
            set { _canManageDepartmentUsers = value; SendPropertyChanged("CanManageDepartmentUsers"); SendPropertyChanged("AreOperationsEnabled"); }
        }

        public bool AreChineseWallsEnabled
        {
            get { return _areChineseWallsEnabled; }
            set { _areChineseWallsEnabled = value; SendPropertyChanged("AreChineseWallsEnabled"); SendPropertyChanged("AreOperationsEnabled"); }
        }

        public bool AreOperationsEnabled
        {
            // True only when both the Chinese wall switch and the manage permission are on; the
            // presenter's command enablers read this.
            get { return AreChineseWallsEnabled && CanManageDepartmentUsers; }
        }
    }
}
