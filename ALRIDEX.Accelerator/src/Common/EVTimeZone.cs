namespace ALRIDEX.Accelerator.Common
{
    using System;
    using System.Globalization;

    /// <summary>
    /// A time zone, by default the one of this machine, used to convert stored UTC dates for
    /// display and entered local dates for storage. EVTimeZone.CurrentTimeZone is the inherited
    /// System.TimeZone one.
    /// </summary>
    public class EVTimeZone : TimeZone
    {
        private readonly TimeZoneInfo m_zone;

        public EVTimeZone()
        {
            m_zone = TimeZoneInfo.Local;
        }

        /// <summary>
        /// The zone whose standard name or id is the given name, such as
        /// CurrentTimeZoneConversion.StandardName. An unknown name throws TimeZoneNotFoundException.
        /// </summary>
        public EVTimeZone(string standardName)
        {
            foreach (TimeZoneInfo zone in TimeZoneInfo.GetSystemTimeZones())
            {
                if (zone.StandardName == standardName || zone.Id == standardName)
                {
                    m_zone = zone;
                    return;
                }
            }
            if (TimeZoneInfo.Local.StandardName == standardName)
            {
                m_zone = TimeZoneInfo.Local;
                return;
            }
            throw new TimeZoneNotFoundException(standardName);
        }

        public override string StandardName
        {
            get { return m_zone.StandardName; }
        }

        public override string DaylightName
        {
            get { return m_zone.DaylightName; }
        }

        public override TimeSpan GetUtcOffset(DateTime time)
        {
            return m_zone.GetUtcOffset(time);
        }

        /// <summary>
        /// The start and end of daylight saving time in the given year, in local time; both are
        /// DateTime.MinValue, with a zero delta, for a year without daylight saving time.
        /// </summary>
        public override DaylightTime GetDaylightChanges(int year)
        {
            foreach (TimeZoneInfo.AdjustmentRule rule in m_zone.GetAdjustmentRules())
            {
                if (rule.DateStart.Year <= year && year <= rule.DateEnd.Year && rule.DaylightDelta != TimeSpan.Zero)
                {
                    return new DaylightTime(TransitionDate(rule.DaylightTransitionStart, year),
                        TransitionDate(rule.DaylightTransitionEnd, year), rule.DaylightDelta);
                }
            }
            return new DaylightTime(DateTime.MinValue, DateTime.MinValue, TimeSpan.Zero);
        }

        private static DateTime TransitionDate(TimeZoneInfo.TransitionTime transition, int year)
        {
            int day;
            if (transition.IsFixedDateRule)
            {
                day = Math.Min(transition.Day, DateTime.DaysInMonth(year, transition.Month));
            }
            else
            {
                // The Week-th given weekday of the month; week 5 is the last one.
                int first = (int)new DateTime(year, transition.Month, 1).DayOfWeek;
                day = 1 + ((int)transition.DayOfWeek - first + 7) % 7 + (transition.Week - 1) * 7;
                if (day > DateTime.DaysInMonth(year, transition.Month))
                {
                    day -= 7;
                }
            }
            return new DateTime(year, transition.Month, day) + transition.TimeOfDay.TimeOfDay;
        }

        /// <summary>
        /// A UTC date comes back unchanged; a local or unspecified one is taken as time of this zone.
        /// </summary>
        public override DateTime ToUniversalTime(DateTime time)
        {
            if (time.Kind == DateTimeKind.Utc)
            {
                return time;
            }
            return TimeZoneInfo.ConvertTimeToUtc(DateTime.SpecifyKind(time, DateTimeKind.Unspecified), m_zone);
        }

        /// <summary>
        /// The text is parsed in the current culture, then converted as a date of this zone.
        /// </summary>
        public DateTime ToUniversalTime(string time)
        {
            return ToUniversalTime(DateTime.Parse(time, CultureInfo.CurrentCulture));
        }

        /// <summary>
        /// A UTC or unspecified date is taken as UTC; a local one comes back unchanged.
        /// </summary>
        public override DateTime ToLocalTime(DateTime time)
        {
            if (time.Kind == DateTimeKind.Local)
            {
                return time;
            }
            return TimeZoneInfo.ConvertTimeFromUtc(DateTime.SpecifyKind(time, DateTimeKind.Utc), m_zone);
        }

        /// <summary>
        /// True for DateTime.MinValue, the value of a date that was never set.
        /// </summary>
        public static bool IsMinDate(DateTime time)
        {
            return time == DateTime.MinValue;
        }
    }
}
