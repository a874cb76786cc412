/*
 * Converts configuration setting values, stored as strings, to and from the typed values an editor
 * binds to. In Convert, the converter parameter picks the conversion: Boolean, Time or Date,
 * compared case-insensitively. ConvertBack mostly picks by the runtime type of the edited value;
 * any other case is returned unchanged.
 */
using System;
using System.Globalization;
using System.Windows.Data;

using ALRIDEX.Accelerator.Common;
using Accelerator.Client.Common.Converters;

namespace Accelerator.Modules.ConfigurationModule
{
	public class 
ConfigurationSettingsValueConverter : IValueConverter
	{
		public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
		{
			string val = (string)value;
			if (string.Compare((string)parameter, "Boolean", true) == 0)
			{
				// Only the exact string "1" gives true. "0", "true", empty and null all give
				// false.
				return (!string.IsNullOrEmpty(val)) && (val == "1");
			}
			else if (string.Compare((string)parameter, "Time", true) == 0)
			{
				DateTime dt = DateTime.MinValue;
				// The time is added to DateTime.MinValue, so "08:30" becomes 08:30 on 1 January of
				// year 1.
				return dt.Add(TimeSpan.Parse(val));
			}
            else if (string.Compare((string)parameter, "Date", true) == 0)
			{
                DateTime dv = string.IsNullOrEmpty(val) ? DateTime.MinValue : DateTime.SpecifyKind(DateTime.Parse(val, CultureInfo.CurrentCulture, DateTimeStyles.AssumeUniversal | DateTimeStyles.AdjustToUniversal), DateTimeKind.Utc);
                return new DateTimeReadWriteConverter().Convert(dv, targetType, "", culture);
			}
			return value;
		}

		public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
		{
			// A null value is treated as DateTime. It skips the Boolean and Time branches and
			// comes back as an empty string.
			Type realType = typeof(DateTime);
			if (value != null)
			{
				realType = value.GetType();
			}
			if (string.Compare(realType.Name, "Boolean", true) == 0)
			{
				bool d = (bool)value;
				if (!d)
				{
					return "0";
				}
				return "1";
			}
			else if (value != null && string.Compare((string)parameter, "Time", true) == 0)
			{
				DateTime d = (DateTime)value;
				return d.ToString("HH:mm");
			}
			else if (string.Compare(realType.Name, "DateTime", true) == 0)
			{
                if (value == null)
                {
                    return string.Empty;
                }
				return CurrentTimeZoneConversion.ToUniversalTime((DateTime)value).ToString("o");
			}
			return value;
		}
	}
}
