/*
 * Shows int or long values as text, with -1 rendered as an empty string so it displays blank. Any
 * other value or target type passes through unchanged.
 */
using System;
using System.Windows;
using System.Windows.Data;
using Accelerator.Client.Common;

namespace Accelerator.Modules.SearchModule.Views
{
	#region UI converters

	[ValueConversion(typeof(System.Int64), typeof(string))]
	public class MinusOneToBlankConverter : OneWayConverter
	{
		public override object Convert(
			object value, Type targetType, object parameter,
			System.Globalization.CultureInfo culture)
		{
			// parameter is for future use if we ever need two concepts.						

			if (value is int || value is long)
			{
				if (targetType == typeof(string))
				{
					// Widening an int to long lets both types share one -1 check; for example, int
					// -1 and long -1 both give "".
					var val = System.Convert.ToInt64(value);
					if (val == -1)
						return "";
					else
						return val.ToString();
				}
			}
			return value;
		}
	}

	#endregion
}
