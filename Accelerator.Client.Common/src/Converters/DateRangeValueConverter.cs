/*
 * Clamps a date into the range SQLMinDate to SQLMaxDate in both binding directions and returns it
 * as a nullable DateTime.
 */
using System;
using System.Windows.Data;
using ALRIDEX.Accelerator.Common;

namespace Accelerator.Client.Common.Converters
{
	public class DateRangeValueConverter : IValueConverter
	{
		public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
		{
			// The as-cast gives an empty DateTime? for null and for any non-DateTime value, so
			// such input comes back as null rather than unchanged.
			var dateValue = value as DateTime?;
			if (dateValue.HasValue)
			{
				if (dateValue < CurrentTimeZoneConversion.SQLMinDate)
					dateValue = CurrentTimeZoneConversion.SQLMinDate;
				else if (dateValue > CurrentTimeZoneConversion.SQLMaxDate)
					dateValue = CurrentTimeZoneConversion.SQLMaxDate;
			}
			return dateValue;
		}

		public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
		{
			// Applies the same clamping as Convert to the value written back to the source.
			var dateValue = value as DateTime?;
			if (dateValue.HasValue)
			{
				if (dateValue < CurrentTimeZoneConversion.SQLMinDate)
					dateValue = CurrentTimeZoneConversion.SQLMinDate;
				else if (dateValue > CurrentTimeZoneConversion.SQLMaxDate)
					dateValue = CurrentTimeZoneConversion.SQLMaxDate;
			}
			return dateValue;
		}
	}
}
