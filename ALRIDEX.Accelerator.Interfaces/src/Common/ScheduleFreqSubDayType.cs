/*
 * Repeat unit within a day; the values 0, 1, 4 and 8 skip 2.
 */
namespace ALRIDEX.Accelerator.Common
{
    public enum ScheduleFreqSubDayType
        {
            Never = 0,
            Time = 1,
            Minutes = 4,
            Hours = 8
        }
}
