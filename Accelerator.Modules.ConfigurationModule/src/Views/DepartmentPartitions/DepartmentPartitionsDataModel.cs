/*
 * Holds the bindable state for editing department partitions: the list of entities, the selected
 * entity, the active entity under edit, the current activity and the view's commands. Each
 * settable property raises a change notification under its own name through SendPropertyChanged,
 * so bindings refresh when a whole field object is replaced. The constructor creates the three
 * data fields before it builds the single required-name validator and adds it to the validation
 * collection.
 */
using System.Collections.ObjectModel;

using Accelerator.Client.Common;
using Accelerator.Client.Common.Application;
using Accelerator.Client.Common.Controls;
using Accelerator.Client.Common.Interface;

using ALRIDEX.Accelerator.Interfaces;

namespace Accelerator.Modules.ConfigurationModule.Views.DepartmentPartitions
{
    /// <summary>
    /// View data model for department partitions: list, selection, the active copy being edited,
    /// and name validation.
    /// </summary>
    public class DepartmentPartitionsDataModel : AccViewDataModel
    {
        /// <summary>
        /// The collection is created with the object and has no setter, so one instance serves the
        /// model for its whole lifetime.
        /// </summary>
        private AccValidationCollection _departmentPartitionValidators = new AccValidationCollection();
        private AccDataField<ObservableCollection<DepartmentPartitionEntity>> _departmentPartitionsList;
        private AccDataField<DepartmentPartitionEntity> _activeDepartmentPartition;
        private DepartmentPartitionsPresenter _departmentPartitionsPresenter;
        private AccDataField<DepartmentPartitionEntity> _selectedDepartmentPartition;
        private DepartmentPartitionActivity _currentActivity;
        private DepartmentPartitionsCommands _viewCommands;

        public DepartmentPartitionsDataModel()
        {
            // Each field is assigned through its property, so change notifications are raised even
            // during construction.
            DepartmentPartitionsList = new AccDataField<ObservableCollection<DepartmentPartitionEntity>>();
            ActiveDepartmentPartition = new AccDataField<DepartmentPartitionEntity>();
            SelectedDepartmentPartition = new AccDataField<DepartmentPartitionEntity>();

            // The validator reads the name through the property path
            // ActiveDepartmentPartition.Data.Name, so the ActiveDepartmentPartition field must
            // exist before this line.
            PartitionNameValidator = new AccStringValidation(this, "ActiveDepartmentPartition.Data.Name", "tblPartition.Name", "Name", ValidateSeverity.Error, MyRes.Get("View_DeptPartition_NameRequired"));

            // Once registered here, the name rule is checked whenever the whole collection is
            // validated.
            DepartmentPartitionValidators.Add(PartitionNameValidator);
        }
        public AccValidationCollection DepartmentPartitionValidators
        {
            get { return _departmentPartitionValidators; }
        }
        public AccDataField<ObservableCollection<DepartmentPartitionEntity>> DepartmentPartitionsList
        {
            get
            {
                return _departmentPartitionsList;
            }
            set
            {
                _departmentPartitionsList = value;
                SendPropertyChanged("DepartmentPartitionsList");
            }
        }
        /// <summary>
        /// As an auto-property, this raises no change notification when it is reassigned, unlike
        /// the other properties.
        /// </summary>
        public AccStringValidation PartitionNameValidator { get; set; }
        public AccDataField<DepartmentPartitionEntity> ActiveDepartmentPartition
        {
            get
            {
                return _activeDepartmentPartition;
            }
            set
            {
                // Replacing the active field raises HasNoContext as well as its own name, so
                // bindings on HasNoContext re-evaluate too.
                _activeDepartmentPartition = value;
                SendPropertyChanged("ActiveDepartmentPartition");
                SendPropertyChanged("HasNoContext");
            }
        }
        /// <summary>
        /// Setting the presenter also raises HasNoContext, as that value depends on it.
        /// </summary>
        public DepartmentPartitionsPresenter Presenter { get { return _departmentPartitionsPresenter; } set { _departmentPartitionsPresenter = value; SendPropertyChanged("HasNoContext"); } }
        public AccDataField<DepartmentPartitionEntity> SelectedDepartmentPartition
        {
            get
            {
                return _selectedDepartmentPartition;
            }
            set
            {
                _selectedDepartmentPartition = value;
                SendPropertyChanged("SelectedDepartmentPartition");
            }
        }
        public DepartmentPartitionActivity CurrentActivity
        {
            get
            {
                return _currentActivity;
            }
            set
            {
                // The notification is raised on every assignment, even when the same activity is
                // set again.
                _currentActivity = value;
                SendPropertyChanged("CurrentActivity");
            }
        }
        public DepartmentPartitionsCommands ViewCommands
        {
            get { return _viewCommands; }
            set
            {
                // Raising ViewCommands lets bindings pick up commands that are assigned after the
                // view has bound.
                _viewCommands = value;
                SendPropertyChanged("ViewCommands");
            }
        }
    }
}
