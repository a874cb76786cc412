/*
 * Backs a schedule editing view. It holds a ScheduleEntity in CurrentSchedule, a list in
 * Schedules, and boolean flags and text fields that mirror the entity's FreqType, Interval,
 * RecurrenceFactor, RelativeInterval, FreqSubDayType, SubDayInterval and dates. Each flag setter
 * stores its value and calls SendPropertyChanged. While CurrentActivity is CreateNewSchedule or
 * EditSchedule, setting a flag to true also writes defaults into CurrentSchedule.Data, sometimes
 * by setting further flags. The text setters parse integers into the entity whatever the activity.
 * SetFlags loads an entity into the flags and texts, ResetFlags and Reset set flags back to false,
 * and RecurringSentence formats the entity into a localized summary whose notification is raised
 * only by UpdateRecurringSentence.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using Accelerator.Client.Common.Application;
using ALRIDEX.Accelerator.Interfaces;
using Accelerator.Modules.SearchModule.Constants;
using ALRIDEX.Accelerator.Common;
using System.Collections.ObjectModel;
using Accelerator.Client.Common;
using ALRIDEX.Accelerator.Security;

namespace Accelerator.Modules.SearchModule.Views
{
	/// <summary>
	/// Nested flag setters never call back into the setter that started them. Each chain ends
	/// quickly: Recurring goes to Daily, SubDayOnce and NoEndDate; MonthlyInGeneral goes to
	/// Monthly; MonthlyRelative goes to First and Sunday; SubDayRecurring goes to Hours; and Weekly
	/// goes to the seven weekday setters through SetWeeklyDays.
	/// </summary>
	public class ScheduleViewDataModel: AccViewDataModel
	{
		#region Fields

		/// <summary>
		/// SetFlags always leaves exactly one of these two true, and ResetFlags sets both to false.
		/// </summary>
		bool _isFreqEndDate;
		bool _isFreqNoEndDate;

		/// <summary>
		/// Only the time of day of these values is used, and only by RecurringSentence. Nothing in
		/// this class copies them into the entity.
		/// </summary>
		DateTime _startTime;
		DateTime _endTime;

		/// <summary>
		/// Raw text of the numeric inputs, kept even when it does not parse. Some flag setters
		/// write these fields directly and then send the notification themselves, which bypasses
		/// the property setter's parse and entity write.
		/// </summary>
		string _everyXDaysString;
		string _onXthDayString;
		string _everyXWeeksString;
		string _everyXMonthsString;
		string _subDayIntervalString;
		
		/// <summary>
		/// Gates every entity side effect of the flag setters. Until CurrentActivity is assigned it
		/// holds the enum's default value.
		/// </summary>
		ScheduleActivity _activity;

		/// <summary>
		/// Setting one type flag to true does not clear the others in this class.
		/// IsFreqTypeRecurring and IsFreqTypeMonthlyInGeneral end up true alongside a specific type
		/// such as Daily or Monthly.
		/// </summary>
		bool _isFreqTypeOnce;
		bool _isFreqTypeRecurring;
		bool _isFreqTypeDaily;
		bool _isFreqTypeWeekly;
		bool _isFreqTypeMonthlyInGeneral;
		bool _isFreqTypeMonthly;
		bool _isFreqTypeMonthlyRelative;
		bool _isFreqTypeCPU;
		bool _isFreqTypeAgent;

		/// <summary>
		/// Any combination of days may be set. While editing, each flag maps to one bit of
		/// Interval.
		/// </summary>
		bool _isFreqIntervalMonday;
		bool _isFreqIntervalTuesday;
		bool _isFreqIntervalWednesday;
		bool _isFreqIntervalThursday;
		bool _isFreqIntervalFriday;
		bool _isFreqIntervalSaturday;
		bool _isFreqIntervalSunday;

		/// <summary>
		/// Ordinal for relative monthly schedules. Each setter writes RelativeInterval only when it
		/// is set to true.
		/// </summary>
		bool _isFreqRelativeIntervalFirst;
		bool _isFreqRelativeIntervalSecond;
		bool _isFreqRelativeIntervalThird;
		bool _isFreqRelativeIntervalFourth;
		bool _isFreqRelativeIntervalLast;

		/// <summary>
		/// Whichever of these is set true last decides the single value stored in Interval.
		/// </summary>
		bool _isFreqRelativeMonthlySunday;
		bool _isFreqRelativeMonthlyMonday;
		bool _isFreqRelativeMonthlyTuesday;
		bool _isFreqRelativeMonthlyWednesday;
		bool _isFreqRelativeMonthlyThursday;
		bool _isFreqRelativeMonthlyFriday;
		bool _isFreqRelativeMonthlySaturday;
		bool _isFreqRelativeMonthlyDay;
		bool _isFreqRelativeMonthlyWeekday;
		bool _isFreqRelativeMonthlyWeekendDay;

		/// <summary>
		/// Once and Recurring choose between a single time of day and repetition within the day.
		/// Hours and Minutes pick the FreqSubDayType used while repeating.
		/// </summary>
		bool _isFreqSubDayOnce;
		bool _isFreqSubDayRecurring;
		bool _isFreqSubDayHours;
		bool _isFreqSubDayMinutes;

		/// <summary>
		/// CurrentSchedule itself starts non-null, but its Data may be null. The text setters and
		/// RecurringSentence check for a null Data, while the flag setters do not.
		/// </summary>
		AccDataField<ScheduleEntity> _currentSchedule = new AccDataField<ScheduleEntity>();
		/// <summary>
		/// Reset calls Clear on Schedules.Data without a null check, so replacing Schedules with a
		/// wrapper whose Data is null would make Reset throw.
		/// </summary>
		AccDataField<ObservableCollection<ScheduleEntity>> _schedules = new AccDataField<ObservableCollection<ScheduleEntity>>(new ObservableCollection<ScheduleEntity>());

		/// <summary>
		/// SelectedItem and SelectedIndex are not linked to each other or to CurrentSchedule in
		/// this class. Each setter only stores its value and notifies.
		/// </summary>
		ScheduleEntity _selectedItem;
		int _selectedIndex;

		#endregion
		
		/// <summary>
		/// No activity, entity or flag is set here, so every flag starts false. The eight
		/// validators sit in Validators in the order of the Add calls below.
		/// </summary>
		public ScheduleViewDataModel() : base()
		{
			Validators = new AccValidationCollection();

			// The name rule is bound to the path CurrentSchedule.Data.Name and reports an empty
			// name as an error. The other validators start with an empty message.
			Valid_ScheduleName = new AccStringValidation(this, "CurrentSchedule.Data.Name", 
				"scheduleName", MyScheduleRes.Get("View_ScheduleGeneralNamePrompt"), ValidateSeverity.Error, MyScheduleRes.Get("Validation_ScheduleNameEmpty"));

			// These seven get only a key and an empty message, and nothing in this class changes
			// them after construction.
			Valid_OnXthDay = new AccValidation("onXthDay", String.Empty);
			Valid_EveryXDays = new AccValidation("everyXDays", String.Empty);
			Valid_EveryXWeeks = new AccValidation("everyXWeeks", String.Empty);
			Valid_EveryXMonths = new AccValidation("everyXMonths", String.Empty);
			Valid_SubDayInterval = new AccValidation("subDayInterval", String.Empty);
			Valid_WeekDay = new AccValidation("weekDay", String.Empty);
			Valid_EndDate = new AccValidation("endDate", String.Empty);

			Validators.Add(Valid_ScheduleName);
			Validators.Add(Valid_OnXthDay);
			Validators.Add(Valid_EveryXDays);
			Validators.Add(Valid_EveryXWeeks);
			Validators.Add(Valid_EveryXMonths);
			Validators.Add(Valid_SubDayInterval);
			Validators.Add(Valid_WeekDay);
			Validators.Add(Valid_EndDate);
		}

        /// <summary>
        /// Assigned in Reset. As an auto-property it sends no change notification when it changes.
        /// </summary>
        public bool CanManageSchedules
        {
            get;
            set;
        }

		#region Properties

		#region AccViewDataModel properties

		/// <summary>
		/// EveryXDays and OnXthDay both write to Interval. Whichever is set last wins. Text that
		/// does not parse is kept for display but leaves Interval unchanged.
		/// </summary>
		public string EveryXDaysString
		{
			get { return _everyXDaysString; }
			// The notification goes out before the entity write, and the write is skipped when
			// CurrentSchedule.Data is null. This setter does not look at CurrentActivity.
			// Int32.TryParse accepts a leading sign and surrounding whitespace, so " 3" gives 3
			// and "-2" gives -2. Input such as "1.5", "", null or a number beyond Int32 range
			// leaves Interval unchanged.
			set
			{
				_everyXDaysString = value;
				SendPropertyChanged("EveryXDaysString");
				if (CurrentSchedule.Data != null)
				{
					Int32 intVal;
					if (Int32.TryParse(value, out intVal))
					{
						CurrentSchedule.Data.Interval = intVal;
					}
				}
			}
		}

		public string OnXthDayString
		{
			get { return _onXthDayString; }
			// Uses the same parse-and-write rules as EveryXDaysString. On a monthly schedule this
			// value is the day of the month that RecurringSentence shows.
			set
			{
				_onXthDayString = value;
				SendPropertyChanged("OnXthDayString");
				if (CurrentSchedule.Data != null)
				{
					Int32 intVal;
					if (Int32.TryParse(value, out intVal))
					{
						CurrentSchedule.Data.Interval = intVal;
					}
				}
			}
		}

		/// <summary>
		/// EveryXWeeks and EveryXMonths both write to RecurrenceFactor.
		/// </summary>
		public string EveryXWeeksString
		{
			get { return _everyXWeeksString; }
			// RecurrenceFactor becomes argument {0} of the weekly sentences.
			set
			{
				_everyXWeeksString = value;
				SendPropertyChanged("EveryXWeeksString");
				if (CurrentSchedule.Data != null)
				{
					Int32 intVal;
					if (Int32.TryParse(value, out intVal))
					{
						CurrentSchedule.Data.RecurrenceFactor = intVal;
					}
				}
			}
		}

		public string EveryXMonthsString
		{
			get { return _everyXMonthsString; }
			// This setter shares RecurrenceFactor with EveryXWeeksString, so typing into one does
			// not update the other's text. SetFlags later assigns both the same value.
			set
			{
				_everyXMonthsString = value;
				SendPropertyChanged("EveryXMonthsString");
				if (CurrentSchedule.Data != null)
				{
					Int32 intVal;
					if (Int32.TryParse(value, out intVal))
					{
						CurrentSchedule.Data.RecurrenceFactor = intVal;
					}
				}
			}
		}

		/// <summary>
		/// Text that does not parse, such as an empty field, leaves SubDayInterval at its previous
		/// value.
		/// </summary>
		public string SubDayIntervalString
		{
			get { return _subDayIntervalString; }
			// SubDayInterval appears only in the Hours and Minutes sentences, never in the Time
			// ones.
			set
			{
				_subDayIntervalString = value;
				SendPropertyChanged("SubDayIntervalString");
				if (CurrentSchedule.Data != null)
				{
					Int32 intVal;
					if (Int32.TryParse(value, out intVal))
					{
						CurrentSchedule.Data.SubDayInterval = intVal;
					}
				}
			}
		}

		/// <summary>
		/// Unlike most properties here, the setter sends no change notification.
		/// </summary>
		public AccDataField<ScheduleEntity> CurrentSchedule
		{
			get { return _currentSchedule; }
			set { _currentSchedule = value; }
		}

		public AccDataField<ObservableCollection<ScheduleEntity>> Schedules
		{
			get { return _schedules; }
			set { _schedules = value; }
		}

		/// <summary>
		/// Nothing in this class reads or writes this property. It only stores a value for callers.
		/// </summary>
		public ScheduleEntity UndoEntity
		{
			get;
			set;
		}

		public ScheduleActivity CurrentActivity
		{
			get
			{
				return _activity;
			}
			// Setting the activity only stores and notifies, and flags that are already set are
			// not re-applied. It must therefore be assigned before any flag whose defaults should
			// reach the entity.
			set
			{
				_activity = value;
				SendPropertyChanged("CurrentActivity");
			}
		}

		/// <summary>
		/// Recomputed from the local clock on every read and never notified. The time part is
		/// always midnight.
		/// </summary>
		public DateTime CurrentDate
		{
			get { return DateTime.Now.Date; } 
		}

		#endregion

		public ScheduleEntity SelectedItem
		{
			get { return _selectedItem; }
			set
			{
				_selectedItem = value;
				SendPropertyChanged("SelectedItem");
			}
		}

		public int SelectedIndex
		{
			get { return _selectedIndex; }
			set
			{
				_selectedIndex = value;
				SendPropertyChanged("SelectedIndex");
			}
		}

		public bool IsFreqTypeOnce
		{
			get { return _isFreqTypeOnce; }
			set
			{
				_isFreqTypeOnce = value;
				SendPropertyChanged("IsFreqTypeOnce");
				// Entity side effects run only while CurrentActivity is CreateNewSchedule or
				// EditSchedule. In any other activity, or when a flag is set to false, only the
				// flag is stored. CurrentSchedule.Data must be non-null whenever this branch runs.
				if (CurrentActivity == ScheduleActivity.CreateNewSchedule ||
					CurrentActivity == ScheduleActivity.EditSchedule)
				{
					// Example: choosing Once at 14:30 stores the current date and 14:30 in
					// StartDate but 00:00 in StartTime, because the two are separate values.
					if (value)
					{
						CurrentSchedule.Data.FreqType = ScheduleFreqType.Once;
						CurrentSchedule.Data.StartDate = DateTime.Now;
						// DateTime.MinValue has a time of 00:00.
						StartTime = DateTime.MinValue;
					}
				}
			}
		}

		public bool IsFreqTypeRecurring
		{
			get { return _isFreqTypeRecurring; }
			set
			{
				_isFreqTypeRecurring = value;
				SendPropertyChanged("IsFreqTypeRecurring");
				if (CurrentActivity == ScheduleActivity.CreateNewSchedule ||
					CurrentActivity == ScheduleActivity.EditSchedule)
				{
					if (value)
					{
						// Choosing Recurring resets the schedule to daily, every 1 day, once per
						// day, with no end date.
						IsFreqTypeDaily = true;
						// The nested setters run in full. IsFreqTypeDaily writes FreqType,
						// Interval and the days text. IsFreqSubDayOnce writes FreqSubDayType Time
						// and sets StartTime to 01:00. IsFreqNoEndDate only stores its flag.
						// Interval is set to 1 twice along the way.
						CurrentSchedule.Data.StartDate = DateTime.Now;
						CurrentSchedule.Data.Interval = 1;
						IsFreqSubDayOnce = true;
						IsFreqNoEndDate = true;
					}
				}
			}
		}

		public bool IsFreqTypeDaily
		{
			get { return _isFreqTypeDaily; }
			set
			{
				_isFreqTypeDaily = value;
				SendPropertyChanged("IsFreqTypeDaily");
				if (CurrentActivity == ScheduleActivity.CreateNewSchedule ||
					CurrentActivity == ScheduleActivity.EditSchedule)
				{
					if (value)
					{
						CurrentSchedule.Data.FreqType = ScheduleFreqType.Daily;
						CurrentSchedule.Data.Interval = 1;
						// The days text goes straight to its field, so the view shows "1" without
						// the EveryXDaysString setter parsing it again.
						_everyXDaysString = "1";
						SendPropertyChanged("EveryXDaysString");
					}
				}
			}
		}

		public bool IsFreqTypeWeekly
		{
			get { return _isFreqTypeWeekly; }
			set
			{
				_isFreqTypeWeekly = value;
				SendPropertyChanged("IsFreqTypeWeekly");
				if (CurrentActivity == ScheduleActivity.CreateNewSchedule ||
					CurrentActivity == ScheduleActivity.EditSchedule)
				{
					if (value)
					{
						CurrentSchedule.Data.FreqType = ScheduleFreqType.Weekly;
						// Interval becomes the weekday bitmask, so it is zeroed first.
						// SetWeeklyDays then ORs back in whichever days are currently set in
						// FreqIntervalWeekDay.
						CurrentSchedule.Data.Interval = 0;
                        // Example: if FreqIntervalWeekDay holds Monday and Friday, Interval goes
                        // from 0 to exactly those two bits. The other five setters clear bits that
                        // are already clear.
                        SetWeeklyDays(CurrentSchedule.Data);
						// The weeks text is updated directly to match, in the same way as the days
						// text in IsFreqTypeDaily.
						CurrentSchedule.Data.RecurrenceFactor = 1;
						_everyXWeeksString = "1";
						SendPropertyChanged("EveryXWeeksString");
					}
				}
			}
		}

		public bool IsFreqTypeMonthlyInGeneral
		{
			get { return _isFreqTypeMonthlyInGeneral; }
			set
			{
				// This flag writes nothing to the entity itself. Its only effect is to set
				// IsFreqTypeMonthly.
				_isFreqTypeMonthlyInGeneral = value;
				SendPropertyChanged("IsFreqTypeMonthlyInGeneral");
				if (CurrentActivity == ScheduleActivity.CreateNewSchedule ||
					CurrentActivity == ScheduleActivity.EditSchedule)
				{
					if (value)
					{
						// This applies the plain monthly defaults: day 1, every 1 month.
						IsFreqTypeMonthly = true;
					}
				}
			}
		}

		public bool IsFreqTypeMonthlyRelative
		{
			get { return _isFreqTypeMonthlyRelative; }
			set
			{
				_isFreqTypeMonthlyRelative = value;
				SendPropertyChanged("IsFreqTypeMonthlyRelative");
				if (CurrentActivity == ScheduleActivity.CreateNewSchedule ||
					CurrentActivity == ScheduleActivity.EditSchedule)
				{
					if (value)
					{
						// FreqType is written before the two nested setters. Those setters only
						// touch RelativeInterval and Interval, so FreqType stays relative monthly.
						CurrentSchedule.Data.FreqType = ScheduleFreqType.MonthlyRelativeToFreqInterval;
						// The defaults for a relative monthly schedule are first Sunday.
						IsFreqRelativeIntervalFirst = true;
						IsFreqRelativeMonthlySunday = true;
					}
				}				
			}
		}
		
		public bool IsFreqTypeMonthly
		{
			get { return _isFreqTypeMonthly; }
			set
			{
				_isFreqTypeMonthly = value;
				SendPropertyChanged("IsFreqTypeMonthly");
				if (CurrentActivity == ScheduleActivity.CreateNewSchedule ||
					CurrentActivity == ScheduleActivity.EditSchedule)
				{
					if (value)
					{
						CurrentSchedule.Data.FreqType = ScheduleFreqType.Monthly;
						// Both the months text and the day-of-month text are written directly to
						// their fields, so the two text setters do not re-parse them.
						CurrentSchedule.Data.Interval = 1;
						CurrentSchedule.Data.RecurrenceFactor = 1;
						_everyXMonthsString = "1";
						SendPropertyChanged("EveryXMonthsString");
						_onXthDayString = "1";
						SendPropertyChanged("OnXthDayString");
					}
				}
			}
		}
		
		public bool IsFreqTypeCPU
		{
			get { return _isFreqTypeCPU; }
			set
			{
				_isFreqTypeCPU = value;
				SendPropertyChanged("IsFreqTypeCPU");
				if (CurrentActivity == ScheduleActivity.CreateNewSchedule ||
					CurrentActivity == ScheduleActivity.EditSchedule)
				{
					if (value)
					{
						// Only FreqType changes. Interval, RecurrenceFactor and the sub-day
						// settings keep their earlier values, and RecurringSentence returns an
						// empty string for this type.
						CurrentSchedule.Data.FreqType = ScheduleFreqType.RunWhenTheComputerIsIdle;
					}
				}
			}
		}
		
		public bool IsFreqTypeAgent
		{
			get { return _isFreqTypeAgent; }
			set
			{
				_isFreqTypeAgent = value;
				SendPropertyChanged("IsFreqTypeAgent");
				if (CurrentActivity == ScheduleActivity.CreateNewSchedule ||
					CurrentActivity == ScheduleActivity.EditSchedule)
				{
					if (value)
					{
						// As with the idle type, only FreqType changes, and RecurringSentence has
						// no branch for this type.
						CurrentSchedule.Data.FreqType = ScheduleFreqType.RunWhenSQLServerAgentServiceStarts;
					} 
				}
			}
		}

		public bool IsFreqIntervalMonday
		{
			get { return _isFreqIntervalMonday; }
			set
			{
				_isFreqIntervalMonday = value;
				SendPropertyChanged("IsFreqIntervalMonday");
				if (CurrentActivity == ScheduleActivity.CreateNewSchedule ||
					CurrentActivity == ScheduleActivity.EditSchedule)
				{
					if (value)
					{
						// Each weekday is one bit in Interval. Setting ORs the bit in and clearing
						// masks it out, so the other days are preserved.
						CurrentSchedule.Data.Interval |= (int)ScheduleFreqIntervalWeekDay.Monday;
					}
					else
					{
						// Example: with Monday and Friday set, clearing Monday leaves only the
						// Friday bit. Clearing a day that is not set leaves Interval unchanged.
						CurrentSchedule.Data.Interval &= ~((int)ScheduleFreqIntervalWeekDay.Monday);
					}
				}
			}
		}

		public bool IsFreqIntervalTuesday
		{
			get { return _isFreqIntervalTuesday; }
			set
			{
				_isFreqIntervalTuesday = value;
				SendPropertyChanged("IsFreqIntervalTuesday");
				if (CurrentActivity == ScheduleActivity.CreateNewSchedule ||
					CurrentActivity == ScheduleActivity.EditSchedule)
				{
					if (value)
					{
						// Follows the same pattern as IsFreqIntervalMonday. Outside the two
						// editing activities only the checkbox value changes, and Interval keeps
						// its bits.
						CurrentSchedule.Data.Interval |= (int)ScheduleFreqIntervalWeekDay.Tuesday;
					}
					else
					{
						CurrentSchedule.Data.Interval &= ~((int)ScheduleFreqIntervalWeekDay.Tuesday);
					}
				}
			}
		}

		public bool IsFreqIntervalWednesday
		{
			get { return _isFreqIntervalWednesday; }
			set
			{
				_isFreqIntervalWednesday = value;
				SendPropertyChanged("IsFreqIntervalWednesday");
				if (CurrentActivity == ScheduleActivity.CreateNewSchedule ||
					CurrentActivity == ScheduleActivity.EditSchedule)
				{
					if (value)
					{
						CurrentSchedule.Data.Interval |= (int)ScheduleFreqIntervalWeekDay.Wednesday;
					}
					else
					{
						CurrentSchedule.Data.Interval &= ~((int)ScheduleFreqIntervalWeekDay.Wednesday);
					}
				}
			}
		}

		public bool IsFreqIntervalThursday
		{
			get { return _isFreqIntervalThursday; }
			set
			{
				_isFreqIntervalThursday = value;
				SendPropertyChanged("IsFreqIntervalThursday");
				if (CurrentActivity == ScheduleActivity.CreateNewSchedule ||
					CurrentActivity == ScheduleActivity.EditSchedule)
				{
					if (value)
					{
						CurrentSchedule.Data.Interval |= (int)ScheduleFreqIntervalWeekDay.Thursday;
					}
					else
					{
						CurrentSchedule.Data.Interval &= ~((int)ScheduleFreqIntervalWeekDay.Thursday);
					}
				}
			}
		}

		public bool IsFreqIntervalFriday
		{
			get { return _isFreqIntervalFriday; }
			set
			{
				_isFreqIntervalFriday = value;
				SendPropertyChanged("IsFreqIntervalFriday");
				if (CurrentActivity == ScheduleActivity.CreateNewSchedule ||
					CurrentActivity == ScheduleActivity.EditSchedule)
				{
					if (value)
					{
						CurrentSchedule.Data.Interval |= (int)ScheduleFreqIntervalWeekDay.Friday;
					}
					else
					{
						CurrentSchedule.Data.Interval &= ~((int)ScheduleFreqIntervalWeekDay.Friday);
					}
				}
			}
		}

		public bool IsFreqIntervalSaturday
		{
			get { return _isFreqIntervalSaturday; }
			set
			{
				_isFreqIntervalSaturday = value;
				SendPropertyChanged("IsFreqIntervalSaturday");
				if (CurrentActivity == ScheduleActivity.CreateNewSchedule ||
					CurrentActivity == ScheduleActivity.EditSchedule)
				{
					if (value)
					{
						CurrentSchedule.Data.Interval |= (int)ScheduleFreqIntervalWeekDay.Saturday;
					}
					else
					{
						CurrentSchedule.Data.Interval &= ~((int)ScheduleFreqIntervalWeekDay.Saturday);
					}
				}
			}
		}

		public bool IsFreqIntervalSunday
		{
			get { return _isFreqIntervalSunday; }
			set
			{
				_isFreqIntervalSunday = value;
				SendPropertyChanged("IsFreqIntervalSunday");
				if (CurrentActivity == ScheduleActivity.CreateNewSchedule ||
					CurrentActivity == ScheduleActivity.EditSchedule)
				{
					if (value)
					{
						CurrentSchedule.Data.Interval |= (int)ScheduleFreqIntervalWeekDay.Sunday;
					}
					else
					{
						CurrentSchedule.Data.Interval &= ~((int)ScheduleFreqIntervalWeekDay.Sunday);
					}
				}
			}
		}

		public bool IsFreqRelativeIntervalFirst
		{
			get { return _isFreqRelativeIntervalFirst; }
			set 
			{ 
				_isFreqRelativeIntervalFirst = value;
				SendPropertyChanged("IsFreqRelativeIntervalFirst");
				if (CurrentActivity == ScheduleActivity.CreateNewSchedule ||
					CurrentActivity == ScheduleActivity.EditSchedule)
				{
					// A false value writes nothing, so RelativeInterval keeps the last ordinal
					// chosen even after every ordinal flag is cleared, as ResetFlags does.
					if (value)
						CurrentSchedule.Data.RelativeInterval = ScheduleRelativeInterval.First;
				}
			}
		}

		public bool IsFreqRelativeIntervalSecond
		{
			get { return _isFreqRelativeIntervalSecond; }
			set 
			{ 
				_isFreqRelativeIntervalSecond = value;
				SendPropertyChanged("IsFreqRelativeIntervalSecond");
				if (CurrentActivity == ScheduleActivity.CreateNewSchedule ||
					CurrentActivity == ScheduleActivity.EditSchedule)
				{
					if (value)
					{
						CurrentSchedule.Data.RelativeInterval = ScheduleRelativeInterval.Second;
					}
				}
			}
		}

		public bool IsFreqRelativeIntervalThird
		{
			get { return _isFreqRelativeIntervalThird; }
			set 
			{ 
				_isFreqRelativeIntervalThird = value;
				SendPropertyChanged("IsFreqRelativeIntervalThird");
				if (CurrentActivity == ScheduleActivity.CreateNewSchedule ||
					CurrentActivity == ScheduleActivity.EditSchedule)
				{
					if (value)
					{
						CurrentSchedule.Data.RelativeInterval = ScheduleRelativeInterval.Third;
					}
				}
			}
		}

		public bool IsFreqRelativeIntervalFourth
		{
			get { return _isFreqRelativeIntervalFourth; }
			set 
			{ 
				_isFreqRelativeIntervalFourth = value;
				SendPropertyChanged("IsFreqRelativeIntervalFourth");
				if (CurrentActivity == ScheduleActivity.CreateNewSchedule ||
					CurrentActivity == ScheduleActivity.EditSchedule)
				{
					if (value)
					{
						CurrentSchedule.Data.RelativeInterval = ScheduleRelativeInterval.Fourth;
					}
				}
			}
		}

		public bool IsFreqRelativeIntervalLast
		{
			get { return _isFreqRelativeIntervalLast; }
			set 
			{ 
				_isFreqRelativeIntervalLast = value;
				SendPropertyChanged("IsFreqRelativeIntervalLast");
				if (CurrentActivity == ScheduleActivity.CreateNewSchedule ||
					CurrentActivity == ScheduleActivity.EditSchedule)
				{
					if (value)
					{
						CurrentSchedule.Data.RelativeInterval = ScheduleRelativeInterval.Last;
					}
				}
			}
		}

		public bool IsFreqRelativeMonthlySunday
		{
			get { return _isFreqRelativeMonthlySunday; }
			set 
			{ 
				_isFreqRelativeMonthlySunday = value;
				SendPropertyChanged("IsFreqRelativeMonthlySunday");
				if (CurrentActivity == ScheduleActivity.CreateNewSchedule ||
					CurrentActivity == ScheduleActivity.EditSchedule)
				{
					if (value)
					{
						// For relative monthly schedules Interval holds a single value, not a
						// bitmask. The last selection replaces whatever was there before.
						CurrentSchedule.Data.Interval = (int)ScheduleFreqIntervalMonthlyRelative.Sunday;
					}
				}
			}
		}

		public bool IsFreqRelativeMonthlyMonday
		{
			get { return _isFreqRelativeMonthlyMonday; }
			set 
			{ 
				_isFreqRelativeMonthlyMonday = value;
				SendPropertyChanged("IsFreqRelativeMonthlyMonday");
				if (CurrentActivity == ScheduleActivity.CreateNewSchedule ||
					CurrentActivity == ScheduleActivity.EditSchedule)
				{
					if (value)
					{
						CurrentSchedule.Data.Interval = (int)ScheduleFreqIntervalMonthlyRelative.Monday;
					}
				}
			}
		}

		public bool IsFreqRelativeMonthlyTuesday
		{
			get { return _isFreqRelativeMonthlyTuesday; }
			set 
			{ 
				_isFreqRelativeMonthlyTuesday = value;
				SendPropertyChanged("IsFreqRelativeMonthlyTuesday");
				if (CurrentActivity == ScheduleActivity.CreateNewSchedule ||
					CurrentActivity == ScheduleActivity.EditSchedule)
				{
					if (value)
					{
						CurrentSchedule.Data.Interval = (int)ScheduleFreqIntervalMonthlyRelative.Tuesday;
					}
				}
			}
		}

		public bool IsFreqRelativeMonthlyWednesday
		{
			get { return _isFreqRelativeMonthlyWednesday; }
			set 
			{ 
				_isFreqRelativeMonthlyWednesday = value;
				SendPropertyChanged("IsFreqRelativeMonthlyWednesday");
				if (CurrentActivity == ScheduleActivity.CreateNewSchedule ||
					CurrentActivity == ScheduleActivity.EditSchedule)
				{
					if (value)
					{
						CurrentSchedule.Data.Interval = (int)ScheduleFreqIntervalMonthlyRelative.Wednesday;
					}
				}
			}
		}

		public bool IsFreqRelativeMonthlyThursday
		{
			get { return _isFreqRelativeMonthlyThursday; }
			set 
			{ 
				_isFreqRelativeMonthlyThursday = value;
				SendPropertyChanged("IsFreqRelativeMonthlyThursday");
				if (CurrentActivity == ScheduleActivity.CreateNewSchedule ||
					CurrentActivity == ScheduleActivity.EditSchedule)
				{
					if (value)
					{
						CurrentSchedule.Data.Interval = (int)ScheduleFreqIntervalMonthlyRelative.Thursday;
					}
				}
			}
		}

		public bool IsFreqRelativeMonthlyFriday
		{
			get { return _isFreqRelativeMonthlyFriday; }
			set 
			{ 
				_isFreqRelativeMonthlyFriday = value;
				SendPropertyChanged("IsFreqRelativeMonthlyFriday");
				if (CurrentActivity == ScheduleActivity.CreateNewSchedule ||
					CurrentActivity == ScheduleActivity.EditSchedule)
				{
					if (value)
					{
						CurrentSchedule.Data.Interval = (int)ScheduleFreqIntervalMonthlyRelative.Friday;
					}
				}
			}
		}

		public bool IsFreqRelativeMonthlySaturday
		{
			get { return _isFreqRelativeMonthlySaturday; }
			set 
			{ 
				_isFreqRelativeMonthlySaturday = value;
				SendPropertyChanged("IsFreqRelativeMonthlySaturday");
				if (CurrentActivity == ScheduleActivity.CreateNewSchedule ||
					CurrentActivity == ScheduleActivity.EditSchedule)
				{
					if (value)
					{
						CurrentSchedule.Data.Interval = (int)ScheduleFreqIntervalMonthlyRelative.Saturday;
					}
				}
			}
		}

		public bool IsFreqRelativeMonthlyDay
		{
			get { return _isFreqRelativeMonthlyDay; }
			set 
			{ 
				_isFreqRelativeMonthlyDay = value;
				SendPropertyChanged("IsFreqRelativeMonthlyDay");
				if (CurrentActivity == ScheduleActivity.CreateNewSchedule ||
					CurrentActivity == ScheduleActivity.EditSchedule)
				{
					if (value)
					{
						// Day, Weekday and WeekendDay go into Interval the same way as a named
						// day. RecurringSentence, however, reads FreqRelativeMonthly rather than
						// Interval to name the day.
						CurrentSchedule.Data.Interval = (int)ScheduleFreqIntervalMonthlyRelative.Day;
					}
				}
			}
		}
		
		public bool IsFreqRelativeMonthlyWeekday
		{
			get { return _isFreqRelativeMonthlyWeekday; }
			set 
			{ 
				_isFreqRelativeMonthlyWeekday = value;
				SendPropertyChanged("IsFreqRelativeMonthlyWeekday");
				if (CurrentActivity == ScheduleActivity.CreateNewSchedule ||
					CurrentActivity == ScheduleActivity.EditSchedule)
				{
					if (value)
					{
						CurrentSchedule.Data.Interval = (int)ScheduleFreqIntervalMonthlyRelative.Weekday;
					}
				}
			}
		}
		
		public bool IsFreqRelativeMonthlyWeekendDay
		{
			get { return _isFreqRelativeMonthlyWeekendDay; }
			set 
			{ 
				_isFreqRelativeMonthlyWeekendDay = value;
				SendPropertyChanged("IsFreqRelativeMonthlyWeekendDay");
				if (CurrentActivity == ScheduleActivity.CreateNewSchedule ||
					CurrentActivity == ScheduleActivity.EditSchedule)
				{
					if (value)
					{
						CurrentSchedule.Data.Interval = (int)ScheduleFreqIntervalMonthlyRelative.WeekendDay;
					}
				}
			}
		}	

		public bool IsFreqSubDayOnce
		{
			get { return _isFreqSubDayOnce; }
			set
			{
				_isFreqSubDayOnce = value;
				SendPropertyChanged("IsFreqSubDayOnce");
				if (CurrentActivity == ScheduleActivity.CreateNewSchedule ||
					CurrentActivity == ScheduleActivity.EditSchedule)
				{
					if (value)
					{
						// Only FreqSubDayType and StartTime change. SubDayInterval and EndTime
						// keep their values, and the Time sentences use neither of them.
						CurrentSchedule.Data.FreqSubDayType = ScheduleFreqSubDayType.Time;
						// The default one-time start is 01:00. The date part is ignored.
						StartTime = new System.DateTime(1, 1, 1, 1, 0, 0, DateTimeKind.Local);
					}
				}
			}
		}

		public bool IsFreqSubDayRecurring
		{
			get { return _isFreqSubDayRecurring; }
			set
			{
				_isFreqSubDayRecurring = value;
				SendPropertyChanged("IsFreqSubDayRecurring");
				if (CurrentActivity == ScheduleActivity.CreateNewSchedule ||
					CurrentActivity == ScheduleActivity.EditSchedule)
				{
					if (value)
					{
						// The defaults are every 1 hour, with the start and end times reset to
						// 00:00.
						IsFreqSubDayHours = true;
						StartTime = DateTime.MinValue;
						EndTime = DateTime.MinValue;
						// SubDayInterval is written both to the entity and to the text field, so
						// the two agree without a parse.
						CurrentSchedule.Data.SubDayInterval = 1;
						_subDayIntervalString = "1";
						SendPropertyChanged("SubDayIntervalString");
					}
				}
			}
		}

		public bool IsFreqSubDayHours
		{
			get { return _isFreqSubDayHours; }
			set
			{
				_isFreqSubDayHours = value;
				SendPropertyChanged("IsFreqSubDayHours");
				if (CurrentActivity == ScheduleActivity.CreateNewSchedule ||
					CurrentActivity == ScheduleActivity.EditSchedule)
				{
					if (value)
					{
						CurrentSchedule.Data.FreqSubDayType = ScheduleFreqSubDayType.Hours;
					}
				}
			}
		}

		public bool IsFreqSubDayMinutes
		{
			get { return _isFreqSubDayMinutes; }
			set
			{
				_isFreqSubDayMinutes = value;
				SendPropertyChanged("IsFreqSubDayMinutes");
				if (CurrentActivity == ScheduleActivity.CreateNewSchedule ||
					CurrentActivity == ScheduleActivity.EditSchedule)
				{
					if (value)
					{
						// Hours and Minutes write the same entity field, so whichever is set true
						// last decides FreqSubDayType. Neither touches SubDayInterval.
						CurrentSchedule.Data.FreqSubDayType = ScheduleFreqSubDayType.Minutes;
					}
				}
			}
		}

		public bool IsFreqEndDate
		{
			get { return _isFreqEndDate; }
			set
			{
				_isFreqEndDate = value;
				SendPropertyChanged("IsFreqEndDate");
				if (CurrentActivity == ScheduleActivity.CreateNewSchedule ||
					CurrentActivity == ScheduleActivity.EditSchedule)
				{
					if (value)
					{
						// The end date defaults to now. Selecting "no end date" does not clear
						// EndDate on the entity.
						CurrentSchedule.Data.EndDate = DateTime.Now;
					}
				}
			}
		}

		public bool IsFreqNoEndDate
		{
			get { return _isFreqNoEndDate; }
			set
			{
				// This is the only flag setter with no activity check and no entity side effect at
				// all.
				_isFreqNoEndDate = value;
				SendPropertyChanged("IsFreqNoEndDate");
			}
		}

		public DateTime StartTime
		{
			get { return _startTime; }
			set
			{
				// Setting the time does not refresh RecurringSentence. UpdateRecurringSentence has
				// to be called for the summary to show the new time.
				_startTime = value;
				SendPropertyChanged("StartTime");
			}
		}

		public DateTime EndTime
		{
			get { return _endTime; }
			set
			{
				// EndTime is read only by the Hours and Minutes sentences.
				_endTime = value;
				SendPropertyChanged("EndTime");
			}
		}

		#region Validations

		/// <summary>
		/// The validator properties have private setters and are assigned once, in the constructor.
		/// </summary>
		public AccStringValidation Valid_ScheduleName
		{
			get;
			private set;
		}

		public AccValidation Valid_OnXthDay
		{
			get;
			private set;
		}

		public AccValidation Valid_EveryXDays
		{
			get;
			private set;
		}

		public AccValidation Valid_EveryXMonths
		{
			get;
			private set;
		}

		public AccValidation Valid_EveryXWeeks
		{
			get;
			private set;
		}

		public AccValidation Valid_SubDayInterval
		{
			get;
			private set;
		}

		public AccValidation Valid_WeekDay
		{
			get;
			private set;
		}

		public AccValidation Valid_EndDate
		{
			get;
			private set;
		}

		public AccValidationCollection Validators
		{
			get;
			private set;
		}

		#endregion

		/// <summary>
		/// Builds the summary from localized format strings. It returns an empty string when there
		/// is no current schedule or when FreqType is OneTime, Idle or AutoStart, because none of
		/// the branches below match those types.
		/// </summary>
		public string RecurringSentence
		{
			get
			{
				// The four FreqType checks are separate ifs, but a schedule has one FreqType, so
				// at most one branch fills the result. A FreqSubDayType that none of the cases
				// list also leaves the result empty.
				String recurringContent = "";

				if (CurrentSchedule.Data == null)
					return recurringContent;

				if (CurrentSchedule.Data.FreqType == ScheduleFreqType.Daily)
				{
					switch (CurrentSchedule.Data.FreqSubDayType)
					{
						case ScheduleFreqSubDayType.Time:
							// Format arguments: {0} is every X days (Interval), {1} is the start
							// time. StartTime is shown as HH:mm, 24-hour clock.
							recurringContent = String.Format(MyScheduleRes.Get("FormatSchedule1"),
								CurrentSchedule.Data.Interval, StartTime.ToString("HH:mm"));
							break;
						// The key numbers do not follow case order: Minutes uses FormatSchedule3
						// and Hours uses FormatSchedule2. Both receive {0} Interval, {1}
						// SubDayInterval, {2} start time and {3} end time.
						case ScheduleFreqSubDayType.Minutes:
							recurringContent = String.Format(MyScheduleRes.Get("FormatSchedule3"),
								CurrentSchedule.Data.Interval, CurrentSchedule.Data.SubDayInterval, 
								StartTime.ToString("HH:mm"), EndTime.ToString("HH:mm"));
							break;
						case ScheduleFreqSubDayType.Hours:
							recurringContent = String.Format(MyScheduleRes.Get("FormatSchedule2"),
								CurrentSchedule.Data.Interval, CurrentSchedule.Data.SubDayInterval,
								StartTime.ToString("HH:mm"), EndTime.ToString("HH:mm"));
							break;
					}
				}

				if (CurrentSchedule.Data.FreqType == ScheduleFreqType.Weekly)
				{
					// The day list is built from the entity's FreqIntervalWeekDay, not from the
					// IsFreqInterval flags. The day names come from the FreqRelativeMonthly
					// resource keys that the relative monthly sentence also uses. Example: Sunday
					// and Wednesday give the Sunday text followed by ", " and the Wednesday text,
					// and nothing is trimmed.
					String selectedDays = String.Empty;

                    // Sunday is checked first and assigned rather than appended, so the list
                    // always starts with it. Each later day prepends ", ", and the leading
                    // separators are trimmed afterwards. For example, Monday and Friday alone give
                    // ", Mon, Fri", which becomes "Mon, Fri".
                    if ((CurrentSchedule.Data.FreqIntervalWeekDay & ScheduleFreqIntervalWeekDay.Sunday) == ScheduleFreqIntervalWeekDay.Sunday)
						selectedDays = MyScheduleRes.Get("FreqRelativeMonthlySunday");

                    if ((CurrentSchedule.Data.FreqIntervalWeekDay & ScheduleFreqIntervalWeekDay.Monday) == ScheduleFreqIntervalWeekDay.Monday)
						selectedDays += ", " + MyScheduleRes.Get("FreqRelativeMonthlyMonday");

                    if ((CurrentSchedule.Data.FreqIntervalWeekDay & ScheduleFreqIntervalWeekDay.Tuesday) == ScheduleFreqIntervalWeekDay.Tuesday)
						selectedDays += ", " + MyScheduleRes.Get("FreqRelativeMonthlyTuesday");

                    if ((CurrentSchedule.Data.FreqIntervalWeekDay & ScheduleFreqIntervalWeekDay.Wednesday) == ScheduleFreqIntervalWeekDay.Wednesday)
						selectedDays += ", " + MyScheduleRes.Get("FreqRelativeMonthlyWednesday");

                    if ((CurrentSchedule.Data.FreqIntervalWeekDay & ScheduleFreqIntervalWeekDay.Thursday) == ScheduleFreqIntervalWeekDay.Thursday)
						selectedDays += ", " + MyScheduleRes.Get("FreqRelativeMonthlyThursday");

                    if ((CurrentSchedule.Data.FreqIntervalWeekDay & ScheduleFreqIntervalWeekDay.Friday) == ScheduleFreqIntervalWeekDay.Friday)
						selectedDays += ", " + MyScheduleRes.Get("FreqRelativeMonthlyFriday");

                    if ((CurrentSchedule.Data.FreqIntervalWeekDay & ScheduleFreqIntervalWeekDay.Saturday) == ScheduleFreqIntervalWeekDay.Saturday)
						selectedDays += ", " + MyScheduleRes.Get("FreqRelativeMonthlySaturday");

                    // With no days selected the result is an empty string, and the format string
                    // is still filled in.
                    selectedDays = selectedDays.TrimStart(new char[] { ' ', ',' });

					// Arguments are {0} RecurrenceFactor and {1} the day list, followed by
					// SubDayInterval and the two times for the repeating variants. As in the daily
					// branch, Minutes takes the higher key number (6) and Hours takes 5.
					switch (CurrentSchedule.Data.FreqSubDayType)
					{
						case ScheduleFreqSubDayType.Time:
							recurringContent = String.Format(MyScheduleRes.Get("FormatSchedule4"),
								CurrentSchedule.Data.RecurrenceFactor, selectedDays, StartTime.ToString("HH:mm"));
							break;
						case ScheduleFreqSubDayType.Minutes:
							recurringContent = String.Format(MyScheduleRes.Get("FormatSchedule6"),
								CurrentSchedule.Data.RecurrenceFactor, selectedDays, CurrentSchedule.Data.SubDayInterval,
								StartTime.ToString("HH:mm"), EndTime.ToString("HH:mm"));
							break;
						case ScheduleFreqSubDayType.Hours:
							recurringContent = String.Format(MyScheduleRes.Get("FormatSchedule5"),
								CurrentSchedule.Data.RecurrenceFactor, selectedDays, CurrentSchedule.Data.SubDayInterval,
								StartTime.ToString("HH:mm"), EndTime.ToString("HH:mm"));
							break;
					}
				}

				if (CurrentSchedule.Data.FreqType == ScheduleFreqType.Monthly)
				{
					switch (CurrentSchedule.Data.FreqSubDayType)
					{
						case ScheduleFreqSubDayType.Time:
							// Format arguments: {0} is every X months, {1} is the day of the month
							// (Interval), {2} is the start time.
							recurringContent = String.Format(MyScheduleRes.Get("FormatSchedule7"),
								CurrentSchedule.Data.RecurrenceFactor, CurrentSchedule.Data.Interval,
								StartTime.ToString("HH:mm"));
							break;
						// Minutes takes FormatSchedule9 and Hours takes FormatSchedule8. Both add
						// SubDayInterval as {2}, with the start and end times as {3} and {4}.
						// Example: every 2 months on day 15, every 30 minutes from 08:00 to 17:00,
						// passes 2, 15, 30, "08:00" and "17:00".
						case ScheduleFreqSubDayType.Minutes:
							recurringContent = String.Format(MyScheduleRes.Get("FormatSchedule9"),
								CurrentSchedule.Data.RecurrenceFactor, CurrentSchedule.Data.Interval, 
								CurrentSchedule.Data.SubDayInterval, StartTime.ToString("HH:mm"), 
								EndTime.ToString("HH:mm"));
							break;
						case ScheduleFreqSubDayType.Hours:
							recurringContent = String.Format(MyScheduleRes.Get("FormatSchedule8"),
								CurrentSchedule.Data.RecurrenceFactor, CurrentSchedule.Data.Interval,
								CurrentSchedule.Data.SubDayInterval, StartTime.ToString("HH:mm"),
								EndTime.ToString("HH:mm"));
							break;
					}
				}

				if (CurrentSchedule.Data.FreqType == ScheduleFreqType.MonthlyRelativeToFreqInterval)
				{
					// Each ordinal carries a trailing space so that the day name can be appended
					// directly, for example "First " + "Sunday".
					String relativeInterval = String.Empty;
					// An ordinal that is not listed leaves relativeInterval empty, so only the day
					// name is passed on.
					switch (CurrentSchedule.Data.RelativeInterval)
					{
						case ScheduleRelativeInterval.First:
							relativeInterval = MyScheduleRes.Get("DayOfMonthFirst") + " ";
							break;
						case ScheduleRelativeInterval.Second:
							relativeInterval = MyScheduleRes.Get("DayOfMonthSecond") + " ";
							break;
						case ScheduleRelativeInterval.Third:
							relativeInterval = MyScheduleRes.Get("DayOfMonthThird") + " ";
							break;
						case ScheduleRelativeInterval.Fourth:
							relativeInterval = MyScheduleRes.Get("DayOfMonthFourth") + " ";
							break;
						case ScheduleRelativeInterval.Last:
							relativeInterval = MyScheduleRes.Get("DayOfMonthLast") + " ";
							break;
					}

					// A FreqRelativeMonthly value that is not listed leaves just the ordinal with
					// its trailing space. Example: Second and Friday with RecurrenceFactor 3 and
					// sub-day Time at 09:30 make FormatSchedule7 receive 3, the ordinal text, a
					// space and the Friday text, and "09:30".
					String relativeMonthly = relativeInterval;
					switch (CurrentSchedule.Data.FreqRelativeMonthly)
					{
						case ScheduleFreqIntervalMonthlyRelative.Sunday:
							relativeMonthly += MyScheduleRes.Get("FreqRelativeMonthlySunday");
							break;
						case ScheduleFreqIntervalMonthlyRelative.Monday:
							relativeMonthly += MyScheduleRes.Get("FreqRelativeMonthlyMonday");
							break;
						case ScheduleFreqIntervalMonthlyRelative.Tuesday:
							relativeMonthly += MyScheduleRes.Get("FreqRelativeMonthlyTuesday");
							break;
						case ScheduleFreqIntervalMonthlyRelative.Wednesday:
							relativeMonthly += MyScheduleRes.Get("FreqRelativeMonthlyWednesday");
							break;
						case ScheduleFreqIntervalMonthlyRelative.Thursday:
							relativeMonthly += MyScheduleRes.Get("FreqRelativeMonthlyThursday");
							break;
						case ScheduleFreqIntervalMonthlyRelative.Friday:
							relativeMonthly += MyScheduleRes.Get("FreqRelativeMonthlyFriday");
							break;
						case ScheduleFreqIntervalMonthlyRelative.Saturday:
							relativeMonthly += MyScheduleRes.Get("FreqRelativeMonthlySaturday");
							break;
						case ScheduleFreqIntervalMonthlyRelative.Day:
							relativeMonthly += MyScheduleRes.Get("FreqRelativeMonthlyDay");
							break;
						case ScheduleFreqIntervalMonthlyRelative.Weekday:
							relativeMonthly += MyScheduleRes.Get("FreqRelativeMonthlyWeekDay");
							break;
						case ScheduleFreqIntervalMonthlyRelative.WeekendDay:
							relativeMonthly += MyScheduleRes.Get("FreqRelativeMonthlyWeekendDay");
							break;
					}

					switch (CurrentSchedule.Data.FreqSubDayType)
					{
						case ScheduleFreqSubDayType.Time:
							// This reuses the monthly format strings 7, 8 and 9, with the relative
							// phrase placed in slot {1} where the day number usually goes.
							recurringContent = String.Format(MyScheduleRes.Get("FormatSchedule7"),
								CurrentSchedule.Data.RecurrenceFactor, relativeMonthly,
								StartTime.ToString("HH:mm"));
							break;
						case ScheduleFreqSubDayType.Minutes:
							recurringContent = String.Format(MyScheduleRes.Get("FormatSchedule9"),
								CurrentSchedule.Data.RecurrenceFactor, relativeMonthly,
								CurrentSchedule.Data.SubDayInterval, StartTime.ToString("HH:mm"),
								EndTime.ToString("HH:mm"));
							break;
						case ScheduleFreqSubDayType.Hours:
							recurringContent = String.Format(MyScheduleRes.Get("FormatSchedule8"),
								CurrentSchedule.Data.RecurrenceFactor, relativeMonthly,
								CurrentSchedule.Data.SubDayInterval, StartTime.ToString("HH:mm"),
								EndTime.ToString("HH:mm"));
							break;
					}
				}

				return recurringContent;
			}
		}

		/// <summary>
		/// This is the only place in this class that raises RecurringSentence's notification.
		/// SetFlags calls it at its end, and later changes made through the setters need another
		/// call before the view shows them.
		/// </summary>
		public void UpdateRecurringSentence()
		{
			SendPropertyChanged("RecurringSentence");
		}

		#endregion

		#region Helper Methods

		/// <summary>
		/// Copies the FreqIntervalWeekDay bits into the seven weekday checkboxes. When editing,
		/// each setter also writes its bit back into Interval.
		/// </summary>
		void SetWeeklyDays(ScheduleEntity currentSchedule)
		{
            // Monday to Saturday run first and Sunday runs last. The order does not change the
            // result, because each setter touches only its own bit. Example while editing:
            // FreqIntervalWeekDay holding only Tuesday sets Tuesday's bit, clears the other six
            // and leaves any Interval bits outside the seven days as they were.
            IsFreqIntervalMonday = ((currentSchedule.FreqIntervalWeekDay & ScheduleFreqIntervalWeekDay.Monday) == ScheduleFreqIntervalWeekDay.Monday);
            IsFreqIntervalTuesday = ((currentSchedule.FreqIntervalWeekDay & ScheduleFreqIntervalWeekDay.Tuesday) == ScheduleFreqIntervalWeekDay.Tuesday);
            IsFreqIntervalWednesday = ((currentSchedule.FreqIntervalWeekDay & ScheduleFreqIntervalWeekDay.Wednesday) == ScheduleFreqIntervalWeekDay.Wednesday);
            IsFreqIntervalThursday = ((currentSchedule.FreqIntervalWeekDay & ScheduleFreqIntervalWeekDay.Thursday) == ScheduleFreqIntervalWeekDay.Thursday);
            IsFreqIntervalFriday = ((currentSchedule.FreqIntervalWeekDay & ScheduleFreqIntervalWeekDay.Friday) == ScheduleFreqIntervalWeekDay.Friday);
            IsFreqIntervalSaturday = ((currentSchedule.FreqIntervalWeekDay & ScheduleFreqIntervalWeekDay.Saturday) == ScheduleFreqIntervalWeekDay.Saturday);
            IsFreqIntervalSunday = ((currentSchedule.FreqIntervalWeekDay & ScheduleFreqIntervalWeekDay.Sunday) == ScheduleFreqIntervalWeekDay.Sunday);
		}

		/// <summary>
		/// Rebuilds every radio and checkbox flag from a loaded entity, then overwrites the string
		/// fields from the entity. The flag setters run their defaulting side effects when
		/// CurrentActivity is CreateNewSchedule or EditSchedule, so the trailing string assignments
		/// are what restore the entity's own Interval, RecurrenceFactor and SubDayInterval.
		/// </summary>
		internal void SetFlags(ScheduleEntity currentSchedule)
		{
			// Matching flags are only set to true and none are set false first, so flags left true
			// by an earlier entity stay set unless ResetFlags ran before. The flag setters write
			// to CurrentSchedule.Data while this method reads its parameter, so when both are the
			// same object, values read further down already include those writes.
			switch (currentSchedule.FreqType)
			{
				case ScheduleFreqType.Once:
					// Once sets no recurring flags, but the relative, sub-day and end-date
					// switches below still run on whatever the entity holds.
					IsFreqTypeOnce = true;
					break;
				case ScheduleFreqType.RunWhenSQLServerAgentServiceStarts:
					IsFreqTypeAgent = true;
					break;
				case ScheduleFreqType.RunWhenTheComputerIsIdle:
					IsFreqTypeCPU = true;
					break;
				case ScheduleFreqType.Daily:
					// Setting Recurring first runs its defaults (Daily, Interval 1, sub-day once,
					// no end date). The more specific flag set next then overrides FreqType, so
					// this order matters.
					IsFreqTypeRecurring = true;
					IsFreqTypeDaily = true;
					break;
				case ScheduleFreqType.Weekly:
					IsFreqTypeRecurring = true;
					IsFreqTypeWeekly = true;
					break;
				case ScheduleFreqType.Monthly:
					IsFreqTypeRecurring = true;
					// MonthlyInGeneral already sets IsFreqTypeMonthly to true, so the next line
					// repeats it. That repeat is harmless because the same defaults are applied
					// again.
					IsFreqTypeMonthlyInGeneral = true;
					IsFreqTypeMonthly = true;
					break;
				case ScheduleFreqType.MonthlyRelativeToFreqInterval:
					IsFreqTypeRecurring = true;
					IsFreqTypeMonthlyInGeneral = true;
					// MonthlyInGeneral first switches FreqType to Monthly. Setting MonthlyRelative
					// afterwards switches it back to FreqTypeMonthlyRelative, so these two lines
					// must stay in this order.
					IsFreqTypeMonthlyRelative = true;
					break;
			}

			// The ordinal and relative day switches run for every FreqType, not only for relative
			// monthly ones. While editing they also write RelativeInterval and Interval.
			switch (currentSchedule.RelativeInterval)
			{
				case ScheduleRelativeInterval.First:
					IsFreqRelativeIntervalFirst = true;
					break;
				case ScheduleRelativeInterval.Second:
					IsFreqRelativeIntervalSecond = true;
					break;
				case ScheduleRelativeInterval.Third:
					IsFreqRelativeIntervalThird = true;
					break;
				case ScheduleRelativeInterval.Fourth:
					IsFreqRelativeIntervalFourth = true;
					break;
				case ScheduleRelativeInterval.Last:
					IsFreqRelativeIntervalLast = true;
					break;
			}

			switch (currentSchedule.FreqRelativeMonthly)
			{
				case ScheduleFreqIntervalMonthlyRelative.Sunday:
					IsFreqRelativeMonthlySunday = true;
					break;
				case ScheduleFreqIntervalMonthlyRelative.Monday:
					IsFreqRelativeMonthlyMonday = true;
					break;
				case ScheduleFreqIntervalMonthlyRelative.Tuesday:
					IsFreqRelativeMonthlyTuesday = true;
					break;
				case ScheduleFreqIntervalMonthlyRelative.Wednesday:
					IsFreqRelativeMonthlyWednesday = true;
					break;
				case ScheduleFreqIntervalMonthlyRelative.Thursday:
					IsFreqRelativeMonthlyThursday = true;
					break;
				case ScheduleFreqIntervalMonthlyRelative.Friday:
					IsFreqRelativeMonthlyFriday = true;
					break;
				case ScheduleFreqIntervalMonthlyRelative.Saturday:
					IsFreqRelativeMonthlySaturday = true;
					break;
				case ScheduleFreqIntervalMonthlyRelative.Day:
					IsFreqRelativeMonthlyDay = true;
					break;
				case ScheduleFreqIntervalMonthlyRelative.Weekday:
					IsFreqRelativeMonthlyWeekday = true;
					break;
				case ScheduleFreqIntervalMonthlyRelative.WeekendDay:
					IsFreqRelativeMonthlyWeekendDay = true;
					break;
			}

			switch (currentSchedule.FreqSubDayType)
			{
				// IsFreqSubDayOnce sets StartTime to 01:00 while editing, but StartTime is
				// overwritten further down from StartDate.
				case ScheduleFreqSubDayType.Time:
					IsFreqSubDayOnce = true;
					break;
				case ScheduleFreqSubDayType.Minutes:
					// Recurring forces Hours on, so for a minute schedule Minutes has to be set
					// after it to leave FreqSubDayType as Minute.
					IsFreqSubDayRecurring = true;
					IsFreqSubDayMinutes = true;
					break;
				case ScheduleFreqSubDayType.Hours:
					IsFreqSubDayRecurring = true;
					IsFreqSubDayHours = true;
					break;
			}

			// Exactly one of the two end-date flags ends up true. Example: an EndDate of 31
			// December 9999 is past the cutoff, so the flags show no end date while EndTime still
			// takes that value below.
			if (currentSchedule.EndDate == null)
			{
				IsFreqEndDate = false;
				IsFreqNoEndDate = true;
			}
			else
			{
				// End dates later than 1 January 9998 are treated as "no end date", just like
				// null.
				if (currentSchedule.EndDate.Value > new DateTime(9998, 1, 1))
				{
					IsFreqEndDate = false;
					IsFreqNoEndDate = true;
				}
				else
				{
					IsFreqEndDate = true;
					IsFreqNoEndDate = false;
				}
			}

			// StartTime receives the whole StartDate. Only its HH:mm part is used in the summary
			// sentence.
			StartTime = currentSchedule.StartDate;
			// When EndDate is null, EndTime keeps whatever value it held before.
			if (currentSchedule.EndDate != null)
				EndTime = (DateTime)currentSchedule.EndDate;

			// SetWeeklyDays goes through the weekday setters, which OR or clear bits in Interval
			// while editing. The EveryXDays and OnXthDay assignments below overwrite Interval
			// again.
			SetWeeklyDays(currentSchedule);

			// Interval is shared. It holds the day count for daily schedules, the day of the month
			// for monthly ones, the weekday bitmask for weekly ones and the relative day for
			// relative monthly ones. All of these strings are set from it, and each assignment
			// also writes the parsed value back into Interval.
			EveryXDaysString = currentSchedule.Interval.ToString();
			OnXthDayString = currentSchedule.Interval.ToString();
			// The weeks and months strings both map to RecurrenceFactor. They are assigned the
			// same value so that neither one overwrites the other with something different.
			EveryXMonthsString = currentSchedule.RecurrenceFactor.ToString();
			EveryXWeeksString = currentSchedule.RecurrenceFactor.ToString();
			// The sub-day text is always rewritten from the entity, even for a Time schedule whose
			// sentence ignores it.
			SubDayIntervalString = currentSchedule.SubDayInterval.ToString();

			// The sentence is a computed property with no backing field, so it is raised by hand
			// once all the fields are in place.
			UpdateRecurringSentence();
		}

		/// <summary>
		/// Clears every flag. Setting a value to false only stores it and sends a notification,
		/// except for the weekday setters, which clear their bit in Interval while CurrentActivity
		/// is CreateNewSchedule or EditSchedule.
		/// </summary>
		internal void ResetFlags()
		{
			// False setters do not call one another, so the order of these assignments does not
			// matter. RelativeInterval, FreqType and the other entity fields keep their values,
			// apart from weekday bits cleared while editing.
			IsFreqTypeCPU = false;
			IsFreqTypeDaily = false;
			IsFreqTypeMonthly = false;
			IsFreqTypeOnce = false;
			IsFreqTypeAgent = false;
			IsFreqTypeWeekly = false;
			IsFreqTypeRecurring = false;

			IsFreqIntervalFriday = false;
			IsFreqIntervalMonday = false;
			IsFreqIntervalSaturday = false;
			IsFreqIntervalSunday = false;
			IsFreqIntervalThursday = false;
			IsFreqIntervalTuesday = false;
			IsFreqIntervalWednesday = false;

			IsFreqRelativeIntervalFirst = false;
			IsFreqRelativeIntervalSecond = false;
			IsFreqRelativeIntervalThird = false;
			IsFreqRelativeIntervalFourth = false;
			IsFreqRelativeIntervalLast = false;

			IsFreqRelativeMonthlySunday = false;
			IsFreqRelativeMonthlyMonday = false;
			IsFreqRelativeMonthlyTuesday = false;
			IsFreqRelativeMonthlyWednesday = false;
			IsFreqRelativeMonthlyThursday = false;
			IsFreqRelativeMonthlyFriday = false;
			IsFreqRelativeMonthlySaturday = false;
			IsFreqRelativeMonthlyDay = false;
			IsFreqRelativeMonthlyWeekday = false;
			IsFreqRelativeMonthlyWeekendDay = false;

			IsFreqSubDayOnce = false;
			IsFreqSubDayRecurring = false;
			IsFreqSubDayHours = false;
			IsFreqSubDayMinutes = false;

			IsFreqEndDate = false;
			IsFreqNoEndDate = false;
		}

		#endregion

		/// <summary>
		/// The permission check runs again on every reset rather than being cached.
		/// </summary>
		internal void Reset()
		{
			// Only the schedule list, the permission flag and the flags are reset.
			// CurrentSchedule, SelectedItem, SelectedIndex, CurrentActivity, the texts and the
			// times keep their values. Clear on an ObservableCollection raises a single Reset
			// collection-changed event.
			Schedules.Data.Clear();
            this.CanManageSchedules = PermissionsBase.CanManageSchedules();
			// ResetFlags runs under the current CurrentActivity. If that is still an editing
			// activity, the weekday clears also strip bits from CurrentSchedule.Data.Interval,
			// which must then be non-null.
			ResetFlags();
		}
	}
}
