using System;
using System.Windows;
using System.Windows.Data;

namespace Accelerator.Client.Common.Converters
{
	/// <summary>
	/// A stored size in pixels (int) to a grid row or column length and back, so a splitter drag
	/// can be saved in the layout preferences.
	/// </summary>
	[ValueConversion(typeof(int), typeof(GridLength))]
	public class IntGridLengthConverter : IValueConverter
	{
		public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
		{
			return new GridLength(System.Convert.ToDouble(value, culture), GridUnitType.Pixel);
		}

		public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
		{
			return (int)Math.Round(((GridLength)value).Value);
		}
	}
}
