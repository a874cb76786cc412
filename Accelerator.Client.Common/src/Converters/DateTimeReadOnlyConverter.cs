/*
 * Formats a date value bound in one direction into display text, chosen by a pipe-separated
 * converter parameter of the form "ShortDate|Format|DefaultOnNoDate". The value goes through
 * DateTimeReadWriteConverter first. Text comes from the Format string if one is given, otherwise
 * the short date pattern, otherwise the full default ToString. Null values, minimum or maximum
 * dates, non-dates and any exception all fall back to the default text.
 */
using System;
using System.Globalization;

namespace Accelerator.Client.Common.Converters
{
    public class DateTimeReadOnlyConverter : OneWayConverter
    {
        /// <summary>
        /// Splits arg on '|' and fills the three outputs positionally, leaving earlier defaults for
        /// missing fields; for example "true||N/A" gives ShortDate true, Format "" and
        /// DefaultOnNoDate "N/A". A first field that bool.Parse rejects leaves ShortDate false.
        /// </summary>
        private void GetParameters(string arg, out bool ShortDate, out string Format, out string DefaultOnNoDate)
        {
            ShortDate = false;
            Format = "";
            DefaultOnNoDate = "";
            if (arg != null)
            {
                var parameters = arg.Split(new Char[] { '|' });
                if (parameters.Length > 0)
                {
                    try { ShortDate = bool.Parse(parameters[0]); }
                    catch { }
                }
                if (parameters.Length > 1)
                {
                    try { Format = parameters[1]; }
                    catch { }
                }
                if (parameters.Length > 2) 
                {
                    try { DefaultOnNoDate = parameters[2]; }
                    catch { }
                }
            }
        }

        public override object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            bool ShortDate = false;
            string Format = "";
            string DefaultOnNoDate = "";
            
            if (parameter != null)
            {
                 GetParameters((string)parameter, out ShortDate, out Format, out DefaultOnNoDate);
            }

            // A nullable date with no value becomes null here, so it ends in the DefaultOnNoDate
            // return below.
            if (value != null && value.GetType() == typeof(System.Nullable<System.DateTime>))
            {
                if (((DateTime?)value).HasValue)
                {
                    value = ((DateTime?)value).Value;
                }
                else
                    value = null;
            }

            if (value != null && value is DateTime)
            {
                try
                {
                    // Re-converted with an empty parameter; a null result, a failed cast or a
                    // thrown exception all skip formatting and fall through to the default text.
                    DateTime? dt = (DateTime?)new DateTimeReadWriteConverter().Convert(value, targetType, "", culture);
                    if (dt != null && dt.HasValue)
                    {
                        DateTime dtValue = dt.Value;
                        // Minimum and maximum dates, as judged by these checks, count as "no date"
                        // and also yield DefaultOnNoDate.
                        if (!(ALRIDEX.Accelerator.Common.CurrentTimeZoneConversion.IsMinDate(dtValue) || ALRIDEX.Accelerator.Common.CurrentTimeZoneConversion.IsMaxDate(dtValue)))
                        {
                            // A non-empty Format wins over ShortDate.
                            if (!string.IsNullOrEmpty(Format))
                                return dtValue.ToString(Format);
                            else if (ShortDate)
                                return dtValue.ToShortDateString();
                            else
                                return dtValue.ToString();
                        }
                    }
                }
                catch { }
            }
            return DefaultOnNoDate;
        }
    }
}
