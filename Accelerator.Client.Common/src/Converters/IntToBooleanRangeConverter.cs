/*
 * Yields true when an integer lies in the range given by the parameter, written as "#", "#-" or
 * "#-#". ConvertBack returns the parameter for true and 0 for false.
 */
using System;
using System.Windows.Data;

namespace Accelerator.Client.Common.Converters
{
	[ValueConversion(typeof(int), typeof(bool))]
	public class IntToBooleanRangeConverter : IValueConverter
	{
		public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
		{
			var values = parameter as string;
			try
			{
				int number = int.Parse(value.ToString());

				if (!string.IsNullOrEmpty(values))
				{
					string[] splitValues = values.Split('-');
					int[] intValues = new int[splitValues.Length];

					for (int i = 0; i < splitValues.Length; i++)
					{
						// An unparsable segment stays 0, so "-5" splits into "" and "5" and acts
						// as the range 0 to 5.
						int.TryParse(splitValues[i], out intValues[i]);
					}

					if (splitValues.Length == 1)
					{
						return (intValues[0] == number);
					}
					else if (splitValues.Length == 2)
					{
						if (!string.IsNullOrEmpty(splitValues[1]))
						{
							// With "3-7", 5 gives true and 8 gives false, while "3-" has no upper
							// bound.
							return (number >= intValues[0]) && (number <= intValues[1]);
						}
						else
						{
							return (number >= intValues[0]);
						}
					}
				}
				throw new ArgumentOutOfRangeException("IntToBooleanRangeConverter: Range must be in format #-#, #-, or #");
			}
			catch
			{
				// Every failure returns true, including an unparsable value, a missing parameter
				// or more than two segments.
				return true;
			}
		}

		public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
		{
			if ((bool)value)
			{
				return parameter;
			}
			return 0;
		}
	}

}
