/*
 * Exposes the cancel and apply commands of the department attributes editor. Each is resolved
 * through the base class's GetCommand by its enum member's name.
 */
using System.Windows.Input;

using Accelerator.Client.Common;

namespace Accelerator.Modules.ConfigurationModule
{
	public class 
DepartmentAttributesCommands : AccCommandBase
	{
		public 
DepartmentAttributesCommands(AccCommandDefinitions commandDefinitions)
			: base(commandDefinitions)
		{
		}

		public RoutedUICommand CancelChanges
		{
			get { return GetCommand(DepartmentAttributesCommandNames.DepartmentAttributes_CancelChanges.ToString()); }
		}

		public RoutedUICommand ApplyChanges
		{
			get { return GetCommand(DepartmentAttributesCommandNames.DepartmentAttributes_ApplyChanges.ToString()); }
		}
	}
}
