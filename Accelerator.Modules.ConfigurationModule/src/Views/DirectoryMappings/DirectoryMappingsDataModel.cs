/*
 * Holds the state behind the directory mappings screen as bindable properties: the mapping list,
 * the selected and active mappings, a CanModify flag that starts true, the current activity and
 * the view commands. Each setter raises a change notification with its property name, so bindings
 * refresh when a whole field object is replaced. The constructor also sets up two required-name
 * validations on the active mapping and gathers them in one collection, so callers can run them
 * together.
 */
using System.Collections.ObjectModel;
using Accelerator.Client.Common;
using Accelerator.Client.Common.Application;
using ALRIDEX.Accelerator.Interfaces;

namespace Accelerator.Modules.ConfigurationModule.Views.DirectoryMappings
{
    public class DirectoryMappingsDataModel : AccViewDataModel
    {
        #region declarations

        /// <summary>
        /// Created once and read-only. The constructor adds both name validations to it, and later
        /// assignments to ValidADMappingName or ValidDominoMappingName do not change what it holds.
        /// </summary>
        private readonly AccValidationCollection _directoryMappingValidators = new AccValidationCollection();

        #region backing fields for properties

        private DirectoryMappingsCommands _viewCommands;
        private DirectoryMappingsActivity _currentActivity;
        private AccDataField<ObservableCollection<DirectoryMappingEntity>> _directoryMappingsList;
        private AccDataField<DirectoryMappingEntity> _selectedDirectoryMapping;
        private AccDataField<DirectoryMappingEntity> _activeDirectoryMapping;
        private AccDataField<bool> _canModify;

        #endregion

        #endregion

        #region constructor

        public DirectoryMappingsDataModel()
        {
            // All four field objects exist from construction, so callers can reach their Data
            // without first checking the field for null, unless a setter later replaces a field
            // with null.
            DirectoryMappingsList = new AccDataField<ObservableCollection<DirectoryMappingEntity>>();
            SelectedDirectoryMapping = new AccDataField<DirectoryMappingEntity>();
            ActiveDirectoryMapping = new AccDataField<DirectoryMappingEntity>();
            CanModify = new AccDataField<bool>(true);
            
            // Both validations locate their values by property path from this model, so these
            // strings must stay in step with ActiveDirectoryMapping, Data and the entity's
            // property names whenever any of them is renamed. Their labels come from resources,
            // and both use Error severity.
            ValidADMappingName = new AccStringValidation(this, "ActiveDirectoryMapping.Data.ActiveDirectoryMappingName", string.Empty, MyRes.Get("View_ADAttributeName_Text"), ValidateSeverity.Error, string.Empty);
            ValidDominoMappingName = new AccStringValidation(this, "ActiveDirectoryMapping.Data.DominoMappingName", string.Empty, MyRes.Get("View_DominoAttributeName_Text"), ValidateSeverity.Error, string.Empty);
            _directoryMappingValidators.Add(ValidADMappingName);
            _directoryMappingValidators.Add(ValidDominoMappingName);
        }

        #endregion
        #region properties

        public AccStringValidation ValidADMappingName { get; set; }

        public AccStringValidation ValidDominoMappingName { get; set; }

        public AccValidationCollection DirectoryMappingValidators
        {
            get { return _directoryMappingValidators; }
        }

        public DirectoryMappingsCommands ViewCommands
        {
            get { return _viewCommands; }
            set
            {
                _viewCommands = value;
                SendPropertyChanged("ViewCommands");
            }
        }

        public DirectoryMappingsActivity CurrentActivity
        {
            get { return _currentActivity; }
            set
            {
                _currentActivity = value;
                SendPropertyChanged("CurrentActivity");
            }
        }

        public AccDataField<ObservableCollection<DirectoryMappingEntity>> DirectoryMappingsList
        {
            get { return _directoryMappingsList; }
            set
            {
                _directoryMappingsList = value;
                SendPropertyChanged("DirectoryMappingsList");
            }
        }

        public AccDataField<DirectoryMappingEntity> SelectedDirectoryMapping
        {
            get { return _selectedDirectoryMapping; }
            set
            {
                _selectedDirectoryMapping = value;
                SendPropertyChanged("SelectedDirectoryMapping");
            }
        }

        public AccDataField<DirectoryMappingEntity> ActiveDirectoryMapping
        {
            get { return _activeDirectoryMapping; }
            set
            {
                _activeDirectoryMapping = value;
                SendPropertyChanged("ActiveDirectoryMapping");
            }
        }

        public AccDataField<bool> CanModify
        {
            get { return _canModify; }
            set
            {
                _canModify = value;
                SendPropertyChanged("CanModify");
            }
        }

        #endregion
    }
}
