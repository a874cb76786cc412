/*
 * Formats a bound value as display text, using the converter parameter as a composite format
 * string; converting back always yields null.
 */
using System;
using System.Windows.Data;
using System.Windows;
using System.Windows.Controls;
using System.Globalization;

namespace Accelerator.Client.Common
{
	/* Convert a value to a formatted string, using IFormattable. */
	[ValueConversion(typeof(Object), typeof(String))]
	public class FormattingConverter : IValueConverter
	{
		public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
		{
			// With a parameter such as "{0:N2}", 3.5 becomes "3.50" in the given culture; without
			// a parameter the value's own ToString is used, and null stays null.
			string param = parameter as string;
			if (null != param)
				return String.Format(culture, param, value);
			else
                return value != null ? value.ToString() : null;
		}

		public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
		{
			return null;
		}
	}
}
