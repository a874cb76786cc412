/*
 * Base for converters that only convert source to target: subclasses supply Convert, and
 * ConvertBack always returns null.
 */
using System;
using System.Windows.Data;
using System.Globalization;

namespace Accelerator.Client.Common
{
    public abstract class OneWayConverter : IValueConverter
    {
        public abstract object Convert(object value, Type targetType, object parameter, CultureInfo culture);

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) { return null; }
    }
}
