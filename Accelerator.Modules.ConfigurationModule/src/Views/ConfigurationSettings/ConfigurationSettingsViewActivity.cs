/*
 * Lists the two modes for configuration settings: viewing or editing.
 */
namespace Accelerator.Modules.ConfigurationModule.Views.ConfigurationSettings {
	public enum ConfigurationSettingsViewActivity {
		View,
		Edit
	}
}
