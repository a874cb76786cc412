/*
 * Turns a tree item's nesting level into a left margin of 19 units per level; for example, level 3
 * gives a left margin of 57. The conversion works one way only.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;

namespace Accelerator.Client.Review
{
    #region LevelToIndentConverter Class
    public class LevelToIndentConverter : IValueConverter
    {
        const double c_IndentSize = 19;

        public object Convert(object o, Type type, object parameter, CultureInfo culture)
        {
            // The value must be a boxed int; any other type throws at the unboxing cast.
            return new Thickness((int)o * c_IndentSize, 0, 0, 0);
        }

        public object ConvertBack(object o, Type type, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }

    }
    #endregion
}
