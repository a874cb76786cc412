/*
 * One-way WPF binding converter that replaces either of the two free-form attribute names with a
 * localized display label and passes every other value through unchanged; converting back is not
 * supported.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;
using ALRIDEX.Accelerator.Common;
using ALRIDEX.Accelerator.Interfaces;
using ALRIDEX.Accelerator.Search;

namespace Accelerator.Modules.SearchModule.Views
{
    [ValueConversion(typeof(String), typeof(String))]
    public class CustomAttributeNameConverter : IValueConverter
    {
        #region IValueConverter Members

        public object Convert(object value, Type targetType,
           object parameter, CultureInfo culture)
        {
            string name = value as string;
            // Null values, empty strings and non-string values are returned exactly as given.
            if (String.IsNullOrEmpty(name)) return value;

            // Compares against the enum members' names, so the bound name must match a member name
            // exactly, case included.
            if (name != FreeFormAttributeEnum.FirstFreeFormAttribute.ToString() &&
                name != FreeFormAttributeEnum.SecondFreeFormAttribute.ToString())
                return value;
            return MyRes.Get("FreeFormAttribute_Text");
        }

        public object ConvertBack(object value, Type targetType,
           object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }

        #endregion
    }
}
