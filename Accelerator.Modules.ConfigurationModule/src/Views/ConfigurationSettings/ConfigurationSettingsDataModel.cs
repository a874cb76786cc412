/*
 * Holds the state behind the configuration settings view: the settings list, the active filter,
 * the current activity, the command set, and flags for modification rights and input validity.
 * Every property setter raises SendPropertyChanged with the property's name so bound controls
 * refresh. Most accessors are marked DebuggerStepThrough, so the debugger steps over them.
 * ViewCommands and CurrentActivity keep their defaults until assigned.
 */
using System.Collections.ObjectModel;
using ALRIDEX.Accelerator.Interfaces;
using Accelerator.Client.Common;
using Accelerator.Client.Common.Application;
using Accelerator.Client.Common.Converters;
using Accelerator.Modules.ConfigurationModule.UserControls;

namespace Accelerator.Modules.ConfigurationModule.Views.ConfigurationSettings
{
	public class 
ConfigurationSettingsDataModel : AccViewDataModel
	{
        public ConfigurationSettingsDataModel()
        {
            // The list wrapper is created with its parameterless constructor, and no collection is
            // passed in.
            ConfigurationSettingsList = new AccDataField<ObservableCollection<ConfigurationSettingEntity>>();
            // A fresh filter has an empty name and OnlyVisible true. It reports IsEmpty, yet
            // Matches(bool) still rejects hidden items.
            SelectedFilterCriteria = new AccDataField<ConfigurationSettingsFilterCriteria>(new ConfigurationSettingsFilterCriteria());
            CanModify = new AccDataField<bool>(true);
            // Goes through the setter, so a change notification is raised even though the field
            // already starts true.
            IsInputValid = true;
        }

			private 
ConfigurationSettingsViewActivity _currentActivity;
			/// <summary>
			/// IsObjectEditableConverter treats only the Edit member of this enum type as editable.
			/// </summary>
			public ConfigurationSettingsViewActivity CurrentActivity
			{
				[System.Diagnostics.DebuggerStepThrough]
				get
				{
					return _currentActivity;
				}
				[System.Diagnostics.DebuggerStepThrough]
				set
				{
					_currentActivity = value;
					SendPropertyChanged("CurrentActivity");
				}
			}

			private 
ConfigurationSettingsCommands _viewCommands;
			/// <summary>
			/// Not set in the constructor, so it stays null until assigned.
			/// </summary>
			public ConfigurationSettingsCommands ViewCommands
			{
				[System.Diagnostics.DebuggerStepThrough]
				get
				{
					return _viewCommands;
				}
				[System.Diagnostics.DebuggerStepThrough]
				set
				{
					_viewCommands = value;
					SendPropertyChanged("ViewCommands");
				}
			}

			private 
AccDataField<ObservableCollection<ConfigurationSettingEntity>> _configurationSettingsList;
			public AccDataField<ObservableCollection<ConfigurationSettingEntity>> ConfigurationSettingsList
			{
				[System.Diagnostics.DebuggerStepThrough]
				get
				{
					return _configurationSettingsList;
				}
				[System.Diagnostics.DebuggerStepThrough]
				set
				{
					_configurationSettingsList = value;
					SendPropertyChanged("ConfigurationSettingsList");
				}
			}

			private 
AccDataField<ConfigurationSettingsFilterCriteria> _selectedFilterCriteria;
			public AccDataField<ConfigurationSettingsFilterCriteria> SelectedFilterCriteria
			{
				[System.Diagnostics.DebuggerStepThrough]
				get
				{
					return _selectedFilterCriteria;
				}
				[System.Diagnostics.DebuggerStepThrough]
				set
				{
					_selectedFilterCriteria = value;
					SendPropertyChanged("SelectedFilterCriteria");
				}
			}

			private AccDataField<bool> _canModify;
			public AccDataField<bool> CanModify
			{
				[System.Diagnostics.DebuggerStepThrough]
				get
				{
					return _canModify;
				}
				[System.Diagnostics.DebuggerStepThrough]
				set
				{
					_canModify = value;
					SendPropertyChanged("CanModify");
				}
			}

            private bool isInputValid = true;

            /// <summary>
            /// Property used to display the result of the input validation
            /// </summary>
            public bool IsInputValid
            {
                get
                {
                    return isInputValid;
                }
                set
                {
                    isInputValid = value;
                    SendPropertyChanged("IsInputValid");
                }
            }

	}
}
