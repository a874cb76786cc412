/*
 * Exposes the marking module's routed UI commands as read-only properties. Each property gets its
 * command from the base class's GetCommand, keyed by the name of a MarkingCommandNames member,
 * using the command definitions passed to the constructor.
 */
using System.Windows.Input;
using Accelerator.Client.Common;
using ALRIDEX.Accelerator.Messages;


namespace Accelerator.Modules.MarkingModule
{
	/// <summary>
	/// Commands for the Marking module
	/// </summary>
	public class MarkingCommands : AccCommandBase
	{
		public MarkingCommands(AccCommandDefinitions commandDefinitions)
			: base(commandDefinitions)
		{
		}


		public RoutedUICommand NewMarking
		{
			// The key is the enum member's name text from ToString, so renaming a
			// MarkingCommandNames member changes which definition this property finds.
			get { return GetCommand(MarkingCommandNames.Marking_NewMarking.ToString()); }
		}

		public RoutedUICommand AddMarking
		{
			get { return GetCommand(MarkingCommandNames.Marking_AddMarking.ToString()); }
		}

		public RoutedUICommand CopyMarking
		{
			get { return GetCommand(MarkingCommandNames.Marking_CopyMarking.ToString()); }
		}

		public RoutedUICommand RemoveMarking
		{
			get { return GetCommand(MarkingCommandNames.Marking_RemoveMarking.ToString()); }
		}

		public RoutedUICommand NewMarkingGroup
		{
			get { return GetCommand(MarkingCommandNames.Marking_NewMarkingGroup.ToString()); }
		}

		public RoutedUICommand DeleteMarkingGroup
		{
			get { return GetCommand(MarkingCommandNames.Marking_DeleteMarkingGroup.ToString()); }
		}

		public RoutedUICommand CancelChanges
		{
			get { return GetCommand(MarkingCommandNames.Marking_CancelChanges.ToString()); }
		}

		public RoutedUICommand ApplyChanges
		{
			get { return GetCommand(MarkingCommandNames.Marking_ApplyChanges.ToString()); }
		}
	}
}
