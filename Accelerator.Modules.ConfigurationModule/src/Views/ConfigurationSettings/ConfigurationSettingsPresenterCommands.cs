/*
 * Command handlers for the configuration settings screen. Undo reloads the settings from the
 * configuration service, and Apply shows the restart notice, saves the whole list and reloads it,
 * so both return the screen to View. Apply and Undo are allowed only when the user may modify
 * system configuration and the model is in Edit. The filter command toggles the criteria on or off
 * and reapplies the view filter.
 */
using System;
using System.Windows;
using System.Windows.Input;
using Accelerator.Client.Common;
using ALRIDEX.Accelerator.Interfaces;
using Accelerator.Client.MiddleTierAccess;
using ALRIDEX.Accelerator.Security;

namespace Accelerator.Modules.ConfigurationModule.Views.ConfigurationSettings
{
    public partial class ConfigurationSettingsPresenter : AccPresenter
    {
        #region OnCancelChanges
        /// <summary>
        /// Discards edits by reloading every setting from the service, which also resets the
        /// activity to View.
        /// </summary>
        public void OnCancelChanges(object sender, ExecutedRoutedEventArgs e)
        {
            try
            {
                RefreshDataModel();
            }
            catch (Exception exc)
            {
                HandleException(exc);
            }
        }
        #endregion OnCancelChanges

        #region CancelChangesEnabler
        public void CancelChangesEnabler(object sender, CanExecuteRoutedEventArgs e)
        {
            // True only after a Value change has put the model in Edit and only for users with
            // modify permission.
            e.CanExecute = ConfigurationSettingsVDM.CanModify.Data && ConfigurationSettingsVDM.CurrentActivity == ConfigurationSettingsViewActivity.Edit;
        }
        #endregion CancelChangesEnabler

        #region OnApplyChanges
        public void OnApplyChanges(object sender, ExecutedRoutedEventArgs e)
        {
            try
            {
                // Must come before the refresh, because it compares each setting's Value with its
                // SavedValue, and the reload replaces the entities with fresh ones.
                DisplayRestartRequiredMessage();
                // Sends the whole list, both changed and unchanged settings.
                ConfigurationService.UpdateConfigurationSettings(ConfigurationSettingsVDM.ConfigurationSettingsList.Data);
                RefreshDataModel();
            }
            catch (Exception exc)
            {
                HandleException(exc);
            }
            
        }
        #endregion OnApplyChanges

        #region ApplyChangesEnabler
        public void ApplyChangesEnabler(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = ConfigurationSettingsVDM.CanModify.Data && ConfigurationSettingsVDM.CurrentActivity == ConfigurationSettingsViewActivity.Edit;
        }
        #endregion ApplyChangesEnabler

        #region OnFilterAction
        public void OnFilterAction(object sender, ExecutedRoutedEventArgs e)
        {
            try
            {
                // Turning the filter off clears the criteria before refiltering, so all rows come
                // back. Turning it on with every field empty does nothing, and the filter stays
                // off.
                bool wasOn = ConfigurationSettingsVDM.SelectedFilterCriteria.Enabled;
                if (wasOn)
                {
                    // Was on, so user is requesting to turn it off. Make sure the fields are cleared first.
                    ConfigurationSettingsVDM.SelectedFilterCriteria.Enabled = false;
                    ConfigurationSettingsVDM.SelectedFilterCriteria.Data.Clear();
                    FilterReports();
                }
                else
                {
                    // Was off, so user is requesting to turn it on. Only worry about whether the fields are all empty.
                    if (!ConfigurationSettingsVDM.SelectedFilterCriteria.Data.IsEmpty)
                    {
                        ConfigurationSettingsVDM.SelectedFilterCriteria.Enabled = true;  
                        FilterReports();
                    }
                }
            }
            catch (Exception exc)
            {
                HandleException(exc);
            }
        }
        #endregion OnFilterAction

        #region FilterActionEnabler
        public void FilterActionEnabler(object sender, CanExecuteRoutedEventArgs e)
        {
            // The toggle is always available, whatever the activity or permission.
            e.CanExecute = true;
        }
        #endregion FilterActionEnabler
    }
}
