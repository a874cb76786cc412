/*
 * Exposes the import commands, one to import data and one to load the log. Each is obtained from
 * the base class's GetCommand using its enum member's name.
 */
using System.Windows.Input;

using Accelerator.Client.Common;

namespace Accelerator.Modules.ConfigurationModule
{
	public class 
ImportConfigurationCommands : AccCommandBase
	{
		public 
ImportConfigurationCommands(AccCommandDefinitions commandDefinitions)
			: base(commandDefinitions)
		{
		}

		public RoutedUICommand ImportData
		{
			get { return GetCommand(ImportConfigurationCommandNames.ImportConfiguration_ImportData.ToString()); }
		}

		public RoutedUICommand LoadLog
		{
			get { return GetCommand(ImportConfigurationCommandNames.ImportConfiguration_LoadLog.ToString()); }
		}
	}
}
