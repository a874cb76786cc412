using System;
using System.Windows.Data;
using System.Windows.Controls;
using System.Windows;

namespace Accelerator.Client.Common.Controls
{
    /// <summary>
    /// One-way converter: null, empty or non-string input becomes null, and other text is trimmed,
    /// e.g. " ab " gives "ab".
    /// </summary>
    public class NullIfEmptyString : IValueConverter
    {
        #region IValueConverter Members

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            //if an empty string, return null so that the target property is left null
            //otherwise return the stripped string
            string sValue = value as string;
            if (string.IsNullOrEmpty(sValue))
                return null;
            else
                return sValue.Trim();
        }

        /// <summary>
        /// Only usable in OneWay bindings; a TwoWay binding reaching this throws.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        #endregion
    }
}
