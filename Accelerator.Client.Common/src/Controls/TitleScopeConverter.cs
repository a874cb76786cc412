/*
 * Joins a title and a scope from a multi-binding into one display string such as "Orders - Draft",
 * falling back to the title alone when the scope is null or empty.
 */
using System;
using System.Windows.Data;
using System.Globalization;

namespace Accelerator.Client.Common.Controls
{
    public class TitleScopeConverter : IMultiValueConverter
    {
        #region IMultiValueConverter Members

        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            if (values.Length != 2)
            {
                throw new ArgumentException(string.Format("TitleScopeConverter Passed {0} Parameters",
                                                          values.Length));
            }
            // Non-string values become null through the as cast, so a null title with scope
            // "Draft" yields " - Draft".
            string title = values[0] as string;
            string scope = values[1] as string;

            if (string.IsNullOrEmpty(scope))
            {
                return title;
            }
            return string.Format("{0} - {1}", title, scope);
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            return null;
        }

        #endregion
    }
}
