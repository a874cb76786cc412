/*
 * Sunday 1 through Saturday 7, then Day, Weekday and WeekendDay as 8 to 10; plain codes, not
 * flags.
 */
namespace ALRIDEX.Accelerator.Common
{
    public enum ScheduleFreqIntervalMonthlyRelative
    {
        Sunday = 1,
        Monday = 2,
        Tuesday = 3,
        Wednesday = 4,
        Thursday = 5,
        Friday = 6,
        Saturday = 7,
        Day = 8,
        Weekday = 9,
        WeekendDay = 10
    }
}
