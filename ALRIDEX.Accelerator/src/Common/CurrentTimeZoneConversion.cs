namespace ALRIDEX.Accelerator.Common
{
    using System;
    using System.Data.SqlTypes;

    /// <summary>
    /// Converts dates between UTC, as stored, and the time zone of this machine, as shown, and
    /// keeps them within the range a SQL Server datetime holds. The SQL minimum and maximum
    /// dates stand for "no date" and pass through the conversions unchanged.
    /// </summary>
    public static class CurrentTimeZoneConversion
    {
        public static readonly DateTime SQLMinDate = SqlDateTime.MinValue.Value;

        public static readonly DateTime SQLMaxDate = SqlDateTime.MaxValue.Value;

        public static DateTime UtcNow
        {
            get { return DateTime.UtcNow; }
        }

        public static string StandardName
        {
            get { return TimeZoneInfo.Local.StandardName; }
        }

        public static string ZoneName
        {
            get { return TimeZoneInfo.Local.Id; }
        }

        /// <summary>
        /// True on or before the day of SQLMinDate, DateTime.MinValue included.
        /// </summary>
        public static bool IsMinDate(DateTime date)
        {
            return date.Date <= SQLMinDate.Date;
        }

        /// <summary>
        /// True on or after the day of SQLMaxDate, DateTime.MaxValue included.
        /// </summary>
        public static bool IsMaxDate(DateTime date)
        {
            return date.Date >= SQLMaxDate.Date;
        }

        /// <summary>
        /// A UTC or unspecified date is taken as UTC; a local one comes back unchanged.
        /// </summary>
        public static DateTime ToLocalTime(DateTime date)
        {
            if (date.Kind == DateTimeKind.Local || IsMinDate(date) || IsMaxDate(date))
            {
                return date;
            }
            return TimeZoneInfo.ConvertTimeFromUtc(DateTime.SpecifyKind(date, DateTimeKind.Utc), TimeZoneInfo.Local);
        }

        /// <summary>
        /// A local or unspecified date is taken as local time; a UTC one comes back unchanged.
        /// </summary>
        public static DateTime ToUniversalTime(DateTime date)
        {
            if (date.Kind == DateTimeKind.Utc || IsMinDate(date) || IsMaxDate(date))
            {
                return date;
            }
            return TimeZoneInfo.ConvertTimeToUtc(DateTime.SpecifyKind(date, DateTimeKind.Local), TimeZoneInfo.Local);
        }

        /// <summary>
        /// As ToUniversalTime(DateTime); no date stays no date.
        /// </summary>
        public static DateTime? ToUniversalTime(DateTime? date)
        {
            return date.HasValue ? ToUniversalTime(date.Value) : (DateTime?)null;
        }

        /// <summary>
        /// Compares the two dates as UTC, so a local date and a UTC one of the same instant are
        /// equal. Returns less than zero, zero or more than zero, as DateTime.Compare.
        /// </summary>
        public static int Compare(DateTime first, DateTime second)
        {
            return DateTime.Compare(ToUniversalTime(first), ToUniversalTime(second));
        }

        /// <summary>
        /// As Compare above; a missing second date compares equal to any date.
        /// </summary>
        public static int Compare(DateTime first, DateTime? second)
        {
            return second.HasValue ? Compare(first, second.Value) : 0;
        }

        /// <summary>
        /// A date before SQLMinDate becomes SQLMinDate and one after SQLMaxDate becomes SQLMaxDate.
        /// </summary>
        public static DateTime ToValidSQLDate(DateTime date)
        {
            if (date < SQLMinDate)
            {
                return SQLMinDate;
            }
            if (date > SQLMaxDate)
            {
                return SQLMaxDate;
            }
            return date;
        }
    }
}
