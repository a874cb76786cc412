/*
 * Shows an element only when it is bound to a DateTime? that holds a date, and collapses it in
 * every other case.
 */
using System;
using System.Windows;
using System.Windows.Data;
using Accelerator.Client.Common;

namespace Accelerator.Modules.SearchModule.Views
{
	#region UI converters

	[ValueConversion(typeof(DateTime?), typeof(Visibility))]
	public class NullableDateTimeToVisibilityConverter : OneWayConverter
	{
		public override object Convert(
			object value, Type targetType, object parameter,
			System.Globalization.CultureInfo culture)
		{
			// parameter is for future use if we ever need two concepts.						

			if (value is DateTime? && targetType == typeof(Visibility))
			{
				return (value as DateTime?).HasValue
					? Visibility.Visible : Visibility.Collapsed;
			}

			// A null value fails the type test above, so null, non-date values and other target
			// types all end up Collapsed.
			return Visibility.Collapsed;
		}
	}

	#endregion
}
