/*
 * Names the two view commands and exposes them as properties for the view to bind to. Each
 * property looks up its command by the enum member's string in the definitions the presenter
 * registered.
 */
using System.Windows.Input;
using Accelerator.Client.Common;

namespace Accelerator.Modules.DepartmentUsersModule
{
    public enum DepartmentUsersViewCommandNames
    {
        DepartmentUsersView_AddDepartmentUser,
        DepartmentUsersView_RemoveDepartmentUser
    }

    public class DepartmentUsersViewCommands : AccCommandBase
    {
        public DepartmentUsersViewCommands(AccCommandDefinitions commandDefinitions) :base(commandDefinitions)
        { }

        public RoutedUICommand AddDepartmentUser
        {
            get { return GetCommand(DepartmentUsersViewCommandNames.DepartmentUsersView_AddDepartmentUser.ToString()); }
        }

        public RoutedUICommand RemoveDepartmentUser
        {
            get { return GetCommand(DepartmentUsersViewCommandNames.DepartmentUsersView_RemoveDepartmentUser.ToString()); }
        }
    }
}
