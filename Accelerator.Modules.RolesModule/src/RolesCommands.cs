/*
 * Exposes the roles screen's commands as typed properties, each fetched from the base class by the
 * name of its RolesCommandNames member. No command is built here; every lookup depends on the
 * command definitions handed to the constructor.
 */
using Accelerator.Client.Common;
using System.Windows.Input;

namespace Accelerator.Modules.RolesModule
{
    public class RolesCommands : AccCommandBase
    {
        /// <summary>
        /// The definitions go straight to the base class, and every property getter reads from it.
        /// </summary>
        public RolesCommands(AccCommandDefinitions commandDefinitions)
            : base(commandDefinitions)
        {
        }

        public RoutedUICommand NewRole
        {
            get { return this.GetCommand(RolesCommandNames.Roles_NewRole.ToString()); }
        }

        public RoutedUICommand DeleteRole
        {
            get { return this.GetCommand(RolesCommandNames.Roles_DeleteRole.ToString()); }
        }

        public RoutedUICommand ChangeRoleScope
        {
            get { return this.GetCommand(RolesCommandNames.Roles_ChangeRoleScope.ToString()); }
        }

        public RoutedUICommand CancelChanges
        {
            get { return this.GetCommand(RolesCommandNames.Roles_CancelChanges.ToString()); }
        }

        public RoutedUICommand SaveChanges
        {
            get { return this.GetCommand(RolesCommandNames.Roles_SaveChanges.ToString()); }
        }

        public RoutedUICommand FilterRoles
        {
            get { return this.GetCommand(RolesCommandNames.Roles_FilterRoles.ToString()); }
        }
    }
}
