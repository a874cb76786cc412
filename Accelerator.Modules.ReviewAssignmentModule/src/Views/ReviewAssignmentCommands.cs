/*
 * Exposes the review-assignment commands as routed UI commands resolved by the shared command
 * base. Each property asks GetCommand for the command keyed by a ReviewAssignmentCommandNames
 * member's name as text. Renaming an enum member therefore changes the key looked up. The commands
 * are fetched on each read rather than cached here.
 */
using System.Windows.Input;
using Accelerator.Client.Common;

namespace Accelerator.Modules.ReviewAssignmentModule.Views
{
    public class ReviewAssignmentCommands : AccCommandBase
    {
        public ReviewAssignmentCommands(AccCommandDefinitions commandDefinitions)
            : base(commandDefinitions)
        {
        }

        public RoutedUICommand AutoAssign
        {
            get
            {
                // ToString on the enum member yields its identifier, for example
                // "ReviewAssignment_AutoAssign", which is the lookup key.
                return GetCommand(ReviewAssignmentCommandNames.ReviewAssignment_AutoAssign.ToString());
            }
        }

        public RoutedUICommand BalanceWork
        {
            get
            {
                return GetCommand(ReviewAssignmentCommandNames.ReviewAssignment_BalanceWork.ToString());
            }
        }

        public RoutedUICommand RemoveAssignment
        {
            get
            {
                return GetCommand(ReviewAssignmentCommandNames.ReviewAssignment_RemoveAssignment.ToString());
            }
        }

        public RoutedUICommand ApplyChanges
        {
            get
            {
                return GetCommand(ReviewAssignmentCommandNames.ReviewAssignment_ApplyChanges.ToString());
            }
        }

        public RoutedUICommand CancelChanges
        {
            get
            {
                return GetCommand(ReviewAssignmentCommandNames.ReviewAssignment_CancelChanges.ToString());
            }
        }
    }
}
