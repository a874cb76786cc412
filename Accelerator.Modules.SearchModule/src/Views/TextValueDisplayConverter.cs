/*
 * Formats a custom attribute row's default value for display by parsing it with
 * CustomAttributeValidator. Through ref arguments, the validator reports whether it found a single
 * value or a range and whether the value is negative. Converting back throws.
 */
using System;
using System.Data;
using System.Globalization;
using System.Windows;
using System.Windows.Data;
using ALRIDEX.Accelerator.Common;
using ALRIDEX.Accelerator.Interfaces;
using ALRIDEX.Accelerator.Search;

namespace Accelerator.Modules.SearchModule.Views
{
    /// <summary>
    /// Shows the default of a radio button or single-line custom attribute as text. Any other input or
    /// attribute type yields null.
    /// </summary>
    [ValueConversion(typeof(DataRowView), typeof(string))]
    public class TextValueDisplayConverter : IValueConverter
    {
        #region IValueConverter Members

        public object Convert(object value, Type targetType,
          object parameter, CultureInfo culture)
        {
            if (!(value is DataRowView) || targetType != typeof (string)) return null;

            DataRowView rowView = (DataRowView) value;
            CustomAttributeDS.CustomAttributeRow row = (CustomAttributeDS.CustomAttributeRow) rowView.Row;
            SearchCustomAttributeType type = (SearchCustomAttributeType) row.Type;
            if (type != SearchCustomAttributeType.RadioButton && type != SearchCustomAttributeType.SingleLineText)
                return null;

            bool negativeRange = false;
            Object minValue = null;
            Object maxValue = null;
            // Empty defaults and defaults that IsEmptyInQuotes accepts skip parsing and end as
            // null.
            if (!String.IsNullOrEmpty(row.DefaultValue) && !CustomAttributeValidator.IsEmptyInQuotes(row.DefaultValue))
            {
                // ParseAttributeValue fills negativeRange, minValue and maxValue. A result of 1
                // shows minValue alone, 2 shows a minValue - maxValue range, and any other result
                // falls through to null.
                int result = CustomAttributeValidator.ParseAttributeValue(row.DataType, row.DefaultValue,
                    ref negativeRange, ref minValue, ref maxValue);
                if (result == 1)
                {
                    // For example, a minValue of 5 shows as 5, or as -5 when negativeRange is set.
                    return String.Format("{0}{1}", negativeRange ? "-" : "", minValue);
                }
                if (result == 2)
                {
                    // For example, negativeRange set with a minValue of 5 and a maxValue of 10
                    // gives -5 - 10, because the minus is prefixed only once, before the whole
                    // text.
                    return String.Format("{0}{1} - {2}", negativeRange ? "-" : "", minValue, maxValue);
                }
            }
            return null;

        }

        public object ConvertBack(object value, Type targetType,
           object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }

        #endregion
    }
}
