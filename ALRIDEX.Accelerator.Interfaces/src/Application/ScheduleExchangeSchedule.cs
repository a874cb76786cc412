/*
 * Serializable holder with the same nine schedule properties as ExchangeSchedule, each a plain
 * pass-through to a private field with no validation. Being a separate class, it doesn't convert
 * to or from ExchangeSchedule.
 */
using System;
using ALRIDEX.Accelerator.Common;

namespace ALRIDEX.Accelerator.Application
{
        [Serializable()]
	public class ScheduleExchangeSchedule
	{
		private ScheduleFreqType _scheduleFreqType;
		public ScheduleFreqType ScheduleFreqType
		{
			get { return _scheduleFreqType; }
			set { _scheduleFreqType = value; }
		}

		private int _scheduleFreqInterval;
		public int ScheduleFreqInterval
		{
			get { return _scheduleFreqInterval; }
			set { _scheduleFreqInterval = value; }
		}

		/// <summary>
		/// Week days are [Flags] bits, so Sunday | Saturday stores 1 + 64 = 65.
		/// </summary>
		private ScheduleFreqIntervalWeekDay _scheduleFreqIntervalWeekDay;
		public ScheduleFreqIntervalWeekDay ScheduleFreqIntervalWeekDay
		{
			get { return _scheduleFreqIntervalWeekDay; }
			set { _scheduleFreqIntervalWeekDay = value; }
		}

		/// <summary>
		/// Relative interval members are distinct powers of two (First 1 to Last 16), while the
		/// monthly-relative day uses plain codes 1 to 10 whose bits overlap.
		/// </summary>
		private ScheduleRelativeInterval _scheduleRelativeInterval;
		public ScheduleRelativeInterval ScheduleRelativeInterval
		{
			get { return _scheduleRelativeInterval; }
			set { _scheduleRelativeInterval = value; }
		}

		private ScheduleFreqIntervalMonthlyRelative _scheduleFreqIntervalMonthlyRelative;
		public ScheduleFreqIntervalMonthlyRelative ScheduleFreqIntervalMonthlyRelative
		{
			get { return _scheduleFreqIntervalMonthlyRelative; }
			set { _scheduleFreqIntervalMonthlyRelative = value; }
		}

        private ScheduleFreqSubDayType _scheduleFreqSubDayType;
		public ScheduleFreqSubDayType ScheduleFreqSubDayType
		{
			get { return _scheduleFreqSubDayType; }
			set { _scheduleFreqSubDayType = value; }
		}

        /// <summary>
        /// The sub-day interval is a raw int; nothing here ties it to ScheduleFreqSubDayType or
        /// rejects zero or negatives.
        /// </summary>
        private int _scheduleFreqSubDayInterval;
		public int ScheduleFreqSubDayInterval
		{
			get { return _scheduleFreqSubDayInterval; }
			set { _scheduleFreqSubDayInterval = value; }
		}

		private DateTime _dateTimeScheduleActiveStartTime;
		public DateTime DateTimeScheduleActiveStartTime
		{
			get { return _dateTimeScheduleActiveStartTime; }
			set { _dateTimeScheduleActiveStartTime = value; }
		}

        /// <summary>
        /// Both DateTimes read as DateTime.MinValue if never set.
        /// </summary>
        private DateTime _dateTimeScheduleActiveEndTime;
		public DateTime DateTimeScheduleActiveEndTime
		{
			get { return _dateTimeScheduleActiveEndTime; }
			set { _dateTimeScheduleActiveEndTime = value; }
		}
	}
}
