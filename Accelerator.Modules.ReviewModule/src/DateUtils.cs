/*
 * Keeps the date range that SQL Server's datetime type accepts. Offers helpers that clamp a date
 * into that range, convert it to local time, and recognise minimum or maximum dates by their
 * calendar day.
 */
using ALRIDEX.Accelerator.Common;
using System;
using System.Data.SqlTypes;

namespace Accelerator.Client.Review
{
    public class DateUtils
    {
        public static readonly DateTime SqlMinDate;
        public static readonly DateTime SqlMaxDate;

        static DateUtils()
        {
            SqlMinDate = SqlDateTime.MinValue.Value;
            SqlMaxDate = SqlDateTime.MaxValue.Value;
        }

        public static DateTime ToLocal(DateTime dt)
        {
            return CurrentTimeZoneConversion.ToLocalTime(dt);
        }

        /// <summary>
        /// Clamps into the SQL range. DateTime.MinValue, in year 1, comes back as SqlMinDate (1
        /// January 1753), and values already in range are returned unchanged.
        /// </summary>
        public static DateTime ToValidSqlDate(DateTime dt)
        {
            if (dt < SqlMinDate)
            {
                return SqlMinDate;
            }

            if (dt > SqlMaxDate)
            {
                return SqlMaxDate;
            }

            return dt;
        }

        /// <summary>
        /// Only the date part is compared, so any time on a matching day counts. IsMaxDate below
        /// checks the same three sources at the top end.
        /// </summary>
        public static bool IsMinDate(DateTime dt)
        {
            return (
                    (dt.Date == DateTime.MinValue.Date) ||
                    (dt.Date == SqlMinDate.Date) ||
                    (dt.Date == CurrentTimeZoneConversion.SQLMinDate.Date)
                    );
        }

        public static bool IsMaxDate(DateTime dt)
        {
            return (
                    (dt.Date == DateTime.MaxValue.Date) ||
                    (dt.Date == SqlMaxDate.Date) ||
                    (dt.Date == CurrentTimeZoneConversion.SQLMaxDate.Date) 
                    );
        }
    }
}
