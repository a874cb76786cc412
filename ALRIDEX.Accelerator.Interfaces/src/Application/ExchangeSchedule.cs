/*
 * Serializable bag of schedule settings: each property reads and writes its private field directly
 * with no checks, so any mix of frequency, day, relative and sub-day values can be stored,
 * consistent or not. The members mirror ScheduleExchangeSchedule's, but the two classes are
 * unrelated types, so neither can be assigned to the other.
 */
using System;
using ALRIDEX.Accelerator.Common;

namespace ALRIDEX.Accelerator.Application
{
    [Serializable()]
	public class ExchangeSchedule
	{
		/// <summary>
		/// ScheduleFreqType has power-of-two values but no [Flags]; a new instance holds None (0).
		/// </summary>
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
		/// The week-day enum is [Flags], so several days fit in one value: Monday | Wednesday is 2
		/// + 8 = 10.
		/// </summary>
		private ScheduleFreqIntervalWeekDay _scheduleFreqIntervalWeekDay;
		public ScheduleFreqIntervalWeekDay ScheduleFreqIntervalWeekDay
		{
			get { return _scheduleFreqIntervalWeekDay; }
			set { _scheduleFreqIntervalWeekDay = value; }
		}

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

        private int _scheduleFreqSubDayInterval;
		public int ScheduleFreqSubDayInterval
		{
			get { return _scheduleFreqSubDayInterval; }
			set { _scheduleFreqSubDayInterval = value; }
		}

		/// <summary>
		/// Unset DateTime fields hold default(DateTime), which is DateTime.MinValue, not null.
		/// </summary>
		private DateTime _dateTimeScheduleActiveStartTime;
		public DateTime DateTimeScheduleActiveStartTime
		{
			get { return _dateTimeScheduleActiveStartTime; }
			set { _dateTimeScheduleActiveStartTime = value; }
		}

        private DateTime _dateTimeScheduleActiveEndTime;
		public DateTime DateTimeScheduleActiveEndTime
		{
			get { return _dateTimeScheduleActiveEndTime; }
			set { _dateTimeScheduleActiveEndTime = value; }
		}
	}
}
