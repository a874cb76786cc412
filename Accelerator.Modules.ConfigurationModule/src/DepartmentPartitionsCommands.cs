/*
 * Exposes the department partition commands: cancel and apply for the whole editor, add and delete
 * for partitions, and add and remove for the departments inside a partition. Each property calls
 * the base class's GetCommand with the matching enum member's name.
 */
using System.Windows.Input;

using Accelerator.Client.Common;

namespace Accelerator.Modules.ConfigurationModule
{
	public class 
DepartmentPartitionsCommands : AccCommandBase
	{
		public 
DepartmentPartitionsCommands(AccCommandDefinitions commandDefinitions)
			: base(commandDefinitions)
		{
		}

		public RoutedUICommand CancelChanges
		{
			get { return GetCommand(DepartmentPartitionsCommandNames.DepartmentPartitions_CancelChanges.ToString()); }
		}

		public RoutedUICommand ApplyChanges
		{
			get { return GetCommand(DepartmentPartitionsCommandNames.DepartmentPartitions_ApplyChanges.ToString()); }
		}

		/// <summary>
		/// These four members use the singular DepartmentPartition_ enum prefix, unlike the cancel
		/// and apply members above.
		/// </summary>
		public RoutedUICommand Add
		{
			get { return GetCommand(DepartmentPartitionsCommandNames.DepartmentPartition_Add.ToString()); }
		}

		public RoutedUICommand Delete
		{
			get { return GetCommand(DepartmentPartitionsCommandNames.DepartmentPartition_Delete.ToString()); }
		}

		public RoutedUICommand AddDepartment
		{
			get { return GetCommand(DepartmentPartitionsCommandNames.DepartmentPartition_AddDepartment.ToString()); }
		}

		public RoutedUICommand RemoveDepartment
		{
			get { return GetCommand(DepartmentPartitionsCommandNames.DepartmentPartition_RemoveDepartment.ToString()); }
		}
	}
}
