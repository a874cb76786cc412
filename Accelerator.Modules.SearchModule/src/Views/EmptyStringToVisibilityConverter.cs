/*
 * Converts a string binding value to a Visibility: null or empty text collapses the element and
 * any other text shows it.
 */
using System;
using System.Windows;
using System.Windows.Data;
using Accelerator.Client.Common;

namespace Accelerator.Modules.SearchModule.Views
{
	#region UI converters

	[ValueConversion(typeof(string), typeof(Visibility))]
	public class EmptyStringToVisibilityConverter : OneWayConverter
	{
		public override object Convert(
			object value, Type targetType, object parameter, 
			System.Globalization.CultureInfo culture)
		{
			// parameter is for future use if we ever need two concepts.						

			if ((value == null || value is string) && targetType == typeof(Visibility))
			{
				return String.IsNullOrEmpty((string)value) ?
					Visibility.Collapsed : Visibility.Visible;
			}
			// Non-string values, or a target other than Visibility, pass through unchanged instead
			// of becoming a Visibility.
			return value;
		}
	}

	#endregion
}
