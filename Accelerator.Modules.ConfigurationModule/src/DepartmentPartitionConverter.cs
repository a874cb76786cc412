using System;
using System.Windows.Data;

namespace Accelerator.Modules.ConfigurationModule
{
    public class DepartmentPartitionConverter : IValueConverter
    {
        #region IValueConverter Members
        /// <summary>
        /// With both a value and a parameter, IsReadOnly yields the value and IsEnabled its inverse,
        /// so a set store is read-only and disabled; other parameters and null inputs return the
        /// value unchanged.
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Don't do anything if there is no value or parameter
            if (value != null && parameter != null)
            {
                // The cast throws if a non-bool value arrives together with a parameter.
                bool storeset = ((bool)(value));

                string param = ((string)(parameter));

                // The parameter name is compared case-insensitively.
                if (String.Compare(param, "IsReadOnly", true) == 0)
                {
                    return storeset;
                }
                else if (String.Compare(param, "IsEnabled", true) == 0)
                {
                    return !storeset;
                }
            }
            return value;
        }
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Only one-way bindings are supported.
            throw new NotSupportedException();
        }
        #endregion IValueConverter Members
    }
}
