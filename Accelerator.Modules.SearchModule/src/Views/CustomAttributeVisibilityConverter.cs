/*
 * One-way WPF converter that decides whether a custom attribute row is shown. Single-line text and
 * radio button attributes collapse when their default value is empty or only empty quotes, and
 * every other row stays visible. Converting back throws.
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
#region Converters
    //******************************************************
    //*
    //*  Converters
    //*
    //******************************************************

    [ValueConversion(typeof(DataRowView), typeof(Visibility))]
    public class CustomAttributeVisibilityConverter : IValueConverter
    {
        #region IValueConverter Members

        public object Convert(object value, Type targetType,
           object parameter, CultureInfo culture)
        {
            // Any value other than a data row view, or a binding that does not target Visibility,
            // falls back to Visible, so this path never hides content.
            if (!(value is DataRowView) || targetType != typeof(Visibility)) return Visibility.Visible;

            DataRowView rowView = (DataRowView)value;
            // The underlying row must be a custom attribute row; a row view over another table
            // type makes this cast throw.
            CustomAttributeDS.CustomAttributeRow row = (CustomAttributeDS.CustomAttributeRow)rowView.Row;
            SearchCustomAttributeType type = (SearchCustomAttributeType)row.Type;
            // Only radio button and single-line attributes can be hidden; every other type is always
            // shown.
            if (type != SearchCustomAttributeType.SingleLineText && type != SearchCustomAttributeType.RadioButton)
                return Visibility.Visible;

            // Either test marks the default as empty. For example, a single-line text row with a
            // null or empty default collapses.
            bool valueIsEmpty = String.IsNullOrEmpty(row.DefaultValue) || CustomAttributeValidator.IsEmptyInQuotes(row.DefaultValue);
            return valueIsEmpty ? Visibility.Collapsed : Visibility.Visible;
        }

        public object ConvertBack(object value, Type targetType,
           object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }



#endregion
    }
#endregion
}
