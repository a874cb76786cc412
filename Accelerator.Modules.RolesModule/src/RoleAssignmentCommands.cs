/*
 * Exposes the role-assignment screen's commands as typed properties: adding or removing users and
 * roles, cancelling, saving and sending an email invite. Each getter asks the base class for the
 * RoutedUICommand registered under the name of the matching RoleAssignmentCommandNames member. The
 * definitions passed to the constructor must therefore contain those names.
 */
using Accelerator.Client.Common;
using System.Windows.Input;

namespace Accelerator.Modules.RolesModule
{
    public class RoleAssignmentCommands : AccCommandBase
    {
        public RoleAssignmentCommands(AccCommandDefinitions commandDefinitions)
            : base(commandDefinitions)
        {
        }

        public RoutedUICommand AddUser
        {
            // The key is the enum member's name from ToString, so renaming an enum member changes
            // which command is looked up.
            get { return this.GetCommand(RoleAssignmentCommandNames.RoleAssignment_AddUser.ToString()); }
        }

        public RoutedUICommand RemoveUser
        {
            get { return this.GetCommand(RoleAssignmentCommandNames.RoleAssignment_RemoveUser.ToString()); }
        }

        public RoutedUICommand AddRole
        {
            get { return this.GetCommand(RoleAssignmentCommandNames.RoleAssignment_AddRole.ToString()); }
        }

        public RoutedUICommand RemoveRole
        {
            get { return this.GetCommand(RoleAssignmentCommandNames.RoleAssignment_RemoveRole.ToString()); }
        }

        public RoutedUICommand CancelChanges
        {
            get { return this.GetCommand(RoleAssignmentCommandNames.RoleAssignment_CancelChanges.ToString()); }
        }

        public RoutedUICommand SaveChanges
        {
            get { return this.GetCommand(RoleAssignmentCommandNames.RoleAssignment_SaveChanges.ToString()); }
        }

        public RoutedUICommand SendEmailInvite
        {
            get { return this.GetCommand(RoleAssignmentCommandNames.RoleAssignment_SendEmailInvite.ToString()); }
        }
    }
}
