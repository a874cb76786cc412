/*
 * Maps an activity enum value to a boolean for XAML bindings. It returns true when a
 * role-assignment or roles activity is Edit or Create, and false for any other value, including
 * null and any other type. It converts one way only.
 */
using System;
using Accelerator.Modules.RolesModule.Views.RoleAssignment;
using Accelerator.Modules.RolesModule.Views.Roles;
using System.Windows.Data;
using System.Globalization;

namespace Accelerator.Modules.RolesModule
{
    public class IsObjectEditableConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // The two activity enums are separate types, so each gets its own check; a value
            // matching neither falls through to false.
            if (value is RoleAssignmentActivity)
            {
                RoleAssignmentActivity a = (RoleAssignmentActivity)(value ?? RoleAssignmentActivity.View);
                if (a == RoleAssignmentActivity.Edit || a == RoleAssignmentActivity.Create)
                    return true;
            }
            if (value is RolesActivity)
            {
                RolesActivity a = (RolesActivity)(value ?? RolesActivity.View);
                if (a == RolesActivity.Edit || a == RolesActivity.Create)
                    return true;
            }
            return false;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }

}
