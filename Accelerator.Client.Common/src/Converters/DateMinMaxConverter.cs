/*
 * Clamps DateTime values into the range CurrentTimeZoneConversion.SQLMinDate to SQLMaxDate in both
 * binding directions: a date below the lower bound becomes SQLMinDate and one above the upper
 * bound becomes SQLMaxDate.
 */
using System;
using System.Windows.Data;
using ALRIDEX.Accelerator.Common;

namespace Accelerator.Client.Common.Converters
{
	public class DateMinMaxConverter : IValueConverter
	{
		public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
		{	
			
			// Only a boxed DateTime is clamped. Null and values of any other type are returned
			// unchanged, and in-range dates fall through to the final return.
			if (value != null && (value.GetType() == typeof(DateTime)))
			{												
				if ((DateTime)value < CurrentTimeZoneConversion.SQLMinDate)
					return (CurrentTimeZoneConversion.SQLMinDate);
				if ((DateTime)value > CurrentTimeZoneConversion.SQLMaxDate)
					return (CurrentTimeZoneConversion.SQLMaxDate);													
			}
					
			return value;									
			
		}

		public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
		{	
			if (value != null && (value.GetType() == typeof(DateTime)))
			{												
				if ((DateTime)value < CurrentTimeZoneConversion.SQLMinDate)
					return (CurrentTimeZoneConversion.SQLMinDate);
				if ((DateTime)value > CurrentTimeZoneConversion.SQLMaxDate)
					return (CurrentTimeZoneConversion.SQLMaxDate);													
			}
			
			return value;
		}
	}
}
