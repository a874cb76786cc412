/*
 * Day bits that combine under [Flags]: Monday | Friday is 2 + 32 = 34.
 */
using System;

namespace ALRIDEX.Accelerator.Common
{
    [Flags]
        public enum ScheduleFreqIntervalWeekDay
        {
            Sunday = 1,
            Monday = 2,
            Tuesday = 4,
            Wednesday = 8,
            Thursday = 16,
            Friday = 32,
            Saturday = 64
        }
}
