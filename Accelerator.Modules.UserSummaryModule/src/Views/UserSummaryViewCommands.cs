/*
 * Exposes the six routed UI commands of the user summary view by name. Each command is looked up
 * from the command definitions passed to the base class.
 */
using Accelerator.Modules.UserSummaryModule.Views;
using Accelerator.Client.Common;
using System.Windows.Input;

namespace Accelerator.Modules.UserSummaryModule.Views
{
	//=====================================================
	public class UserSummaryViewCommands
		: AccCommandBase
	{

		public UserSummaryViewCommands(AccCommandDefinitions commandDefinitions)
			: base(commandDefinitions)
		{

		}

		public RoutedUICommand AssignDelegate
		{
			// The lookup key is the enum member's name as text, so renaming a
			// UserSummaryViewCommandNames member changes which definition is found.
			get { return GetCommand(UserSummaryViewCommandNames.UserSummaryView_AssignDelegate.ToString()); }
		}
		public RoutedUICommand MakeUserADelegate
		{
			get { return GetCommand(UserSummaryViewCommandNames.UserSummaryView_MakeUserADelegate.ToString()); }
		}
		public RoutedUICommand AssignDepartmentsToReview
		{
			get { return GetCommand(UserSummaryViewCommandNames.UserSummaryView_AssignDepartmentsToReview.ToString()); }
		}
		public RoutedUICommand AssignExceptionsToReview
		{
			get { return GetCommand(UserSummaryViewCommandNames.UserSummaryView_AssignExceptionsToReview.ToString()); }
		}
		public RoutedUICommand AssignDepartmentsToSupervise
		{
			get { return GetCommand(UserSummaryViewCommandNames.UserSummaryView_AssignDepartmentsToSupervise.ToString()); }
		}
		public RoutedUICommand Remove
		{
			get { return GetCommand(UserSummaryViewCommandNames.UserSummaryView_Remove.ToString()); }
		}
	}     
}
