/*
 * Supplies the cancel, apply and filter commands of the configuration settings view. Each property
 * is fetched from the base class's GetCommand by the matching enum member's name every time it is
 * read.
 */
using System.Windows.Input;

using Accelerator.Client.Common;

namespace Accelerator.Modules.ConfigurationModule
{
	public class 
ConfigurationSettingsCommands : AccCommandBase
	{
		public 
ConfigurationSettingsCommands(AccCommandDefinitions commandDefinitions)
			: base(commandDefinitions)
		{
		}

		public RoutedUICommand CancelChanges
		{
			get { return GetCommand(ConfigurationSettingsCommandNames.ConfigurationSettings_CancelChanges.ToString()); }
		}

		public RoutedUICommand ApplyChanges
		{
			get { return GetCommand(ConfigurationSettingsCommandNames.ConfigurationSettings_ApplyChanges.ToString()); }
		}

		public RoutedUICommand FilterAction
		{
			get { return GetCommand(ConfigurationSettingsCommandNames.ConfigurationSettings_FilterAction.ToString()); }
		}
	}
}
