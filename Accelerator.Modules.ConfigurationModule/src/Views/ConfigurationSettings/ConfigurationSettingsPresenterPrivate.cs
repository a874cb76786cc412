/*
 * Helpers that reload the settings and build the restart notice shown on Apply. RefreshDataModel
 * fetches the global settings, refills one shared collection, hooks each entity's change event and
 * reapplies the filter. DisplayRestartRequiredMessage reads the RestartRequired flags of the
 * changed settings to list the services that need a restart.
 */
using System;
using System.Collections.ObjectModel;
using Accelerator.Client.Common;
using ALRIDEX.Accelerator.Interfaces;
using Accelerator.Client.MiddleTierAccess;
using ALRIDEX.Accelerator.Security;

namespace Accelerator.Modules.ConfigurationModule.Views.ConfigurationSettings
{
    public partial class ConfigurationSettingsPresenter : AccPresenter
    {
        #region RefreshDataModel
        private void RefreshDataModel()
        {
            // Resetting to View disables Apply and Undo until the next Value edit.
            ConfigurationSettingsVDM.CurrentActivity = ConfigurationSettingsViewActivity.View;
            // The permission is read again on every reload, not cached from construction.
            ConfigurationSettingsVDM.CanModify.Data = PermissionsBase.CanModifySystemConfiguration();
            // The collection is created once and then cleared and refilled, so the list's view
            // and its filter stay tied to the same instance.
            if (ConfigurationSettingsVDM.ConfigurationSettingsList.Data == null)
            {
                ConfigurationSettingsVDM.ConfigurationSettingsList.Data = new ObservableCollection<ConfigurationSettingEntity>();
            }
            // Entities from an earlier load are removed here; their change handlers stay attached,
            // but those entities are no longer in the list.
            ConfigurationSettingsVDM.ConfigurationSettingsList.Data.Clear();
            foreach (ConfigurationSettingEntity cse in ConfigurationService.GetConfigurationSettingsFull(-1, ScopeEnum.Global, false))
            {
                ConfigurationSettingsVDM.ConfigurationSettingsList.Data.Add(cse);
                // The handler is attached after the Add, so the insert itself does not move the
                // model into Edit.
                cse.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(ConfigurationSettingValueChanged);
            }
            // Reapplies the filter, so reloaded rows obey the current criteria.
            FilterReports();
        }
        #endregion RefreshDataModel
      
        #region Method DisplayRestartRequiredMessage
        /// <summary>
        /// Collects the RestartRequired flags of every changed setting and lists one line per
        /// affected service. Example: one changed setting flagged ATM and another flagged
        /// ATM|AnalyticCases give modifiedValues = ATM|AnalyticCases, which produces two lines.
        /// </summary>
        private void DisplayRestartRequiredMessage()
        {
            if (ConfigurationSettingsVDM.ConfigurationSettingsList != null)
            {
                string message = String.Empty;
                RestartRequiredEnum modifiedValues = RestartRequiredEnum.None;
                foreach (ConfigurationSettingEntity cse in ConfigurationSettingsVDM.ConfigurationSettingsList.Data)
                {
                    // Only settings whose current value differs from the last saved value add
                    // their flags.
                    if (cse.Value != cse.SavedValue)
                        modifiedValues |= (RestartRequiredEnum)cse.RestartRequired;
                }
                // Each defined enum value is tested against the combined flags, and None is
                // skipped. The Contains check keeps a service's line from appearing twice.
                foreach (RestartRequiredEnum value in Enum.GetValues(typeof(RestartRequiredEnum)))
                {
                    if ((value != RestartRequiredEnum.None) && ((value & modifiedValues) > 0))
                    {
                        switch (value)
                        {
                            case RestartRequiredEnum.AS:
                                if (!message.Contains(MyRes.Get("View_AppType_Remoting_Text")))
                                    message = message + MyRes.Get("View_AppType_Remoting_Text") + "\r\n";
                                break;
                            case RestartRequiredEnum.ATM:
                                if (!message.Contains(MyRes.Get("View_AppType_CustomerBackgroundTasks_Text")))
                                    message = message + MyRes.Get("View_AppType_CustomerBackgroundTasks_Text") + "\r\n";
                                break;
                            case RestartRequiredEnum.JournalConnector:
                                if (!message.Contains(MyRes.Get("View_AppType_JournalConnector_Text")))
                                    message = message + MyRes.Get("View_AppType_JournalConnector_Text") + "\r\n";
                                break;
                            case RestartRequiredEnum.ServiceManager:
                                if (!message.Contains(MyRes.Get("View_AppType_ProcessManager_Text")))
                                    message = message + MyRes.Get("View_AppType_ProcessManager_Text") + "\r\n";
                                break;
                            case RestartRequiredEnum.WebApp:
                                if (!message.Contains(MyRes.Get("View_AppType_WebApplication_Text")))
                                    message = message + MyRes.Get("View_AppType_WebApplication_Text") + "\r\n";
                                break;
                            case RestartRequiredEnum.AnalyticCases:
                                if (!message.Contains(MyRes.Get("View_AppType_AnalyticCases_Text")))
                                    message = message + MyRes.Get("View_AppType_AnalyticCases_Text") + "\r\n";
                                break;
                        }
                    }
                }
                // Settings whose flag is None add nothing, so a change made only to such settings
                // shows no dialog; for example, one changed setting flagged AS gives a single line
                // with the remoting text.
                if (modifiedValues != RestartRequiredEnum.None)
                {
                    this.CommonDialogView.ShowDialog(MyRes.Get("View_SystemConfiguration_Text"),
                        MyRes.Get("View_RestartRequired_Text") + "\r\n\r\n" + message, String.Empty, String.Empty, true,
                        Client.Common.Interface.AccCustomDialogIcon.Information);
                }
            }
        }
        #endregion Method DisplayRestartRequiredMessage

    }
}
