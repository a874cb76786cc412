/*
 * Presenter for the system configuration settings screen: it loads the global settings into a view
 * data model, lets the user edit and then apply or undo them, and narrows the grouped list with a
 * name and visibility filter. Commands are registered through the base presenter's command
 * definitions, and the can-execute handlers read the model's activity and permission flags.
 * Editing any setting's Value moves the activity from View to Edit, and that switch is what
 * enables Apply and Undo. Filtering is done by reinstalling a predicate on the grouped collection
 * view whenever the criteria, the toggle or the data change.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Input;
using System.Windows.Data;
using Accelerator.Client.Common;
using ALRIDEX.Accelerator.Interfaces;
using ALRIDEX.Accelerator.Security;
using Accelerator.Client.MiddleTierAccess;

namespace Accelerator.Modules.ConfigurationModule.Views.ConfigurationSettings
{
    #region ConfigurationSettingsPresenter

    public partial class ConfigurationSettingsPresenter : AccPresenter
    {
        #region Properties
        /// <summary>
        /// Holds the lists, filter criteria, activity and permission flag that the view binds to;
        /// it is created in InitialiseViewDataModel.
        /// </summary>
        private ConfigurationSettingsDataModel _configurationSettingsVDM;
        public ConfigurationSettingsDataModel ConfigurationSettingsVDM
        {
            get { return _configurationSettingsVDM; }
            set { _configurationSettingsVDM = value; }
        }
        #endregion Properties

        #region Constructor
        /// <summary>
        /// Starts with the settings list and the filter criteria disabled. It subscribes once to
        /// the criteria data, so the filter reacts to later edits of the criteria fields.
        /// </summary>
        public ConfigurationSettingsPresenter()
            : base()
        {
            try
            {
                ConfigurationSettingsVDM.ConfigurationSettingsList.Enabled = false;
                ConfigurationSettingsVDM.SelectedFilterCriteria.Enabled = false;
                // Subscribes to the criteria object that exists now; a criteria object assigned
                // later would not raise FilterCriteriaChanged.
                ConfigurationSettingsVDM.SelectedFilterCriteria.Data.PropertyChanged += new PropertyChangedEventHandler(FilterCriteriaChanged);
            }
            catch (Exception exc)
            {
                HandleException(exc);
            }
        }
        #endregion Constructor

        #region AccPresenter overrides

        #region Method InitialiseCommands
        /// <summary>
        /// Each command is registered with an execute handler and a can-execute handler. The filter
        /// command gets empty text, unlike the two resource-named commands.
        /// </summary>
        protected override void InitialiseCommands()
        {
            base.CommandDefinitions.AddCommand(
                ConfigurationSettingsCommandNames.ConfigurationSettings_CancelChanges.ToString(), 
                MyRes.Get("Command_Undo_Text"),
                typeof(ConfigurationSettingsPresenter),
                null,
                new ExecutedRoutedEventHandler(OnCancelChanges),
                new CanExecuteRoutedEventHandler(CancelChangesEnabler));
            base.CommandDefinitions.AddCommand(
                ConfigurationSettingsCommandNames.ConfigurationSettings_ApplyChanges.ToString(),
                MyRes.Get("Command_Apply_Text"),
                typeof(ConfigurationSettingsPresenter),
                null,
                new ExecutedRoutedEventHandler(OnApplyChanges),
                new CanExecuteRoutedEventHandler(ApplyChangesEnabler));
            base.CommandDefinitions.AddCommand(
                ConfigurationSettingsCommandNames.ConfigurationSettings_FilterAction.ToString(),
                String.Empty,
                typeof(ConfigurationSettingsPresenter),
                null,
                new ExecutedRoutedEventHandler(OnFilterAction),
                new CanExecuteRoutedEventHandler(FilterActionEnabler));
            // The base call runs after the three AddCommand calls.
            base.InitialiseCommands();
        }
        #endregion Method InitialiseCommands
 
        #region Method InitialiseViewDataModel
        /// <summary>
        /// Wraps the shared command definitions in the view's command object, so the bindings in
        /// the view reach the handlers registered in InitialiseCommands.
        /// </summary>
        protected override void InitialiseViewDataModel()
        {
            ConfigurationSettingsVDM = new ConfigurationSettingsDataModel();
            ConfigurationSettingsCommands scvCmds = new ConfigurationSettingsCommands(base.CommandDefinitions);
            ConfigurationSettingsVDM.ViewCommands = scvCmds;
        }
        #endregion Method InitialiseViewDataModel

        #region Method OnViewReady
        public override void OnViewReady(object sender)
        {
            // The base handler runs before any reload.
            base.OnViewReady(sender);
            // Only reset the data model if it hasn't already been affected by editing - otherwise we risk losing edited data.
            if (sender.GetType() == typeof(ConfigurationSettingsView) && ConfigurationSettingsVDM.CurrentActivity == ConfigurationSettingsViewActivity.View)
            {
                // The type test is an exact match, so a subclass of the view does not trigger a
                // reload; in Edit the user's unsaved values are kept.
                RefreshDataModel();
            }
        }
        #endregion Method OnViewReady

        #endregion AccPresenter overrides

        #region Private functions

        #region Method FilterReports
        /// <summary>
        /// Installs the filter on the grouped view that the settings list shows (the view's
        /// GroupedConfigurationSettings, not the collection's default view). Reassigning Filter makes
        /// WPF re-evaluate every item, so this also serves as a refresh after criteria or data change.
        /// </summary>
        private void FilterReports()
        {
            try
            {
                // Throws if the resource is missing or is not a CollectionViewSource; the
                // exception is handled below, so the list is left unfiltered.
                ICollectionView view = ((CollectionViewSource)CommandBindingElement.FindResource("GroupedConfigurationSettings")).View;
                if (view != null)
                    view.Filter = item => { return FilterCallback(item); };
            }
            catch (Exception exc)
            {
                HandleException(exc);
            }
        }
        #endregion Method FilterReports
        #region Method FilterCallback
        /// <summary>
        /// Items that are not settings, and items whose check throws, return false and are hidden.
        /// A setting is shown only when both its name and its visibility match the criteria.
        /// </summary>
        private bool FilterCallback(object item)
        {
            bool result = false;
            try
            {
                if (item is ConfigurationSettingEntity)
                {
                    ConfigurationSettingEntity rpt = (ConfigurationSettingEntity)item;
                    result = 
                        ConfigurationSettingsVDM.SelectedFilterCriteria.Data.Matches(rpt.Name) &&
                        ConfigurationSettingsVDM.SelectedFilterCriteria.Data.Matches(rpt.Visible);
                }
            }
            catch (Exception exc)
            {
                HandleException(exc);
            }
            return result;
        }
        #endregion Method FilterCallback

        #region Method FilterCriteriaChanged
        private void FilterCriteriaChanged(object sender, PropertyChangedEventArgs e)
        {
            try
            {
                // A change to OnlyVisible refilters even while the filter toggle is off, but
                // typing in SettingName refilters only when the filter is on. For example, editing
                // the name box with the filter off leaves the list as it is until the filter
                // command turns it on.
                if (e.PropertyName == "OnlyVisible" || (ConfigurationSettingsVDM.SelectedFilterCriteria.Enabled && e.PropertyName == "SettingName"))
                {
                    FilterReports();
                }
            }
            catch (Exception exc)
            {
                HandleException(exc);
            }
        }
        #endregion Method FilterCriteriaChanged

        #region Method ConfigurationSettingValueChanged
        /// <summary>
        /// Attached to every loaded setting in RefreshDataModel. Only the first Value change after
        /// a load switches View to Edit; later changes find Edit already set and do nothing.
        /// </summary>
        private void ConfigurationSettingValueChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "Value" && ConfigurationSettingsVDM.CurrentActivity == ConfigurationSettingsViewActivity.View)
            {
                ConfigurationSettingsVDM.CurrentActivity = ConfigurationSettingsViewActivity.Edit;
            }
        }
        #endregion Method ConfigurationSettingValueChanged

        #endregion Private functions
    }
    #endregion ConfigurationSettingsPresenter
}
