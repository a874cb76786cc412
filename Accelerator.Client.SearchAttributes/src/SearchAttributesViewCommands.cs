/*
 * Exposes the six routed UI commands of the search attributes view as read-only properties. Each
 * command is looked up by name through the command definitions handed to the base class.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Accelerator.Client.Common;
using ALRIDEX.Accelerator.Security;

namespace Accelerator.Client.SearchAttributes
{
	public class SearchAttributesViewCommands : AccCommandBase
	{
		public SearchAttributesViewCommands(AccCommandDefinitions commandDefinitions)
			: base(commandDefinitions)
		{
		}

		public RoutedUICommand New
		{
			// Each getter converts the matching SearchAttributesViewCommandNames member to a
			// string and passes that text to GetCommand. The command is therefore found by that
			// text key, and the property name and key can differ, as with New and
			// SearchAttributesView_Create.
			get { return GetCommand(SearchAttributesViewCommandNames.SearchAttributesView_Create.ToString()); }
		}
		public RoutedUICommand Delete
		{
			get { return GetCommand(SearchAttributesViewCommandNames.SearchAttributesView_Delete.ToString()); }
		}
		public RoutedUICommand Save
		{
			get { return GetCommand(SearchAttributesViewCommandNames.SearchAttributesView_Save.ToString()); }
		}
		public RoutedUICommand Cancel
		{
			get { return GetCommand(SearchAttributesViewCommandNames.SearchAttributesView_Cancel.ToString()); }
		}
		public RoutedUICommand NewValue
		{
			get { return GetCommand(SearchAttributesViewCommandNames.SearchAttributesView_NewValue.ToString()); }
		}
		public RoutedUICommand DeleteValue
		{
			get { return GetCommand(SearchAttributesViewCommandNames.SearchAttributesView_DeleteValue.ToString()); }
		}
	}
}
