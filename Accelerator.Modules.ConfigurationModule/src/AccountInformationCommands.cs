/*
 * Exposes the account information commands (new, delete, cancel, apply) as RoutedUICommand
 * properties for binding. Each getter asks the base class's GetCommand for the command named after
 * the matching enum member, converted with ToString, and it does so on every read of the property.
 */
using System.Windows.Input;

using Accelerator.Client.Common;

namespace Accelerator.Modules.ConfigurationModule
{
	public class 
AccountInformationCommands : AccCommandBase
	{
		public 
AccountInformationCommands(AccCommandDefinitions commandDefinitions)
			: base(commandDefinitions)
		{
		}

		public RoutedUICommand NewAccountInformation
		{
			get { return GetCommand(AccountInformationCommandNames.AccountInformation_NewAccountInformation.ToString()); }
		}

		public RoutedUICommand DeleteAccountInformation
		{
			get { return GetCommand(AccountInformationCommandNames.AccountInformation_DeleteAccountInformation.ToString()); }
		}

		public RoutedUICommand CancelChanges
		{
			get { return GetCommand(AccountInformationCommandNames.AccountInformation_CancelChanges.ToString()); }
		}

		public RoutedUICommand ApplyChanges
		{
			get { return GetCommand(AccountInformationCommandNames.AccountInformation_ApplyChanges.ToString()); }
		}
	}
}
